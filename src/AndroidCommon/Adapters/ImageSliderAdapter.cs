/*
 * A pager adapter that shows each image URI in a zoomable PhotoView, loaded by
 * UniversalImageLoader with in-memory caching and the no_picture2 drawable on failure. A null or
 * empty list becomes a single placeholder page that cannot be zoomed, and IsEmpty records that
 * there were no real images.
 */
using System.Collections.Generic;
using Android.Views;
using AndroidX.ViewPager.Widget;

using UniversalImageLoader.Core;
using UniversalImageLoader.Core.Listener;
using UniversalImageLoader.Core.Assist;

using Java.Lang;
using AndroidX.Core.Content;
using ImageViews.Photo;
using Android.Content;
using Android.App;

namespace AndroidCommon.Adapters
{
    public class ImageSliderAdapter : PagerAdapter
    {
        readonly Activity activity;
        readonly List<string> imageUris;
        readonly DisplayImageOptions options;

        const string placeholder = "-";

        /// <summary>
        /// True when the adapter was built with no images, even though Count is then 1.
        /// </summary>
        public bool IsEmpty;

        public ImageSliderAdapter(Activity activity, List<string> imageUris)
        {
            this.activity = activity;
            if (imageUris == null)
                imageUris = new List<string>();
            IsEmpty = imageUris.Count == 0;
            // A passed-in empty list gets the placeholder added to it directly, so the caller's
            // list changes as well.
            if (imageUris.Count == 0)
                imageUris.Add(placeholder);
            this.imageUris = imageUris;
            options = new DisplayImageOptions.Builder().CacheInMemory(true).ShowImageOnFail(Resource.Drawable.no_picture2).Build();
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object ob)
        {
            return view.Equals(ob);
        }

        public override int Count
        {
            get { return imageUris.Count; }
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            string uri = imageUris[position];
            // Zoom is turned off for the placeholder page only.
            PhotoView photoView = new PhotoView(activity) { Zoomable = uri != placeholder};
            ImageLoader.Instance.DisplayImage(uri, photoView, options);
            // -1 and -2 are the Android MATCH_PARENT width and WRAP_CONTENT height.
            container.AddView(photoView, -1, -2);
            return photoView;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object ob)
        {
            container.RemoveView((View)ob);
        }
    }
}
