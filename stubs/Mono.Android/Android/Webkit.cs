// Stand-in for Mono.Android (Xamarin.Android's Android binding): Android.Webkit. There is no browser engine here:
// a WebView keeps what it was asked to load (the console shows its address or the text of its HTML).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    public enum CacheModes { Default = -1, NoCache = 2, CacheElseNetwork = 1, CacheOnly = 3 }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class JavascriptInterfaceAttribute : Attribute { }

    public interface IWebResourceRequest { Android.Net.Uri Url { get; } bool IsForMainFrame { get; } string Method { get; } }
    sealed class WebResourceRequest : Java.Lang.Object, IWebResourceRequest
    {
        public WebResourceRequest(string url) { Url = Android.Net.Uri.Parse(url); }
        public Android.Net.Uri Url { get; }
        public bool IsForMainFrame => true;
        public string Method => "GET";
    }

    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
        public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
        public bool DomStorageEnabled { get; set; }
        public bool DatabaseEnabled { get; set; }
        public bool AllowContentAccess { get; set; }
        public bool MediaPlaybackRequiresUserGesture { get; set; } = true;
        public CacheModes CacheMode { get; set; }
        public void SetAppCacheEnabled(bool flag) { }
        public void SetGeolocationEnabled(bool flag) { }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => ShouldOverrideUrlLoading(view, request.Url.ToString());
        public virtual void OnPageFinished(WebView view, string url) { }
    }

    public class WebChromeClient : Java.Lang.Object
    {
        public interface ICustomViewCallback { void OnCustomViewHidden(); }
        public virtual void OnShowCustomView(View view, ICustomViewCallback callback) { }
        public virtual void OnHideCustomView() { }
        public virtual void OnProgressChanged(WebView view, int newProgress) { }
    }

    public class WebView : ViewGroup
    {
        public WebView(Context context) : base(context) { }
        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public WebView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public WebView(Context context, IAttributeSet attrs, int defStyleAttr, bool privateBrowsing) : base(context, attrs, defStyleAttr) { }
        public WebView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr) { }
        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        WebViewClient client;
        readonly Dictionary<string, Java.Lang.Object> interfaces = new Dictionary<string, Java.Lang.Object>();
        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }
        public string Title { get; private set; }
        internal string Html { get; private set; }
        public int Progress { get; private set; }
        public static void SetWebContentsDebuggingEnabled(bool enabled) { }
        public void SetWebViewClient(WebViewClient c) => client = c;
        /// <summary>
        /// The chrome client is dropped, so OnProgressChanged and the custom view calls never run,
        /// unlike Android.
        /// </summary>
        public void SetWebChromeClient(WebChromeClient c) { }
        public void AddJavascriptInterface(Java.Lang.Object obj, string name) => interfaces[name] = obj;
        public void LoadUrl(string url)
        {
            // The client is asked on every load after the first, unlike Android, whose WebView
            // does not call ShouldOverrideUrlLoading for loads the app starts with LoadUrl.
            if (Url != null && client != null && client.ShouldOverrideUrlLoading(this, new WebResourceRequest(url))) return;
            Url = url; Html = null; Loaded();
        }
        public void LoadData(string data, string mimeType, string encoding) { Url = "about:blank"; Html = data; Loaded(); }
        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) { Url = baseUrl ?? "about:blank"; Html = data; Loaded(); }
        void Loaded()
        {
            Progress = 100;
            var m = Html == null ? null : System.Text.RegularExpressions.Regex.Match(Html, "<title>(.*?)</title>", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            Title = m != null && m.Success ? m.Groups[1].Value : Url;
            var u = Url;
            Android.OS.Looper.MainLooper.Enqueue(() => client?.OnPageFinished(this, u), 0);
        }
        public void Reload() { if (Url != null) Loaded(); }
        /// <summary>The text the page shows (its HTML without tags), for the console.</summary>
        internal string PageText => Html == null ? Url : Android.Text.Html.FromHtml(System.Text.RegularExpressions.Regex.Replace(Html, "<(script|style)[^>]*>.*?</\\1>", "", System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.IgnoreCase)).ToString().Trim();
    }
}
