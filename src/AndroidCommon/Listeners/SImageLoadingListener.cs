/*
 * Records the outcome of an image load on SmartPhotoView targets; started and cancelled loads
 * change nothing.
 */
using System;
using Android.Graphics;
using Android.Views;
using AndroidCommon.CustomControls;
using UniversalImageLoader.Core.Assist;
using UniversalImageLoader.Core.Listener;

namespace AndroidCommon.Listeners
{
    public class SImageLoadingListener : Java.Lang.Object, IImageLoadingListener
    {
        private readonly bool zoomable;

        public SImageLoadingListener(bool zoomable)
        {
            this.zoomable = zoomable;
        }

        public void OnLoadingCancelled(string imageUri, View view)
        {
        }

        public void OnLoadingComplete(string imageUri, View view, Bitmap loadedImage)
        {
            SetImageLoaded(view, true);
        }

        public void OnLoadingFailed(string imageUri, View view, FailReason failReason)
        {
            SetImageLoaded(view, false);
        }

        public void OnLoadingStarted(string imageUri, View view)
        {
        }

        private void SetImageLoaded(View view, bool loaded)
        {
            // Any other view type is left untouched.
            if (view is SmartPhotoView photoView)
            {
                photoView.ImageLoaded = loaded;
                // Zoom is enabled only for a loaded image in a listener built as zoomable. A
                // completed load with zoomable false, or any failed load, leaves zoom off.
                photoView.Zoomable = loaded && zoomable;
            }
        }
    }
}
