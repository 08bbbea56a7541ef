/*
 * Carries one auto-setup step's module parameters, from chip, scan and decode types to data-group
 * layout and an IC point table, each starting at a fixed default. CopyTo overwrites most
 * properties of another instance with this one's values, and Clone builds a fresh default instance
 * and fills it through CopyTo. ModuleName, ModuleGroup, InputScanType, ForwardScanOrReverseScan,
 * RowsCtrlByDataGroup and StartPositionOfDataGroup are not copied, so a target or clone keeps its
 * own values for those six.
 */
using Nova.DMLayer.Common;
using Nova.SampleFrameWork;
using Nova.SampleFrameWork.Common;
using System;
using Common.SmartSetting.Enum;

namespace Common.SmartSetting.CommonData
{
    [Serializable]
    public class AutoSetStepParam : IDeepCopyReferenceType<AutoSetStepParam>, IDeepCloneable<AutoSetStepParam>
    {
        /// <summary>
        /// Returns false and changes nothing when obj is null; otherwise it assigns every copied
        /// property and returns true. The two byte arrays get fresh copies, so later edits to one
        /// object's arrays do not reach the other.
        /// </summary>
        public bool CopyTo(AutoSetStepParam obj)
        {
            if (obj == null)
            {
                return false;
            }
            obj.Author = Author;
            obj.Description = Description;
            obj.ChipType = ChipType;
            obj.DriverTypePro = DriverTypePro;
            obj.DecodeType = DecodeType;
            obj.DecodeTypePro = DecodeTypePro;
            obj.DataDirectionType = DataDirectionType;
            obj.ConcurrentRGBCode = ConcurrentRGBCode;
            obj.DataGroup = DataGroup;
            obj.SerialColorNum = SerialColorNum;
            obj.SerialDotsNumPerColor = SerialDotsNumPerColor;
            obj.Tbs5312ScanNum = Tbs5312ScanNum;
            obj.SerialRGBCode = SerialRGBCode;
            obj.ScrDriveType = ScrDriveType;
            obj.ScanType = ScanType;
            obj.PixRowsInMod = PixRowsInMod;
            obj.PixColsInMod = PixColsInMod;
            obj.OEPolarityType = OEPolarityType;
            obj.OneScanLightLines = OneScanLightLines;
            obj.IsRowLight = IsRowLight;
            obj.LightRowsOrColum = LightRowsOrColum;
            // Array.Clone gives the target its own array; a null source sets the target's sequence
            // to null rather than keeping the old one, unlike PointTable below.
            obj.DataGroupSequence = (byte[])DataGroupSequence?.Clone();
            obj.ChipNumPerColor = ChipNumPerColor;
            obj.EnterRepeatTimes = EnterRepeatTimes;
            obj.TotalPointInTable = TotalPointInTable;
            obj.IsPWMChip = IsPWMChip;
            // PointTable is duplicated too. A null or empty source table leaves the
            // target's table as it was, which for Clone is a fresh 256-byte table of zeros.
            if (PointTable?.Length > 0)
            {
                // Sized to the source, so a 128-byte source table replaces the target's 256-byte
                // default outright instead of filling only its first 128 bytes.
                obj.PointTable = new byte[PointTable.Length];
                Array.Copy(PointTable, obj.PointTable, PointTable.Length);
            }
            return true;
        }

        /// <summary>
        /// Starts from a default instance, so the six properties CopyTo skips come out at their
        /// defaults, for example ModuleName as 未知.
        /// </summary>
        public AutoSetStepParam Clone()
        {
            AutoSetStepParam result = new AutoSetStepParam();
            if (!CopyTo(result))
            {
                return null;
            }
            return result;
        }

        #region 属性
        //基本信息
        public string Author { get; set; } = "";
        public string Description { get; set; } = "";
        public string ModuleName { get; set; } = "未知";
        public ModuleChipType ChipType { get; set; } = new ModuleChipType(118);
        public ModuleScreenDriverType ScrDriveType { get; set; } = 0;
        public byte SerialColorNum { get; set; } = 3;
        public byte SerialDotsNumPerColor { get; set; } = 1;

        //灯板尺寸
        public int PixColsInMod { get; set; } = 64;
        public int PixRowsInMod { get; set; } = 32;
        //扫描数
        public ModuleScanType ScanType { get; set; } = ModuleScanType.one_scan;
        public int ModuleGroup { get; set; } = 1;
        //输入扫描数（公式算出来的扫描数，这个是用户确定的）
        public ModuleScanType InputScanType { get; set; } = ModuleScanType.one_scan;
        public ModuleScanType Tbs5312ScanNum { get; set; } = ModuleScanType.one_scan;
        public byte ForwardScanOrReverseScan { get; set; } = 0;
        //OE
        public ModuleOEPolarityType OEPolarityType { get; set; } = ModuleOEPolarityType.High;
        //24位灯走平输出还是走串输出
        public ModuleDecodeType DecodeType { get; set; } = ModuleDecodeType.TwentyFourBitPar;
        //数据组数
        public byte DataGroup { get; set; } = 1;
        //并行输出时的RGB 24位RGB映射
        public byte ConcurrentRGBCode { get; set; } = 0xe4;
        //串行输出5元组时的RGB 8位RGB映射
        public byte SerialRGBCode { get; set; } = 0xe4;
        //数据方向
        public ModuleDataDirectionType DataDirectionType { get; set; } = ModuleDataDirectionType.Horiz;
        //每个颜色多少芯片
        public ushort ChipNumPerColor { get; set; } = 2;
        //数据组序号
        public byte[] DataGroupSequence { get; set; } = new byte[8] { 0, 1, 0, 0, 0, 0, 0, 0 };
        /// <summary>
        /// Holds eight entries like DataGroupSequence, but CopyTo leaves this array and
        /// StartPositionOfDataGroup untouched on the target.
        /// </summary>
        public byte[] RowsCtrlByDataGroup { get; set; } = new byte[8] { 16, 16, 0, 0, 0, 0, 0, 0 };
        public byte[] StartPositionOfDataGroup { get; set; } = new byte[8] { 0, 16, 0, 0, 0, 0, 0, 0 };
        public byte LightRowsOrColum { get; set; } = 1;
        public byte OneScanLightLines { get; set; } = 1;
        public int TotalPointInTable { get; set; } = 128;
        //IC点表页
        public byte[] PointTable { get; set; } = new byte[256];
        //IC是否Pwm芯片
        public bool IsPWMChip { get; set; } = true;
        //当前步骤重复的次数
        public byte EnterRepeatTimes { get; set; } = 0;
        /// <summary>
        /// These three have no initializer, so they start at 0, 0 and false.
        /// </summary>
        public byte DriverTypePro { get; set; }
        public byte DecodeTypePro { get; set; }
        public bool IsRowLight { get; set; }
        #endregion
    }
}
