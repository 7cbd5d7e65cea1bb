/*
 * Draws a filled, anti-aliased dot in the colour given to the constructor on a transparent
 * background.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Color = Android.Graphics.Color;

namespace AndroidCommon.CustomControls
{
    public class IndicatorDot : View
    {
        private readonly Paint paint;

        public IndicatorDot(Context context, Color color) : base(context)
        {
            paint = new Paint
            {
                Color = color,
                AntiAlias = true
            };
        }

        protected override void OnDraw(Canvas canvas)
        {
            canvas.DrawColor(Color.Transparent);
            // The dot has radius 10 at (20,20) in raw pixels, so it needs a 30 by 30 pixel area to
            // show whole.
            canvas.DrawCircle(20, 20, 10, paint);
        }
    }
}
