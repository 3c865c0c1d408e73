using System;
using System.Collections.Generic;
using RentaRen.BLL.Entities;
using RentaRen.BLL.Manager;

namespace Example
{
    /// <summary>
    /// Uses the library as a caller would: adds a user and reads it back with its permissions,
    /// records an operator action and reads it back.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Prints what came back from the database.
        /// </summary>
        public static void Main()
        {
            UserManager users = new UserManager();
            users.DeleteUser(new User { UserName = "demo" });
            users.AddUser(new User { UserName = "demo", Password = "demo123", Permission = "operate", CREATE_TIME = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
            User user = users.SelectUserByName("demo");
            Console.WriteLine("user {0}, created {1}, permissions: {2}", user.UserName, user.CREATE_TIME, string.Join(", ", users.GetPermissionByName("demo")));

            OpareteRecordManager records = new OpareteRecordManager();
            DateTime now = DateTime.Now;
            records.AddOpareteRecord(new OpareteRecord { Oparete = "start line", ClientUserName = "demo", ClientComputerName = Environment.MachineName, HostName = "L1", CreateTime = now });
            IList<OpareteRecord> found = records.SelectOpareteRecord("L1", "demo", now.AddMinutes(-1).ToString("s"), now.AddMinutes(1).ToString("s"));
            foreach (OpareteRecord record in found)
                Console.WriteLine("record {0}: {1} by {2} on {3} at {4:s}", record.ID, record.Oparete, record.ClientUserName, record.HostName, record.CreateTime);
        }
    }
}
