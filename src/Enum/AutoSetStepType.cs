/*
 * Lists the smart-setting steps, each with a Description attribute giving its display label;
 * values run from ModuleInfo at 0x00 to Complete at 0x0A, and Unknown at 0xFF lies outside that
 * run.
 */
using System;
using System.ComponentModel;

namespace Common.SmartSetting.Enum
{
    [Serializable]
    public enum AutoSetStepType
    {
        [Description("灯板信息")]
        ModuleInfo = 0x00,
        [Description("OE极性")]
        OE = 0x01,
        [Description("通道选择")]
        ChannelChoice = 0x02,
        [Description("RGB顺序")]
        RGBMapping = 0x03,
        [Description("数据组数")]
        DataGroup = 0x04,
        [Description("异型灯板数据组数")]
        IrregularDataGroup = 0x05,
        [Description("扫描数")]
        ScanType = 0x06,
        [Description("IC单色驱动点数")]
        ICNum = 0x07,
        [Description("灯板走线")]
        PointDistribute = 0x08,
        [Description("裁剪")]
        Cut = 0x09,
        [Description("完成")]
        Complete = 0x0A,

        [Description("未知")]
        Unknown = 0xFF,
    }
}
