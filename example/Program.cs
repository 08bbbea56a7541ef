/*
 * Walks the shared SmartSettingConstValue settings through a wizard round trip and prints each
 * state. Values are entered for the module-info step, and a clone of them is saved in
 * LastStepParamInstance. The scan-type step then edits NextStepParamInstance, and CopyTo writes
 * the saved values back into it. The clone has to be taken before the edit, or the saved copy
 * could not restore anything.
 */
using Common.SmartSetting.CommonData;
using Common.SmartSetting.Enum;
using Nova.DMLayer.Common;
using System;
using System.ComponentModel;

namespace Common.SmartSetting.Example
{
    /// <summary>
    /// Walks the shared settings through two wizard steps and back, as a wizard step does.
    /// </summary>
    internal class Program
    {
        private static void Main(string[] args)
        {
            SmartSettingConstValue constValue = SmartSettingConstValue.Instance;
            Print("start", constValue.NextStepParamInstance);

            //灯板信息
            Console.WriteLine("step: " + DescriptionOf(AutoSetStepType.ModuleInfo));
            AutoSetStepParam param = constValue.NextStepParamInstance;
            param.Author = "example";
            param.PixColsInMod = 128;
            param.PixRowsInMod = 64;
            param.ScanType = ModuleScanType.one_scan;
            param.PointTable[0] = 5;
            Print("filled", param);

            //进入下一步前保存当前参数
            constValue.LastStepParamInstance = param.Clone();
            Console.WriteLine("step: " + DescriptionOf(AutoSetStepType.ScanType));
            constValue.NextStepParamInstance.PixRowsInMod = 32;
            Print("changed", constValue.NextStepParamInstance);

            //返回上一步
            constValue.LastStepParamInstance.CopyTo(constValue.NextStepParamInstance);
            Print("back", constValue.NextStepParamInstance);
        }

        /// <summary>
        /// Looks up the enum field named by step.ToString() and reads its Description attribute.
        /// The step must be a named member that carries that attribute, or attribute is null and
        /// the Description read throws.
        /// </summary>
        private static string DescriptionOf(AutoSetStepType step)
        {
            DescriptionAttribute attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(
                typeof(AutoSetStepType).GetField(step.ToString()), typeof(DescriptionAttribute));
            return step + " (" + attribute.Description + ")";
        }

        /// <summary>
        /// Reads PointTable[0], so the table must have at least one entry.
        /// </summary>
        private static void Print(string title, AutoSetStepParam param)
        {
            Console.WriteLine($"  {title}: Author={param.Author}, PixColsInMod={param.PixColsInMod}, " +
                $"PixRowsInMod={param.PixRowsInMod}, ScanType={param.ScanType}, PointTable[0]={param.PointTable[0]}");
        }
    }
}
