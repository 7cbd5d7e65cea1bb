using Android.Content;
using AndroidCommon.Listeners;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using ImageViews.Photo;
using UniversalImageLoader.Core;

namespace AndroidCommon.CustomControls
{
    /// <summary>
    /// Image view of the forms that loads its image through the image loader. It counts as
    /// loaded (and may be zoomed, when allowed) only once the loader reports success.
    /// </summary>
    public class SmartPhotoView : PhotoView
    {
        private bool zoomable;

        /// <summary>
        /// Set by SImageLoadingListener when the image has been loaded.
        /// </summary>
        public bool ImageLoaded;

        public string ImageUri { get; private set; }

        public SmartPhotoView(Context context) : this(context, false)
        {
        }

        public SmartPhotoView(Context context, bool zoomable) : base(context)
        {
            this.zoomable = zoomable;
            Zoomable = false;
        }

        public void DisplayImage(string imageUri)
        {
            if (string.IsNullOrEmpty(imageUri))
            {
                DisplayPlaceholder();
                return;
            }

            ImageUri = imageUri;
            ImageLoaded = false;
            Zoomable = false;
            DisplayImageOptions options = new DisplayImageOptions.Builder().CacheInMemory(true).ShowImageOnFail(Resource.Drawable.no_picture2).Build();
            ImageLoader.Instance.DisplayImage(imageUri, this, options, new SImageLoadingListener(zoomable));
        }

        /// <summary>
        /// Shows the image of an SImage. Its uri may hold placeholders, and "drawable://name"
        /// names a drawable of the app, which the loader wants as "drawable://id".
        /// </summary>
        public void DisplayImage(SImage sImage)
        {
            string imageUri = SmartUtil.ReplacePlaceholdersWithValues(sImage.ImageUri);
            const string drawableScheme = "drawable://";
            if (imageUri != null && imageUri.StartsWith(drawableScheme) && !int.TryParse(imageUri.Substring(drawableScheme.Length), out _))
            {
                imageUri = drawableScheme + Context.Resources.GetIdentifier(imageUri.Substring(drawableScheme.Length), "drawable", Context.PackageName);
            }
            DisplayImage(imageUri);
        }

        public void DisplayPlaceholder()
        {
            ImageUri = null;
            ImageLoaded = false;
            Zoomable = false;
            SetImageResource(Resource.Drawable.no_picture2);
        }

        /// <summary>
        /// Lets the user zoom the image with touch gestures once it is loaded.
        /// </summary>
        public void InitTouch()
        {
            zoomable = true;
            Zoomable = ImageLoaded;
        }

        /// <summary>
        /// Scales the image by scale around the point (focalX, focalY) of the view.
        /// </summary>
        public void ZoomTo(float scale, float focalX, float focalY)
        {
            PivotX = focalX;
            PivotY = focalY;
            ScaleX = scale;
            ScaleY = scale;
        }

        /// <summary>
        /// Drops any zoom, so the image shows as laid out.
        /// </summary>
        public void ResetMatrix()
        {
            ScaleX = 1f;
            ScaleY = 1f;
        }
    }
}
