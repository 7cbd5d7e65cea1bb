/*
 * A ViewPager whose touch handling swallows any exception thrown by the base implementation.
 */
using Android.Content;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace AndroidCommon.CustomControls
{
    public class SmartViewPager : ViewPager
    {
        public SmartViewPager(Context context) : base(context)
        { }

        public override bool OnTouchEvent(MotionEvent e)
        {
            try
            {
                return base.OnTouchEvent(e);
            }
            catch
            {
                // A failed touch or intercept is reported as not handled instead of propagating
                // the exception.
                return false;
            }
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            try
            {
                return base.OnInterceptTouchEvent(ev);
            }
            catch
            {
                return false;
            }
        }
    }
}
