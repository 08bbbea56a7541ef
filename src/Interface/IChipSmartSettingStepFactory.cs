/*
 * Contract for chip-specific logic behind the smart-setting steps: it maps a step to its next and
 * previous step, fills module information into the receiver card, reports display heights, and
 * updates scan board settings from an AutoSetStepParam after the scan, data-group and distribution
 * steps.
 */
using Common.SmartSetting.CommonData;
using Common.SmartSetting.Enum;
using Nova.DMLayer.Object.ScanBoard;
using System.Collections.Generic;

namespace Common.SmartSetting.Interface
{
    public interface IChipSmartSettingStepFactory
    {
        /// <summary>
        /// 获取当前步骤的下一步骤
        /// </summary>
        /// <param name="curStep">当前步骤</param>
        /// <returns>下一步骤</returns>
        AutoSetStepType GetNextStep(AutoSetStepType curStep);

        /// <summary>
        /// 获取当前步骤的上一步骤
        /// </summary>
        /// <param name="curStep">当前步骤</param>
        /// <returns>上一步骤</returns>
        AutoSetStepType GetLastStep(AutoSetStepType curStep);


        /// <summary>
        /// 把相关的灯板信息填充到接收卡对象里面
        /// </summary>
        /// <returns></returns>
        bool FilledModuleInfoToScanBoardProperty();

        /// <summary>
        /// Each height query returns a bool and hands the height back through out, which C#
        /// requires every implementation to assign on all return paths.
        /// </summary>
        bool GetAutoStepOEShowHeigh(out int height);

        bool GetAutoStepRGBShowHeight(out int height);
        bool GetAutoStepDataGroupShowHeight(out int height);
        bool GetAutoStepScanTypeShowHeight(out int height);

        bool UpdateScanBoardParamAfterScanSetting(AutoSetStepParam param);

        bool UpdateScanBoardParamAfterDataGroupSetting(AutoSetStepParam param);

        bool UpdateScanBoardParamAfterDistributionFinish(AutoSetStepParam param);

        /// <summary>
        /// The element type is chosen by the caller, so an implementation must produce packages of
        /// whatever TSource it is asked for.
        /// </summary>
        List<TSource> GetPackagesEnterDistributePoint<TSource>();

        void UpdateScanParamBeforeReturnScanSetting(ReceiverCard card);

        bool IsSupportScanType(AutoSetStepParam param);

        void GetChannelColorSettingDataPackage(byte value);
    }
}
