// Stand-in for the Nova DMLayer library, which is not served here; it holds only what this
// project uses.
using System;

namespace Nova.DMLayer.Common
{
    [Serializable]
    public class ModuleChipType
    {
        private int chipType;

        public ModuleChipType(int chipType)
        {
            this.chipType = chipType;
        }
    }

    public enum ModuleScreenDriverType
    {
    }

    public enum ModuleScanType
    {
        one_scan,
    }

    public enum ModuleOEPolarityType
    {
        High,
    }

    public enum ModuleDecodeType
    {
        TwentyFourBitPar,
    }

    public enum ModuleDataDirectionType
    {
        Horiz,
    }
}

namespace Nova.DMLayer.Object.ScanBoard
{
    public class ReceiverCard
    {
    }
}
