/*
 * Checks that BatteryManager and BatteryService give the same cell-type rows. The test puts two
 * rows into the Battery table with raw SQL and reads them back through both, in full and by
 * number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Module.BLL.service;
using RentaRen.BLL.Entities;
using RentaRen.BLL.manager;
using Xunit;

namespace RentaRen.BLL.Tests
{
    /// <summary>
    /// Cell types, through BatteryManager and BatteryService.
    /// </summary>
    public class BatteryTests
    {
        [Fact]
        public void CellTypesComeBackThroughManagerAndService()
        {
            // The test clears and fills Battery itself, because this class has no constructor that
            // empties tables.
            Database.Execute("DELETE FROM Battery");
            Database.Execute(@"INSERT INTO Battery (Number, TypeName, FormationRecipeName, DcrRecipeName, CreatorName, CreateTime, Available)
                VALUES ('B-100', '方形', '化成A', 'DCR-A', 'admin', '2026-12-01 08:00:00', 1),
                       ('B-200', '圆柱', '化成B', NULL, 'lee', '2026-12-02 09:30:00', NULL)");

            BatteryManager manager = new BatteryManager();
            BatteryService service = new BatteryService();
            // Both result lists go through the same assertions, so the manager and the service
            // must agree on order, values and nulls.
            foreach (IList<Battery> all in new[] { manager.SelectAllBattery(), service.SelectAllBattery() })
            {
                Assert.Equal(new[] { "B-100", "B-200" }, all.Select(b => b.Number));
                // The second row has a NULL Available column, so Available must come back as null
                // rather than 0.
                Assert.Equal(new int?[] { 1, null }, all.Select(b => b.Available));
            }
            foreach (Battery battery in new[] { manager.SelectByNumber("B-200"), service.SelectByNumber("B-200") })
            {
                Assert.Equal("圆柱", battery.TypeName);
                Assert.Equal("化成B", battery.FormationRecipeName);
                Assert.Null(battery.DcrRecipeName);
                Assert.Equal("lee", battery.CreatorName);
                Assert.Equal(new DateTime(2026, 12, 2, 9, 30, 0), battery.CreateTime);
            }
            // An unknown number gives null from both, not an exception.
            Assert.Null(manager.SelectByNumber("B-999"));
            Assert.Null(service.SelectByNumber("B-999"));
        }
    }
}
