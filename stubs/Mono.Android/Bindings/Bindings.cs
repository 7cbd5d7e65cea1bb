// Stand-in for the Java-library bindings the app calls: Universal Image Loader, PhotoView and the YouTube
// Android Player API. Only the called members, on the Android stand-in of this assembly.
using System;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using UniversalImageLoader.Core.Assist;
using UniversalImageLoader.Core.Listener;

namespace UniversalImageLoader.Core
{
    public class DisplayImageOptions : Java.Lang.Object
    {
        internal bool cacheInMemory, considerExifParams;
        internal int imageOnFail;
        internal Bitmap.Config bitmapConfig = Bitmap.Config.Argb8888;
        internal Assist.ImageScaleType imageScaleType = Assist.ImageScaleType.InSamplePowerOf2;

        public class Builder : Java.Lang.Object
        {
            readonly DisplayImageOptions o = new DisplayImageOptions();
            public Builder CacheInMemory(bool cacheInMemory) { o.cacheInMemory = cacheInMemory; return this; }
            public Builder ShowImageOnFail(int imageRes) { o.imageOnFail = imageRes; return this; }
            public Builder ConsiderExifParams(bool considerExifParams) { o.considerExifParams = considerExifParams; return this; }
            public Builder BitmapConfig(Bitmap.Config bitmapConfig) { o.bitmapConfig = bitmapConfig; return this; }
            public Builder ImageScaleType(Assist.ImageScaleType imageScaleType) { o.imageScaleType = imageScaleType; return this; }
            /// <summary>
            /// considerExifParams, bitmapConfig and imageScaleType are kept but never used by this
            /// stub's decoding, unlike the real library, which samples and rotates images by them.
            /// </summary>
            public DisplayImageOptions Build() => new DisplayImageOptions
            {
                cacheInMemory = o.cacheInMemory, considerExifParams = o.considerExifParams, imageOnFail = o.imageOnFail,
                bitmapConfig = o.bitmapConfig, imageScaleType = o.imageScaleType
            };
        }
    }

    public class ImageLoaderConfiguration : Java.Lang.Object
    {
        internal DisplayImageOptions defaultOptions;
        internal Context context;

        public class Builder : Java.Lang.Object
        {
            readonly ImageLoaderConfiguration c = new ImageLoaderConfiguration();
            public Builder(Context context) { c.context = context; }
            public Builder DefaultDisplayImageOptions(DisplayImageOptions options) { c.defaultOptions = options; return this; }
            public ImageLoaderConfiguration Build() => c;
        }
    }

    /// <summary>
    /// Loads an image from a file://, drawable://, assets:// or http(s):// uri into an ImageView, then tells the
    /// listener; on failure it shows the options' fail image. Images loaded with CacheInMemory are kept by uri.
    /// </summary>
    public class ImageLoader : Java.Lang.Object
    {
        public static ImageLoader Instance { get; } = new ImageLoader();
        ImageLoaderConfiguration configuration;
        readonly System.Collections.Generic.Dictionary<string, Bitmap> memoryCache = new System.Collections.Generic.Dictionary<string, Bitmap>();

        public void Init(ImageLoaderConfiguration configuration)
        {
            if (this.configuration == null) this.configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
        }

        public void DisplayImage(string uri, ImageView imageView) => DisplayImage(uri, imageView, null, null);
        public void DisplayImage(string uri, ImageView imageView, DisplayImageOptions options) => DisplayImage(uri, imageView, options, null);
        public void DisplayImage(string uri, ImageView imageView, IImageLoadingListener listener) => DisplayImage(uri, imageView, null, listener);

        /// <summary>
        /// This stub loads and decodes on the calling thread, downloads included, and calls the
        /// listener before returning; the real loader works on background threads.
        /// </summary>
        public void DisplayImage(string uri, ImageView imageView, DisplayImageOptions options, IImageLoadingListener listener)
        {
            if (configuration == null) throw new InvalidOperationException("ImageLoader must be init with configuration before using");
            options = options ?? configuration.defaultOptions ?? new DisplayImageOptions();
            listener?.OnLoadingStarted(uri, imageView);
            if (string.IsNullOrEmpty(uri))
            {
                Fail(uri, imageView, options, listener, new FailReason(FailReason.FailType.Unknown, null));
                return;
            }
            if (uri.StartsWith("drawable://") && int.TryParse(uri.Substring(11), out var resId) && resId != 0)
            {
                imageView.SetImageResource(resId);
                listener?.OnLoadingComplete(uri, imageView, null);
                return;
            }
            try
            {
                Bitmap bitmap;
                lock (memoryCache) memoryCache.TryGetValue(uri, out bitmap);
                if (bitmap == null)
                {
                    using (var stream = Open(uri)) bitmap = BitmapFactory.DecodeStream(stream);
                    if (bitmap == null) { Fail(uri, imageView, options, listener, new FailReason(FailReason.FailType.DecodingError, null)); return; }
                    if (options.cacheInMemory) lock (memoryCache) memoryCache[uri] = bitmap;
                }
                imageView.SetImageBitmap(bitmap);
                listener?.OnLoadingComplete(uri, imageView, bitmap);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is System.Net.WebException || e is NotSupportedException)
            {
                Fail(uri, imageView, options, listener, new FailReason(FailReason.FailType.IoError, new Java.Lang.Throwable(e.Message)));
            }
        }

        Stream Open(string uri)
        {
            if (uri.StartsWith("file://")) return File.OpenRead(Uri.UnescapeDataString(uri.Substring(7)));
            if (uri.StartsWith("assets://")) return configuration.context.Assets.Open(uri.Substring(9));
            if (uri.StartsWith("http://") || uri.StartsWith("https://")) using (var web = new System.Net.WebClient()) return new MemoryStream(web.DownloadData(uri));
            throw new NotSupportedException("UIL doesn't support scheme(protocol) by default [" + uri + "]");
        }

        static void Fail(string uri, ImageView imageView, DisplayImageOptions options, IImageLoadingListener listener, FailReason reason)
        {
            if (options.imageOnFail != 0) imageView.SetImageResource(options.imageOnFail);
            listener?.OnLoadingFailed(uri, imageView, reason);
        }
    }
}

namespace UniversalImageLoader.Core.Assist
{
    public enum ImageScaleType { None, NoneSafe, InSampleInt, InSamplePowerOf2, Exactly, ExactlyStretched }

    public class FailReason : Java.Lang.Object
    {
        public enum FailType { IoError, DecodingError, NetworkDenied, OutOfMemory, Unknown }
        public FailReason(FailType type, Java.Lang.Throwable cause) { Type = type; Cause = cause; }
        public FailType Type { get; }
        public Java.Lang.Throwable Cause { get; }
    }
}

namespace UniversalImageLoader.Core.Listener
{
    public interface IImageLoadingListener
    {
        void OnLoadingStarted(string imageUri, View view);
        void OnLoadingFailed(string imageUri, View view, FailReason failReason);
        void OnLoadingComplete(string imageUri, View view, Bitmap loadedImage);
        void OnLoadingCancelled(string imageUri, View view);
    }
}

namespace ImageViews.Photo
{
    /// <summary>An ImageView that can be zoomed; its image is shown fit to the view's centre.</summary>
    public class PhotoView : ImageView
    {
        public PhotoView(Context context) : base(context) { }
        public PhotoView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public class ScaleChangeEventArgs : EventArgs
        {
            public ScaleChangeEventArgs(float scaleFactor, float focusX, float focusY) { ScaleFactor = scaleFactor; FocusX = focusX; FocusY = focusY; }
            public float ScaleFactor { get; }
            public float FocusX { get; }
            public float FocusY { get; }
        }

        public event EventHandler<ScaleChangeEventArgs> ScaleChange;

        /// <summary>
        /// Zoomable is only stored and ScaleChange is never raised in this stub, which has no pinch
        /// zoom, so DisplayRect is always the fitted rectangle, unlike the real PhotoView.
        /// </summary>
        public bool Zoomable { get; set; } = true;

        /// <summary>Where the image is drawn in the view, or null without an image.</summary>
        public RectF DisplayRect
        {
            get
            {
                var d = Drawable;
                if (d == null || d.IntrinsicWidth <= 0 || d.IntrinsicHeight <= 0) return null;
                float dw = d.IntrinsicWidth, dh = d.IntrinsicHeight;
                if (Width <= 0 || Height <= 0) return new RectF(0, 0, dw, dh);
                float s = Math.Min(Width / dw, Height / dh), w = dw * s, h = dh * s;
                return new RectF((Width - w) / 2, (Height - h) / 2, (Width + w) / 2, (Height + h) / 2);
            }
        }
    }
}

namespace YouTube.Player
{
    public interface IYouTubePlayer
    {
        void CuePlaylist(string playlistId);
        void CueVideo(string videoId);
    }

    public interface IYouTubePlayerProvider { }

    /// <summary>Why a player could not be initialised.</summary>
    public sealed class YouTubeInitializationResult : Java.Lang.Object { }

    public interface IYouTubePlayerOnInitializedListener
    {
        void OnInitializationSuccess(IYouTubePlayerProvider provider, IYouTubePlayer player, bool wasRestored);
        void OnInitializationFailure(IYouTubePlayerProvider provider, YouTubeInitializationResult error);
    }
}
