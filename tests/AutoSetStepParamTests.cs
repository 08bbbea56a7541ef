/*
 * Pins down how AutoSetStepParam copies itself. CopyTo copies a set list of fields and keeps the
 * target's own values for the rest. It copies DataGroupSequence and PointTable into distinct
 * arrays, shares ChipType, and refuses a null target. Clone yields a new object whose skipped
 * fields hold fresh defaults. A BinaryFormatter round trip keeps every field checked, including
 * the ones CopyTo skips. Each test starts from Filled, whose values differ from a new instance's,
 * so copied fields can be told apart from untouched ones.
 */
using Common.SmartSetting.CommonData;
using Nova.DMLayer.Common;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace Common.SmartSetting.Tests
{
    public class AutoSetStepParamTests
    {
        private static AutoSetStepParam Filled()
        {
            // Values differ from a new instance's: ModuleGroup 2 against 1,
            // ForwardScanOrReverseScan 1 against 0, and InputScanType against one_scan.
            AutoSetStepParam param = new AutoSetStepParam
            {
                Author = "tester",
                ModuleName = "P10",
                ChipType = new ModuleChipType(7),
                PixColsInMod = 32,
                PixRowsInMod = 16,
                DataGroup = 4,
                IsPWMChip = false,
                ScanType = (ModuleScanType)8,
                ModuleGroup = 2,
                InputScanType = (ModuleScanType)8,
                ForwardScanOrReverseScan = 1,
                RowsCtrlByDataGroup = new byte[8] { 8, 8, 0, 0, 0, 0, 0, 0 },
                StartPositionOfDataGroup = new byte[8] { 0, 8, 0, 0, 0, 0, 0, 0 },
                DataGroupSequence = new byte[8] { 1, 0, 0, 0, 0, 0, 0, 0 },
            };
            // PointTable is not set in the initializer, so this line relies on a new instance
            // already holding a table with at least four entries.
            param.PointTable[3] = 9;
            return param;
        }

        [Fact]
        public void CopyToCopiesListedSettingsAndKeepsTheSkippedOnes()
        {
            AutoSetStepParam source = Filled();
            AutoSetStepParam target = new AutoSetStepParam();
            // The target's own arrays are kept so that Assert.Same can show CopyTo left these two
            // references in place.
            byte[] targetRows = target.RowsCtrlByDataGroup;
            byte[] targetStarts = target.StartPositionOfDataGroup;

            Assert.True(source.CopyTo(target));

            Assert.Equal("tester", target.Author);
            Assert.Equal(32, target.PixColsInMod);
            Assert.Equal(4, target.DataGroup);
            Assert.False(target.IsPWMChip);
            Assert.Equal((ModuleScanType)8, target.ScanType);
            // ChipType is passed as the same reference, not a copy.
            Assert.Same(source.ChipType, target.ChipType);

            // Skipped fields keep a new instance's defaults, not the source's values.
            Assert.Equal("未知", target.ModuleName);
            Assert.Equal(1, target.ModuleGroup);
            Assert.Equal(ModuleScanType.one_scan, target.InputScanType);
            Assert.Equal(0, target.ForwardScanOrReverseScan);
            Assert.Same(targetRows, target.RowsCtrlByDataGroup);
            Assert.Same(targetStarts, target.StartPositionOfDataGroup);

            Assert.Equal(source.DataGroupSequence, target.DataGroupSequence);
            // Same contents in a distinct array, so later edits to one side do not reach the
            // other.
            Assert.NotSame(source.DataGroupSequence, target.DataGroupSequence);
            Assert.Equal(source.PointTable, target.PointTable);
            Assert.NotSame(source.PointTable, target.PointTable);
        }

        [Fact]
        public void CopyToRefusesNullAndKeepsTableForEmptySource()
        {
            AutoSetStepParam source = Filled();
            // A null target yields false rather than an exception.
            Assert.False(source.CopyTo(null));

            // With an empty source table, the target keeps both its own array and the marker 9 at
            // index 3.
            source.PointTable = new byte[0];
            AutoSetStepParam target = Filled();
            byte[] table = target.PointTable;
            Assert.True(source.CopyTo(target));
            Assert.Same(table, target.PointTable);
            Assert.Equal(9, target.PointTable[3]);
        }

        [Fact]
        public void CloneIsFreshWithSkippedFieldsAtDefaults()
        {
            AutoSetStepParam source = Filled();
            AutoSetStepParam clone = source.Clone();

            Assert.NotSame(source, clone);
            Assert.Equal("tester", clone.Author);
            Assert.Equal("未知", clone.ModuleName);
            // The clone holds the default 16-row layout, not the source's 8, so Clone skips these
            // arrays just as CopyTo does.
            Assert.Equal(new byte[8] { 16, 16, 0, 0, 0, 0, 0, 0 }, clone.RowsCtrlByDataGroup);
            Assert.Equal(new byte[8] { 0, 16, 0, 0, 0, 0, 0, 0 }, clone.StartPositionOfDataGroup);
            Assert.Equal(source.PointTable, clone.PointTable);
            Assert.NotSame(source.PointTable, clone.PointTable);

            // Changing the clone's array leaves the source at 1, which shows the array was copied.
            clone.DataGroupSequence[0] = 7;
            Assert.Equal(1, source.DataGroupSequence[0]);
        }

        [Fact]
        public void RoundTripsThroughBinaryFormatter()
        {
            AutoSetStepParam source = Filled();
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, source);
                // Rewinds the stream; without this, Deserialize would start reading at the end of
                // the written data.
                stream.Position = 0;
                AutoSetStepParam copy = (AutoSetStepParam)formatter.Deserialize(stream);

                // ModuleName and RowsCtrlByDataGroup survive here, though CopyTo and Clone drop
                // them.
                Assert.Equal("P10", copy.ModuleName);
                Assert.Equal(16, copy.PixRowsInMod);
                Assert.Equal((ModuleScanType)8, copy.ScanType);
                Assert.NotNull(copy.ChipType);
                Assert.Equal(source.RowsCtrlByDataGroup, copy.RowsCtrlByDataGroup);
                Assert.Equal(source.PointTable, copy.PointTable);
            }
        }
    }
}
