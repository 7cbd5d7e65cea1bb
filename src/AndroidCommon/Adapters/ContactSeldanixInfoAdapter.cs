/*
 * A pager adapter with one page for each info entry of a store app, sorted by Position. Each page
 * is a centred LinearLayout. A "youtube" or "youtube-playlist" entry gives a WebView that embeds
 * the YouTube player. An "html" entry gives a scrollable WebView that renders the content. Any
 * other type gives an empty page. Each page view is added to the container when it is created,
 * removed when it is destroyed, and used as its own key object.
 */
using System;
using System.Linq;
using Android.Text.Method;
using Android.Text.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidCommon.CustomControls;
using AndroidX.Core.Widget;
using AndroidX.ViewPager.Widget;
using BaseMasterData.Shared.Data;

namespace AndroidCommon.Adapters
{
    public class ContactSeldanixInfoAdapter : PagerAdapter
    {
        readonly SmartActivity activity;
        readonly CsStoreApp storeApp;

        public ContactSeldanixInfoAdapter(SmartActivity activity, CsStoreApp storeApp)
        {
            this.activity = activity;
            // Sorts the store app's own list in place, so the caller sees the new order too; a
            // null list stays null and Count becomes 0.
            storeApp.AppInfos = storeApp.AppInfos?.OrderBy(x => x.Position).ToList();
            this.storeApp = storeApp;
        }

        public override int Count => storeApp.AppInfos?.Count ?? 0;

        public override bool IsViewFromObject(View view, Java.Lang.Object ob)
        {
            return view.Equals(ob);
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            LinearLayout layout = new LinearLayout(activity) { Id = new Random().Next() };
            layout.SetGravity(GravityFlags.Center);
            try
            {
                var appInfo = this.storeApp.AppInfos[position];
                switch (appInfo.ContentType)
                {
                    case "youtube":
                    case "youtube-playlist":
                        // The view id is the page position.
                        WebView webView = new WebView(activity) { Id = position };

                        webView.Settings.JavaScriptEnabled = true;

                        //Needed for full screen movies:
                        webView.SetWebChromeClient(new FullScreenClient(activity, webView));

                        // Playlist content is put after "videoseries?", so content "list=ABC"
                        // embeds "videoseries?list=ABC"; a single video uses the content as the
                        // video id.
                        string videoUrl = appInfo.ContentType == "youtube-playlist"
                            ? $"videoseries?{appInfo.Content}"
                            : appInfo.Content;
                        // The wrapper div's bottom padding of 54% of its width keeps the player at
                        // a fixed aspect ratio, and the iframe fills the div.
                        webView.LoadData(
                            "<html><body style='margin:0;padding:0;'><div style='position: relative; padding-bottom: 54%;'><iframe style='position: absolute; top: 0; left: 0; width: 100%; height: 100%;' src='https://www.youtube.com/embed/" +
                            videoUrl + "' frameborder='0' allowfullscreen></iframe></div></body></html>", "text/html",
                                "utf-8");

                        layout.AddView(webView);
                        break;
                    case "html":
                        // HTML pages sit in a NestedScrollView and use SmartWebViewClient for
                        // their page handling.
                        var scrollView = new NestedScrollView(activity);
                        var htmlView = new WebView(activity);
                        htmlView.SetWebViewClient(new SmartWebViewClient(activity));
                        htmlView.LoadData(appInfo.Content, "text/html", "utf-8");
                        scrollView.AddView(htmlView);
                        layout.AddView(scrollView);
                        break;
                }
            }
            catch
            {
                // ignore
            }

            // The page is added even if building its content failed, so the pager always gets a
            // view for every position.
            container.AddView(layout);

            return layout;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object ob)
        {
            container.RemoveView((View)ob);
        }
    }
}
