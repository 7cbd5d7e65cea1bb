/*
 * A WebView that only displays content. Every constructor ends in Init, which turns off clicks,
 * long clicks and focus, and touch dispatch is cut off so the page never receives touches.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;

namespace AndroidCommon.CustomControls
{
    public class NonClickableWebView : WebView
    {
        /// <summary>
        /// The Xamarin runtime uses this constructor when it wraps an existing Java instance, and
        /// Init runs here too.
        /// </summary>
        protected NonClickableWebView(System.IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership)
        {
            Init();
        }

        public NonClickableWebView(Context context) : base(context)
        {
            Init();
        }

        public NonClickableWebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        public NonClickableWebView(Context context, IAttributeSet attrs, int defStyleAttr) : base(
            context, attrs, defStyleAttr)
        {
            Init();
        }

        public NonClickableWebView(Context context, IAttributeSet attrs, int defStyleAttr, bool privateBrowsing) :
            base(context, attrs, defStyleAttr, privateBrowsing)
        {
            Init();
        }

        public NonClickableWebView(
            Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(
            context, attrs, defStyleAttr, defStyleRes)
        {
            Init();
        }

        private void Init()
        {
            Clickable = false;
            LongClickable = false;
            Focusable = false;
            FocusableInTouchMode = false;
        }

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            // Returning false without calling the base means no touch reaches the page and the
            // event counts as unhandled, which leaves it to the parent views.
            return false;
        }
    }
}
