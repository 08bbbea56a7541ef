/*
 * Serializable mode flag whose Description attributes carry display labels; the two working modes
 * take 0x00 and 0x01, while Unknown at 0xFF marks an invalid mode.
 */
using System;
using System.ComponentModel;
using System.Runtime.Remoting.Contexts;

namespace Common.SmartSetting.Enum
{
    [Serializable]
    public enum ControlWorkMode
    {
        /// <summary>
        /// 正常模式，指用户自行设置参数来进行模组参数的配置校正
        /// </summary>
        [Description("正常模式")]
        Normal = 0x00,

        /// <summary>
        /// 智能设置模式，指用户通过一步步的提示自动设置模组参数
        /// </summary>
        [Description("智能设置模式")]
        SmartMode = 0x01,

        /// <summary>
        /// 未知模式，非法模式
        /// </summary>
        [Description("未知")]
        Unknown = 0xFF,
    }
}
