/*
 * Pins the numeric values of AutoSetStepType and ControlWorkMode and the Description text shown
 * for them. A change to either would break stored values or displayed labels.
 */
using Common.SmartSetting.Enum;
using System.ComponentModel;
using Xunit;

namespace Common.SmartSetting.Tests
{
    public class EnumTests
    {
        private static string DescriptionOf(object value)
        {
            // Takes the first Description attribute; indexing [0] throws for a member that has
            // none.
            DescriptionAttribute attribute = (DescriptionAttribute)value.GetType()
                .GetField(value.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false)[0];
            return attribute.Description;
        }

        [Fact]
        public void EnumsKeepStoredValuesAndDisplayText()
        {
            Assert.Equal(0x0A, (int)AutoSetStepType.Complete);
            Assert.Equal(0xFF, (int)AutoSetStepType.Unknown);
            Assert.Equal(0x01, (int)ControlWorkMode.SmartMode);
            Assert.Equal("扫描数", DescriptionOf(AutoSetStepType.ScanType));
            Assert.Equal("智能设置模式", DescriptionOf(ControlWorkMode.SmartMode));
        }
    }
}
