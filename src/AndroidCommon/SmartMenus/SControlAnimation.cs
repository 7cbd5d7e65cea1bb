using Android.Graphics;

namespace AndroidCommon.SmartMenus
{
    /// <summary>
    /// Colour animation of a button panel text: the configured colour (RValue, GValue, BValue),
    /// the current channel values and the number of steps of the smooth transition per channel.
    /// </summary>
    public class SControlAnimation
    {
        public int RValue;
        public int GValue;
        public int BValue;

        public int R;
        public int G;
        public int B;

        public int RSmoothTransit;
        public int GSmoothTransit;
        public int BSmoothTransit;

        public Color ArgbColor => Color.Argb(255, RValue, GValue, BValue);
    }
}
