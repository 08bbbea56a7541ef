/*
 * Holds a shared pair of AutoSetStepParam objects, one for the next step and one for the last,
 * reached through the static Instance field. The private constructor means only this class creates
 * instances, but Instance is a writable field and both setters swap whole objects, so code holding
 * an earlier reference keeps the old one.
 */
using Common.SmartSetting.Enum;
using Common.SmartSetting.Interface;
using Nova.DMLayer.Common;

namespace Common.SmartSetting.CommonData
{
    public class SmartSettingConstValue
    {
        private SmartSettingConstValue()
        {

        }

        private AutoSetStepParam nextStepParamInstance = new AutoSetStepParam();
        /// <summary>
        /// 默认是当前模式的扫描参数
        /// </summary>
        public AutoSetStepParam NextStepParamInstance
        {
            get { return nextStepParamInstance; }
            set { nextStepParamInstance = value; }
        }
        private AutoSetStepParam lastStepParamInstance = new AutoSetStepParam();

        public AutoSetStepParam LastStepParamInstance
        {
            get { return lastStepParamInstance; }
            set { lastStepParamInstance = value; }
        }

        public static SmartSettingConstValue Instance = new SmartSettingConstValue();
    }
}
