/*
 * Sizes a view whose background is a fixed drawable so that the drawable keeps its aspect ratio.
 * It uses either a fixed 70dp height with a matching width, or the full offered width with a
 * matching height. Only the two-argument constructor sets the flag, so views built from XML
 * attributes always use the full-width mode.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using AndroidX.Core.Content;

namespace AndroidCommon.CustomControls
{
    public sealed class SeldanixHeaderView : View
    {
        private readonly bool dontUpscale;

        public SeldanixHeaderView(Context context, bool dontUpscale) : base(context)
        {
            this.dontUpscale = dontUpscale;
            SetBackgroundResource(Resource.Drawable.seldanix_menu_header);
        }

        public SeldanixHeaderView(Context context, IAttributeSet attrs) : base(context, attrs) { SetBackgroundResource(Resource.Drawable.seldanix_menu_header); }

        public SeldanixHeaderView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { SetBackgroundResource(Resource.Drawable.seldanix_menu_header); }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            var drawable = ContextCompat.GetDrawable(Context, Resource.Drawable.seldanix_menu_header);

            int height, width;
            if (dontUpscale)
            {
                // Example: a 400x100 drawable at density 2 gives a height of 140 px and a width of
                // 140*400/100 = 560 px. Multiplying before dividing keeps the integer result
                // precise.
                height = (int) TypedValue.ApplyDimension(ComplexUnitType.Dip, 70, Resources.DisplayMetrics);
                width = height * drawable.IntrinsicWidth / drawable.IntrinsicHeight;
            }
            else
            {
                width = MeasureSpec.GetSize(widthMeasureSpec);
                height = width * drawable.IntrinsicHeight / drawable.IntrinsicWidth;
            }

            SetMeasuredDimension(width, height);
        }
    }
}
