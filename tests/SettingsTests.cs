/*
 * Checks that the settings managers read back exactly the rows each test writes with raw SQL.
 * Every test first empties its tables, so row order, null columns and missing names can be checked
 * exactly. Each table's rows are inserted in one statement and read straight back, and the tests
 * keep no state between them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RentaRen.BLL.Entities;
using RentaRen.BLL.Manager;
using RentaRen.BLL.manager;
using Xunit;

namespace RentaRen.BLL.Tests
{
    /// <summary>
    /// Lines, protections, vacuum plans and roles, read through the managers from rows put in with
    /// SQL.
    /// </summary>
    public class SettingsTests
    {
        [Fact]
        public void ProductionLinesReadAll()
        {
            // Emptying the table first leaves only the two inserted rows, so the expected
            // sequences below can match the whole result.
            Database.Execute("DELETE FROM Factory");
            Database.Execute(@"INSERT INTO Factory (Name, Code, Description, CreateTime, UpdateTime, Available)
                VALUES ('一号线', 'L1', NULL, '2026-12-01 08:00:00', '2026-12-03 10:00:00', 1), ('二号线', 'L2', '新线', '2026-12-01 08:00:00', '2026-12-01 08:00:00', NULL)");

            IList<Factory> lines = new FactoryManager().SelectAllFactory();
            // The codes are expected in insertion order, so the read must keep the order in which
            // rows were stored.
            Assert.Equal(new[] { "L1", "L2" }, lines.Select(l => l.Code));
            // A NULL Available column must come back as null, not as zero.
            Assert.Equal(new int?[] { 1, null }, lines.Select(l => l.Available));
            Assert.Equal(new string[] { null, "新线" }, lines.Select(l => l.Description));
            // The first row has different create and update times, so this confirms UpdateTime is
            // read from the update column.
            Assert.Equal(new DateTime(2026, 12, 3, 10, 0, 0), lines[0].UpdateTime);
        }

        [Fact]
        public void GlobalProtectsReadAllAndByName()
        {
            Database.Execute("DELETE FROM GlobalProtect");
            Database.Execute(@"INSERT INTO GlobalProtect (Name, ChargeVoltage, VolWaveProNum, ContactTestDeltVolt)
                VALUES ('保护A', 4.25, 3, 0.05), ('保护B', NULL, NULL, 0.1)");
            GlobalProtectManager manager = new GlobalProtectManager();

            Assert.Equal(new[] { "保护A", "保护B" }, manager.SelectAllGlobalProtects().Select(p => p.Name));
            GlobalProtect protect = manager.SelectByName("保护A");
            Assert.Equal(4.25, protect.ChargeVoltage);
            // The stored integer 3 is compared as the float 3f.
            Assert.Equal(3f, protect.VolWaveProNum);
            Assert.Equal(0.05, protect.ContactTestDeltVolt);
            // A NULL ChargeVoltage must read as null rather than a default number.
            Assert.Null(manager.SelectByName("保护B").ChargeVoltage);
            // A name with no matching row yields null instead of throwing.
            Assert.Null(manager.SelectByName("保护Z"));
        }

        [Fact]
        public void VacuumPlansReadByName()
        {
            Database.Execute("DELETE FROM LeakVacuum");
            // Both plan tables are cleared, because each manager reads only its own table.
            Database.Execute("DELETE FROM PumpVacuum");
            Database.Execute("INSERT INTO LeakVacuum (Name, LeakOpenTime, LeakCloseTime) VALUES ('检漏A', 1.5, 2.5), ('检漏B', NULL, 3)");
            Database.Execute(@"INSERT INTO PumpVacuum (Name, HighLowVacuum, KeepVacuumValue, CabEnvirTemp)
                VALUES ('抽真空A', '高', -80, 25), ('抽真空B', '低', NULL, 30)");

            LeakVacuum leak = new LeakVacuumManager().SelectPlanByName("检漏A");
            Assert.Equal(1.5, leak.LeakOpenTime);
            Assert.Equal(2.5, leak.LeakCloseTime);
            // The second leak plan stores NULL for its open time, so the lookup must return the
            // row with that property left null.
            Assert.Null(new LeakVacuumManager().SelectPlanByName("检漏B").LeakOpenTime);
            Assert.Null(new LeakVacuumManager().SelectPlanByName("检漏Z"));
            PumpVacuum pump = new PumpVacuumManager().SelectPlanByName("抽真空B");
            Assert.Equal("低", pump.HighLowVacuum);
            Assert.Null(pump.KeepVacuumValue);
            // CabEnvirTemp 30 is compared as an integer.
            Assert.Equal(30, pump.CabEnvirTemp);
            Assert.Null(new PumpVacuumManager().SelectPlanByName("抽真空Z"));
        }

        [Fact]
        public void RolesReadAll()
        {
            Database.Execute("DELETE FROM Roles");
            Database.Execute("INSERT INTO Roles (Name, CreateTime, Remark) VALUES ('管理员', '2026-12-01 08:00:00', '全部权限'), ('操作员', '2026-12-02 08:00:00', NULL)");

            IList<Role> roles = new RoleManager().SelectAllRole();
            Assert.Equal(new[] { "管理员", "操作员" }, roles.Select(r => r.Name));
            Assert.Equal(new[] { "全部权限", null }, roles.Select(r => r.Remark));
            // Checks the second role's CreateTime, which differs from the first role's.
            Assert.Equal(new DateTime(2026, 12, 2, 8, 0, 0), roles[1].CreateTime);
        }
    }
}
