using AndroidCommon.CustomControls;

namespace AndroidCommon
{
    public static class ActionHelper
    {
        /// <summary>
        /// Shows the progress drawable in the view until the image loader (with its memory cache)
        /// has loaded the image of imageUri.
        /// </summary>
        public static void DisplayImageWithProgressAndCaching(SmartPhotoView photoView, string imageUri)
        {
            photoView.SetImageResource(Resource.Drawable.cs_progress_indeterminate);
            photoView.DisplayImage(imageUri);
        }
    }
}
