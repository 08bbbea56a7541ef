/*
 * Describes three WPF-colored areas, background, middle and light, each with its own width and
 * height; every color starts as black from Color.FromRgb(0, 0, 0), and every area starts 128 wide
 * by 256 high.
 */
using System.Windows.Media;

namespace Common.SmartSetting.CommonData
{
    public class HitScreenParam
    {
        public Color BackColor { get; set; } = Color.FromRgb(0, 0, 0);
        public Color MidColor { get; set; } = Color.FromRgb(0, 0, 0);
        public Color LightColor { get; set; } = Color.FromRgb(0, 0, 0);

        public int BackWidth { get; set; } = 128;
        public int BackHeight { get; set; } = 256;
        public int MidWidth { get; set; } = 128;
        public int MidHeight { get; set; } = 256;
        public int LightWidth { get; set; } = 128;
        public int LightHeight { get; set; } = 256;
    }
}
