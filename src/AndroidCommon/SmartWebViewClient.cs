/*
 * Decides how link navigation inside a WebView is handled. Both ShouldOverrideUrlLoading overloads
 * pass the URL to HandleUrlLoading, which opens mailto links as a send-to intent and tel links in
 * the dialer. Other URLs load in the same view unless OverrideUrlLoading is true, in which case
 * they are dropped.
 */
using Android.Content;
using Android.Webkit;
using Android.Net;
using System;

namespace AndroidCommon
{
    public class SmartWebViewClient : WebViewClient
    {
        private readonly SmartActivity activity;
        /// <summary>
        /// When true, ordinary URLs are neither loaded nor passed on.
        /// </summary>
        public bool OverrideUrlLoading = false;

        public SmartWebViewClient(SmartActivity activity)
        {
            this.activity = activity;
        }

        [Obsolete]
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            return HandleUrlLoading(view, url);
        }

        public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
        {
            return HandleUrlLoading(view, request.Url.ToString());
        }

        private bool HandleUrlLoading(WebView view, string url)
        {
            // The prefix match is case-sensitive, so "MAILTO:x" takes the load branch. A return of
            // true tells the WebView the URL was handled, and this includes the mailto and tel
            // cases.
            if (url.StartsWith("mailto:"))
                activity.StartActivity(new Intent(Intent.ActionSendto, Android.Net.Uri.Parse(url)));
            else if (url.StartsWith("tel:"))
                activity.StartActivity(new Intent(Intent.ActionDial, Android.Net.Uri.Parse(url)));
            else if (!OverrideUrlLoading)
            {
                view.LoadUrl(url);
                return false;
            }
            return true;
        }
    }
}
