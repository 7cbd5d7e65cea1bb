using Android.Content;
using Android.Widget;

namespace AndroidCommon.CustomControls
{
    /// <summary>
    /// Linear layout of the generated form panels (button panels, anchor and proportional rows).
    /// </summary>
    public class SmartLinearLayout : LinearLayout
    {
        public SmartLinearLayout(Context context) : base(context)
        {
        }
    }
}
