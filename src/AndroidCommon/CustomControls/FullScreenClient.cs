/*
 * Swaps a web page's full-screen view, such as HTML video, into the activity's outermost layout.
 * Showing stores the view, stretches it, hides the normal content and the action bar and lets the
 * sensor pick the orientation. Hiding undoes each of those steps, restores the activity's
 * orientation and reloads the page. Hiding removes whatever view the last show stored.
 */
using Android.Views;
using Android.Webkit;
using Android.Widget;
using static Android.Views.ViewGroup;

namespace AndroidCommon.CustomControls
{
    public class FullScreenClient : WebChromeClient
    {
        private readonly SmartActivity activity;
        /// <summary>
        /// -1 by -1 is match_parent in both directions, so the custom view fills its parent and is
        /// centred.
        /// </summary>
        private readonly LayoutParams matchParentLayout = new FrameLayout.LayoutParams(-1, -1) { Gravity = GravityFlags.Center };

        private readonly WebView webView;

        private View customView;

        public FullScreenClient( SmartActivity activity, WebView webView)
        {
            this.activity = activity;
            this.webView = webView;
        }

        public override void OnShowCustomView(View view, ICustomViewCallback callback)
        {
            this.customView = view;
            view.LayoutParameters = this.matchParentLayout;
            activity.RootRootRootRootLayout.AddView(view);
            activity.RootRootLayout.Visibility = ViewStates.Gone;
            activity.RequestedOrientation = Android.Content.PM.ScreenOrientation.Sensor;
            activity.CurrentScreenOrientation = null;
            activity.SupportActionBar.Hide();
        }

        public override void OnHideCustomView()
        {
            activity.RootRootLayout.Visibility = ViewStates.Visible;
            activity.RootRootRootRootLayout.RemoveView(customView);
            this.customView = null;
            activity.ApplyScreenOrientation();
            activity.SupportActionBar.Show();
            webView.Reload();
        }
    }
}
