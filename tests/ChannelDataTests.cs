/*
 * Stores channel frames through ChannelProcessCompleteManager and reads them back by channel,
 * cell, date range and battery number. Abort history and temp step data go through
 * ProcessStepAbortManager, keyed by barcode, cabinet, cell and channel. Fixtures come from the
 * Frame and Step helpers, which fix every field except the few that each test varies. The
 * constructor empties all three tables before each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LBFS.Module.Common.Recive;
using Module.BLL.Entities;
using RentaRen.BLL.Entities;
using RentaRen.BLL.Manager;
using Xunit;

namespace RentaRen.BLL.Tests
{
    /// <summary>
    /// Per-second channel data through ChannelProcessCompleteManager; step abort history and step
    /// temp data through ProcessStepAbortManager.
    /// </summary>
    public class ChannelDataTests
    {
        private readonly ChannelProcessCompleteManager _channels = new ChannelProcessCompleteManager();
        private readonly ProcessStepAbortManager _steps = new ProcessStepAbortManager();

        /// <summary>
        /// xUnit creates a new instance for each test, so these deletes give every test empty
        /// tables.
        /// </summary>
        public ChannelDataTests()
        {
            Database.Execute("DELETE FROM ChannelProcessCompleteData");
            Database.Execute("DELETE FROM StepInformation_Abort");
            Database.Execute("DELETE FROM StepInformation_Temp");
        }

        [Fact]
        public void FramesAreStoredAndTheLatestOfAChannelReadWithinADay()
        {
            // Three frames of cab 1, cell 1, channel 1 (two hours ago, one hour ago, two days
            // ahead) and one frame of channel 2 from thirty minutes ago.
            _channels.AddData(Frame(1, 1, 1, 11, DateTime.Now.AddHours(-2)));
            _channels.AddData(Frame(1, 1, 1, 12, DateTime.Now.AddHours(-1)));
            _channels.AddData(Frame(1, 1, 1, 13, DateTime.Now.AddDays(2)));
            _channels.AddData(Frame(1, 1, 2, 14, DateTime.Now.AddMinutes(-30)));

            IList<ChannelProcessCompleteData> all = _channels.Select();
            // The expected order 11, 12, 14, 13 follows the frames' CurrentDate, not their insert
            // order: the frame two days ahead comes last.
            Assert.Equal(new int?[] { 11, 12, 14, 13 }, all.Select(d => d.BatteryNo));
            Assert.Equal("BC11", all[0].BATTERY_NUMBER);
            // LoopTimes on the incoming data comes back as the entity's LoopTime.
            Assert.Equal(5, all[0].LoopTime);
            Assert.Equal(3.65f, all[0].Voltage);
            Assert.Equal(1.25, all[0].Ratio);
            // The result is the one-hour-old frame (12), not the older one (11) or the one two
            // days ahead (13): the latest frame within a day.
            Assert.Equal(12, _channels.SelectProbeById(1, 1, 1).BatteryNo);
            // A channel with no frames gives null.
            Assert.Null(_channels.SelectProbeById(1, 1, 3));
        }

        [Fact]
        public void FramesAreQueriedByChannelsAndDatesAndDeletedByBatteryNumber()
        {
            DateTime day = new DateTime(2026, 12, 1, 8, 0, 0);
            _channels.AddData(Frame(1, 1, 1, 21, day));
            _channels.AddData(Frame(1, 2, 2, 21, day.AddHours(1)));
            _channels.AddData(Frame(1, 1, 3, 22, day.AddHours(2)));
            _channels.AddData(Frame(2, 1, 1, 22, day.AddHours(3)));
            _channels.AddData(Frame(1, 1, 1, 22, day.AddDays(1)));

            // Cab 1 with no cell filter and channels 1 and 2 on the first day matches channel 1
            // (cell 1) and channel 2 (cell 2). Channel 3 is excluded by the channel list, cab 2 by
            // the cab and the next-day frame by the range.
            Assert.Equal(new int?[] { 1, 2 },
                _channels.GetProcessData(1, null, new int?[] { 1, 2 }, "2026-12-01 00:00:00", "2026-12-01 23:59:59").Select(d => d.ChannelNo));
            // With cell 1 added, channels 1 and 3 both match, because both are in cell 1 of cab 1.
            Assert.Equal(new int?[] { 1, 3 },
                _channels.GetProcessData(1, 1, new int?[] { 1, 3 }, "2026-12-01 00:00:00", "2026-12-01 23:59:59").Select(d => d.ChannelNo));

            // Both frames with battery number 21 are removed, leaving the three frames numbered
            // 22.
            _channels.DeleteByBatteryCode(21);
            Assert.Equal(new int?[] { 22, 22, 22 }, _channels.Select().Select(d => d.BatteryNo));
        }

        [Fact]
        public void FrameWithoutDataStoresAnEmptyBlock()
        {
            // A frame with no Data block; only the common routing fields are set.
            ChannelProcess frame = new ChannelProcess { CabNo = 3, CellNo = 4, FuncCode = 7, ChannelNo = 5 };

            _channels.AddData(frame);

            ChannelProcessCompleteData stored = _channels.Select().Single();
            Assert.Equal(new int?[] { 3, 4, 7, 5 }, new[] { stored.CabNo, stored.CellNo, stored.FuncCode, stored.ChannelNo });
            // A missing block is stored with empty strings for these text fields, while the
            // nullable numbers and the date stay null.
            Assert.Equal(new[] { "", "", "" }, new[] { stored.BATTERY_NUMBER, stored.RecipeName, stored.StepName });
            Assert.Null(stored.Voltage);
            Assert.Null(stored.CurrentDate);
            // After AddData the caller's frame has a Data block, so the manager fills in the
            // missing block on the object it is given.
            Assert.NotNull(frame.Data);
        }

        [Fact]
        public void AbortHistoryIsAddedReadAndDeletedByBarcode()
        {
            _steps.AddStepData(Step("BC1", 1, 3.6));
            _steps.AddStepData(Step("BC2", 2, 3.7));
            _steps.AddStepData(Step("BC1", 3, 3.8));

            // Select gives the abort rows in insert order, each barcode as many times as it was
            // added.
            Assert.Equal(new[] { "BC1", "BC2", "BC1" }, _steps.Select().Select(s => s.BatteryCode));
            IList<Step1> history = _steps.SelectAllStepAbortByBatteryCode("BC1");
            Assert.Equal(new double?[] { 3.6, 3.8 }, history.Select(s => s.Voltage));
            // CurrentDate comes back in the same text layout it was stored with.
            Assert.Equal("2026-12-01 08:00:00", history[0].CurrentDate);

            // Deleting by barcode removes both BC1 rows, so only BC2 is left.
            _steps.DeleteByBatteryCode("BC1");
            Assert.Equal("BC2", _steps.Select().Single().BatteryCode);
            Assert.Empty(_steps.SelectAllStepAbortByBatteryCode("BC1"));
        }

        [Fact]
        public void TempDataIsAddedAndReadByChannelAndByCell()
        {
            _steps.AddStepTempData(Step("BC1", 1, 3.6));
            _steps.AddStepTempData(Step("BC2", 2, 3.7));
            Step1 otherCell = Step("BC3", 1, 3.8);
            otherCell.CellNo = 2;
            // Same cab and channel as BC1 but cell 2, so this row must stay out of the cell-1
            // results below.
            _steps.AddStepTempData(otherCell);

            // The arguments are cab, cell and channel: cab 1, cell 1, channel 2 is BC2, and an
            // unused channel gives null.
            Assert.Equal("BC2", _steps.SelectProbeById(1, 1, 2).BatteryCode);
            Assert.Null(_steps.SelectProbeById(1, 1, 3));
            // Only cell 1 of cab 1 is listed, so BC3 in cell 2 is left out.
            Assert.Equal(new[] { "BC1", "BC2" }, _steps.SelectByCabNo(1, 1).Select(s => s.BatteryCode));
        }

        [Fact]
        public void UpdateStepTempDataInsertsANewChannel()
        {
            _steps.AddStepTempData(Step("BC1", 1, 3.6));

            // Channel 2 has no temp row yet, so the update adds one instead of failing or doing
            // nothing.
            _steps.UpdateStepTempData(Step("BC2", 2, 3.7));

            Assert.Equal(new double?[] { 3.6, 3.7 }, _steps.SelectByCabNo(1, 1).Select(s => s.Voltage));
        }

        [Fact]
        public void UpdateStepTempDataUpdatesAnExistingChannel()
        {
            _steps.AddStepTempData(Step("BC1", 1, 3.6));
            _steps.AddStepTempData(Step("BC2", 2, 3.7));
            Step1 next = Step("BC9", 1, 4.1);
            next.StepNo = 6;
            next.CurrentDate = "2026-12-01 09:00:00";

            // Channel 1 already has a row, so its barcode, voltage, step and date are replaced in
            // place. Channel 2 is left as it was, and channel 1 stays first.
            _steps.UpdateStepTempData(next);

            IList<Step1> rows = _steps.SelectByCabNo(1, 1);
            Assert.Equal(new[] { "BC9", "BC2" }, rows.Select(s => s.BatteryCode));
            Assert.Equal(4.1, rows[0].Voltage);
            Assert.Equal(6, rows[0].StepNo);
            Assert.Equal("2026-12-01 09:00:00", rows[0].CurrentDate);
        }

        /// <summary>
        /// Every frame has function code 1 and the same recipe, step and readings. Only the
        /// position, battery number and CurrentDate differ, and CurrentDate is written as
        /// "yyyy-MM-dd HH:mm:ss" text, the form that the date-range queries compare.
        /// </summary>
        private static ChannelProcess Frame(int cab, int cell, int channel, int batteryNo, DateTime date)
        {
            return new ChannelProcess
            {
                CabNo = cab, CellNo = cell, FuncCode = 1, ChannelNo = channel,
                Data = new ChannelProcessData
                {
                    BATTERY_NUMBER = "BC" + batteryNo, BatteryNo = batteryNo, RecipeName = "化成A", StepName = "充电", LoopTimes = 5,
                    Voltage = 3.65f, Capacity = 1200, Ratio = 1.25, CurrentDate = date.ToString("yyyy-MM-dd HH:mm:ss")
                }
            };
        }

        /// <summary>
        /// Every step row is on line L1, cab 1, cell 1, step 2, with the same date text. Only the
        /// barcode, channel and voltage vary.
        /// </summary>
        private static Step1 Step(string barcode, int channel, double voltage)
        {
            return new Step1
            {
                LineName = "L1", BatteryCode = barcode, CabNo = 1, CellNo = 1, ChannelNo = channel, StepNo = 2,
                Voltage = voltage, Current = 1.5, CurrentDate = "2026-12-01 08:00:00"
            };
        }
    }
}
