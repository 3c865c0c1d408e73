/*
 * Checks user accounts and operator records written and read through their managers. For user
 * accounts, the constructor empties Users and adds two users before every test, so each test
 * starts from the same two rows. Further tests cover permission lookups, password updates, deletes
 * and a delete that fails. Operator records are added through a helper and filtered by line, user
 * and time window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RentaRen.BLL.Entities;
using RentaRen.BLL.Manager;
using Xunit;

namespace RentaRen.BLL.Tests
{
    /// <summary>
    /// Users and operator records, written and read through their managers.
    /// </summary>
    public class UserTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this field and the constructor's rows are
        /// fresh every time.
        /// </summary>
        private readonly UserManager _users = new UserManager();

        public UserTests()
        {
            Database.Execute("DELETE FROM Users");
            // CREATE_TIME is set as text, and the test below expects the same text back.
            _users.AddUser(new User { UserName = "zhang", Password = "p1", Permission = "admin", CREATE_TIME = "2026-12-01 08:00:00" });
            _users.AddUser(new User { UserName = "li", Password = "p2", Permission = "operate", CREATE_TIME = "2026-12-02 08:00:00" });
        }

        [Fact]
        public void AddedUsersReadByNameAndAll()
        {
            User user = _users.SelectUserByName("li");
            Assert.Equal("p2", user.Password);
            Assert.Equal("operate", user.Permission);
            Assert.Equal("2026-12-02 08:00:00", user.CREATE_TIME);
            // An unknown user name returns null.
            Assert.Null(_users.SelectUserByName("wang"));
            Assert.Equal(new[] { "zhang", "li" }, _users.SelectAllUser().Select(u => u.UserName));
        }

        [Fact]
        public void PermissionsComeOnePerRowInOrderStored()
        {
            // Adding the same name again is allowed, which gives zhang three rows: admin from the
            // constructor, then report and admin.
            _users.AddUser(new User { UserName = "zhang", Password = "p1", Permission = "report" });
            _users.AddUser(new User { UserName = "zhang", Password = "p1", Permission = "admin" });

            // One permission per row is expected in storage order, and duplicates are kept.
            Assert.Equal(new[] { "admin", "report", "admin" }, _users.GetPermissionByName("zhang"));
            // An unknown name yields an empty collection rather than null.
            Assert.Empty(_users.GetPermissionByName("wang"));
        }

        [Fact]
        public void UpdatePasswordChangesOnlyThatUser()
        {
            Assert.True(_users.UpdatePassword(new User { UserName = "li", Password = "new" }));

            Assert.Equal("new", _users.SelectUserByName("li").Password);
            // Zhang's password must be unchanged, which shows the update applies only to rows for
            // li.
            Assert.Equal("p1", _users.SelectUserByName("zhang").Password);
        }

        [Fact]
        public void DeleteUserRemovesOnlyThatUser()
        {
            Assert.True(_users.DeleteUser(new User { UserName = "zhang" }));

            Assert.Null(_users.SelectUserByName("zhang"));
            Assert.Equal("li", _users.SelectAllUser().Single().UserName);
        }

        [Fact]
        public void FailedDeleteLeavesNoTransactionOpen()
        {
            // Deleting with a null user is expected to throw.
            Assert.ThrowsAny<Exception>(() => _users.DeleteUser(null));

            _users.AddUser(new User { UserName = "wang", Password = "p3", Permission = "operate" });
            // The add after the failed delete must be visible to a separate count query, or the
            // test fails.
            Assert.Equal(1, Database.Scalar<int>("SELECT COUNT(*) FROM Users WHERE UserName = 'wang'"));
        }

        [Fact]
        public void OperatorRecordsQueryByLineUserAndWindow()
        {
            Database.Execute("DELETE FROM OpareteRecord");
            OpareteRecordManager manager = new OpareteRecordManager();
            manager.AddOpareteRecord(Record("启动", "zhang", "L1", new DateTime(2026, 12, 1, 8, 0, 0)));
            manager.AddOpareteRecord(Record("停止", "zhang", "L1", new DateTime(2026, 12, 1, 9, 0, 0)));
            manager.AddOpareteRecord(Record("复位", "li", "L1", new DateTime(2026, 12, 1, 9, 30, 0)));
            manager.AddOpareteRecord(Record("启动", "zhang", "L2", new DateTime(2026, 12, 1, 9, 45, 0)));
            manager.AddOpareteRecord(Record("停止", "zhang", "L1", new DateTime(2026, 12, 1, 11, 0, 0)));

            // With line L1, user zhang and the window 07:00 to 10:00, only the 08:00 and 09:00
            // records match, because 09:30 is li, 09:45 is L2 and 11:00 falls outside the window.
            IList<OpareteRecord> records = manager.SelectOpareteRecord("L1", "zhang", "2026-12-01 07:00:00", "2026-12-01 10:00:00");
            Assert.Equal(new[] { "启动", "停止" }, records.Select(r => r.Oparete));
            Assert.Equal("MAC-zhang", records[0].ClientMac);
            Assert.Equal(new DateTime(2026, 12, 1, 9, 0, 0), records[1].CreateTime);
            // With null line and user, only the window filters, and 08:30 to 10:00 keeps the
            // records at 09:00, 09:30 and 09:45, in time order.
            Assert.Equal(new[] { "zhang", "li", "zhang" },
                manager.SelectOpareteRecord(null, null, "2026-12-01 08:30:00", "2026-12-01 10:00:00").Select(r => r.ClientUserName));
        }

        [Fact]
        public void OperatorRecordQueryRejectsMalformedTime()
        {
            // A time string that cannot be parsed must raise FormatException.
            Assert.Throws<FormatException>(() =>
                new OpareteRecordManager().SelectOpareteRecord("L1", "zhang", "yesterday", "2026-12-01 10:00:00"));
        }

        private static OpareteRecord Record(string oparete, string user, string line, DateTime time)
        {
            // The line code goes into HostName, and the MAC is built from the user name, which is
            // why the query above expects MAC-zhang.
            return new OpareteRecord { Oparete = oparete, ClientUserName = user, ClientMac = "MAC-" + user, HostName = line, CreateTime = time };
        }
    }
}
