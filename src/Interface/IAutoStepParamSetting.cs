/*
 * Contract for one step's settings, identified by StepType, with reset, advance and go-back
 * operations that each report a bool result.
 */
using Common.SmartSetting.Enum;

namespace Common.SmartSetting.Interface
{
    public interface IAutoStepParamSetting
    {
        AutoSetStepType StepType { get; set; }

        //把当前步骤参数设置为初始化状态
        bool AutoStepParamInit();

        //步骤参数设置，只更新设置界面相关参数
        bool EnterNextStepParamSettiing();

        //返回上一步的时候设置参数
        bool ReturnLastStepParamSettiing();
    }
}
