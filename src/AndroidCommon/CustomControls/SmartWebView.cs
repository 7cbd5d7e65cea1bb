/*
 * A WebView that keeps vertical drags for itself when its content is taller than the view.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;

namespace AndroidCommon.CustomControls
{
    public class SmartWebView : WebView
    {
        public SmartWebView(Context context) : base(context)
        { }

        public SmartWebView(Context context, IAttributeSet attrs) : base(context, attrs)
        { }

        public SmartWebView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        { }

        public SmartWebView(Context context, IAttributeSet attrs, int defStyleAttr, bool privateBrowsing) : base(context, attrs, defStyleAttr, privateBrowsing)
        { }

        public SmartWebView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        { }

        protected SmartWebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // When the scrollable content exceeds the measured height, parents such as an
            // enclosing scroll view are asked not to intercept the gesture. The web content then
            // scrolls instead of the page around it, while shorter content lets parents scroll
            // normally.
            if (ComputeVerticalScrollRange() > MeasuredHeight) RequestDisallowInterceptTouchEvent(true);
            return base.OnTouchEvent(e);
        }
    }
}
