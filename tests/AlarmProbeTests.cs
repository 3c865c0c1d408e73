/*
 * Exercises alarm storage and querying through PowerWarningManager, and probe occupancy through
 * ProbeManager, against the shared database. Fixture rows go in with raw SQL through Database, and
 * the tests check what the managers read back. Every alarm comes from the Alarm helper, with
 * function code 9. The constructor empties PowerWarning before each test, while the probe test
 * clears Probe itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LBFS.Module.Common.Recive;
using RentaRen.BLL.Entities;
using RentaRen.BLL.Manager;
using Xunit;

namespace RentaRen.BLL.Tests
{
    /// <summary>
    /// Alarms through PowerWarningManager, and probe occupancy through ProbeManager.
    /// </summary>
    public class AlarmProbeTests
    {
        private readonly PowerWarningManager _alarms = new PowerWarningManager();

        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts with an empty
        /// PowerWarning table.
        /// </summary>
        public AlarmProbeTests()
        {
            Database.Execute("DELETE FROM PowerWarning");
        }

        [Fact]
        public void AlarmsAreStoredAndQueriedWithOptionalFilters()
        {
            _alarms.AddPowerWarning(Alarm("L1", 1, 2, 3));
            _alarms.AddPowerWarningList(new List<ReciveCommonParam> { Alarm("L1", 1, 2, 4), Alarm("L2", 1, 2, 3) });
            // A row written directly with a fixed earlier CreateTime, so it falls outside the
            // one-hour window below.
            Database.Execute("INSERT INTO PowerWarning (LineName, CabNo, CellNo, ChannelNo, CreateTime) VALUES ('L1', 1, 2, 3, '2026-01-01 00:00:00')");
            string min = DateTime.Now.AddHours(-1).ToString("s"), max = DateTime.Now.AddHours(1).ToString("s");

            ReciveCommonParam alarm = _alarms.GetAlarmData("L1", 1, 2, 3, min, max).Single();
            Assert.Equal(9, alarm.FuncCode);
            // Null filters match any value: all three alarms within the window come back, and the
            // fixed-time row does not.
            Assert.Equal(new[] { "L1", "L1", "L2" }, _alarms.GetAlarmData(null, null, null, null, min, max).Select(a => a.LineName));
            // A null line with cab 1, cell 2, channel 3 matches L1 and L2, so two rows come back
            // with channel 3.
            Assert.Equal(new int?[] { 3, 3 }, _alarms.GetAlarmData(null, 1, 2, 3, min, max).Select(a => a.ChannelNo));
            // The earlier lower bound reaches the fixed-time row: L1 gives channels 3 and 4 plus
            // that row, three in all.
            Assert.Equal(3, _alarms.GetAlarmData("L1", null, null, null, "2025-12-31", max).Count);
        }

        [Fact]
        public void AlarmListIsKeptWholeOrNotAtAll()
        {
            // A null or empty list is accepted without an exception.
            _alarms.AddPowerWarningList(null);
            _alarms.AddPowerWarningList(new List<ReciveCommonParam>());

            // The second alarm has a null CabNo, so the batch fails. The count of 0 shows that the
            // first alarm was not kept either.
            Assert.ThrowsAny<Exception>(() => _alarms.AddPowerWarningList(new List<ReciveCommonParam> { Alarm("L1", 1, 2, 3), Alarm("L1", null, 2, 4) }));
            Assert.Equal(0, Database.Scalar<int>("SELECT COUNT(*) FROM PowerWarning"));
            // After the failed batch the manager still stores a single alarm, so the failure
            // leaves no open state behind.
            _alarms.AddPowerWarning(Alarm("L1", 1, 2, 5));
            Assert.Equal(1, Database.Scalar<int>("SELECT COUNT(*) FROM PowerWarning"));
        }

        [Fact]
        public void AlarmQueryRejectsMalformedTime()
        {
            // A bound that is not a date gives FormatException.
            Assert.Throws<FormatException>(() => _alarms.GetAlarmData("L1", 1, 2, 3, "2026-12-01", "not a date"));
        }

        [Fact]
        public void ProbesAreOccupiedAndReleased()
        {
            Database.Execute("DELETE FROM Probe");
            // Usage is quoted with backticks because USAGE is a reserved word in MySQL.
            Database.Execute(@"INSERT INTO Probe (LineName, Cabinet, Cell, `Usage`, UpdateTime)
                VALUES ('L1', 1, 1, 0, '2026-01-01'), ('L1', 1, 2, 0, '2026-01-01'), ('L2', 1, 1, 0, '2026-01-01')");
            ProbeManager manager = new ProbeManager();

            // Only L1 cab 1 cell 2 changes: Usage becomes 1 and UpdateTime is set to about now.
            // The other L1 probe and the L2 probe stay at 0.
            manager.UpdateUsage("L1", 1, 2);
            Probe probe = manager.SelectProbeById("L1", 1, 2);
            Assert.Equal(1, probe.Usage);
            Assert.True(probe.UpdateTime > DateTime.Now.AddHours(-1));
            Assert.Equal(new[] { 0, 1 }, manager.SelecteAllProbe("L1").Select(p => p.Usage));
            Assert.Equal(0, manager.SelectProbeById("L2", 1, 1).Usage);

            manager.CleanUsage("L1", 1, 2);
            Assert.Equal(0, manager.SelectProbeById("L1", 1, 2).Usage);
            // CleanUsage sets Usage back to 0, and the listing of L1 comes back ordered by cell.
            Assert.Equal(new[] { 1, 2 }, manager.SelecteAllProbe("L1").Select(p => p.Cell));
            // An unknown probe gives null.
            Assert.Null(manager.SelectProbeById("L1", 9, 9));
        }

        private static ReciveCommonParam Alarm(string line, int? cab, int? cell, int? channel)
        {
            return new ReciveCommonParam { LineName = line, CabNo = cab, CellNo = cell, FuncCode = 9, ChannelNo = channel };
        }
    }
}
