using Android.Content;
using Android.Graphics;
using Android.Widget;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.UtilClasses;

namespace AndroidCommon.CustomControls
{
    /// <summary>
    /// Borderless image button of a form (picker, scanner, speech and helper buttons). The image
    /// is scaled into the button; a padding in layout units may be given.
    /// </summary>
    public class SmartImageButton : ImageButton
    {
        public SmartImageButton(Context context) : base(context)
        {
            SetBackgroundColor(Color.Transparent);
        }

        public SmartImageButton(SmartActivity activity, SButtonImage buttonImage, SMargin padding = null) : this(activity)
        {
            SetScaleType(ScaleType.FitCenter);
            SetAdjustViewBounds(true);
            if (padding != null)
            {
                SetPadding(padding.LeftDip, padding.TopDip, padding.RightDip, padding.BottomDip);
            }
            SetImageResource(activity.GetDrawableIdByButtonImage(buttonImage));
        }
    }
}
