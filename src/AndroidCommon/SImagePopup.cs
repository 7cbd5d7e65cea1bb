/*
 * Shows a single image, given by URI, in a dialog, with a square cancel button at the top right
 * that dismisses it. The URI is kept both in a field and in the fragment Arguments. When the
 * system re-creates the fragment through the empty constructor, OnCreate can then restore the URI
 * and the host activity, which must be a SmartActivity. OnCreateDialog builds and shows the
 * dialog, and OnCreateView builds its content from code.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using ConfigChanges = Android.Content.PM.ConfigChanges;
using DialogFragment = Android.App.DialogFragment;
using BaseMasterData.Shared.Util;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared;

namespace AndroidCommon
{
    [Activity(ConfigurationChanges = ConfigChanges.Mcc | ConfigChanges.Mnc | ConfigChanges.Locale | ConfigChanges.Touchscreen | ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden | ConfigChanges.Navigation | ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.UiMode | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize | ConfigChanges.Density | ConfigChanges.LayoutDirection | ConfigChanges.FontScale)]
    public class SImagePopup : DialogFragment
    {
        /// <summary>
        /// This is null after the system re-creates the fragment, until OnCreate reads it from
        /// Activity.
        /// </summary>
        private SmartActivity activity;
        private string imageUri;

        /// <summary>
        /// Android calls this parameterless constructor when it restores the fragment, so both
        /// fields start null here.
        /// </summary>
        public SImagePopup()
        {
        }

        public SImagePopup(SmartActivity activity, string imageUri)
        {
            this.activity = activity;
            this.imageUri = imageUri;
            var args = new Bundle();
            // The key "imageUri" must match the one read back in OnCreate.
            args.PutString("imageUri", imageUri);
            Arguments = args;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The host must be a SmartActivity: otherwise the cast gives null, and the later calls
            // on activity throw.
            if (activity == null)
                activity = Activity as SmartActivity;
            if (imageUri == null && Arguments != null)
                imageUri = Arguments.GetString("imageUri");
        }

        public override Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // The dialog is shown before it is returned, so its window and decor view are ready
            // for ApplyHideNavigation.
            var dialog = new AlertDialog.Builder(Activity).Show();
            activity.ApplyHideNavigation(dialog.Window.DecorView);
            return dialog;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var layout = new RelativeLayout(activity)
            {
                LayoutParameters = new RelativeLayout.LayoutParams(
                    ViewGroup.LayoutParams.MatchParent,
                    ViewGroup.LayoutParams.MatchParent),
                MotionEventSplittingEnabled = false
            };

            var imageView = new SmartPhotoView(activity, true)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
            };
            imageView.SetScaleType(ImageView.ScaleType.FitCenter);
            imageView.SetAdjustViewBounds(true);
            imageView.DisplayImage(imageUri);
            layout.AddView(imageView);

            // The button is added after the image, so RelativeLayout draws it on top. It is sized
            // with ConvertDip(60) and pinned to the parent's right edge.
            var cancelButton = new SmartImageButton(activity);
            var cancelParams = new RelativeLayout.LayoutParams((int)activity.ConvertDip(60), (int)activity.ConvertDip(60));
            cancelParams.AddRule(LayoutRules.AlignParentRight);
            cancelButton.LayoutParameters = cancelParams;
            cancelButton.SetScaleType(ImageView.ScaleType.FitCenter);
            cancelButton.SetImageResource(Resource.Drawable.cancel);
            cancelButton.Click += async (sender, args) =>
            {
                // When SmartUtil.DoubleClicked(cancelButton) returns true, the click is ignored.
                if (SmartUtil.DoubleClicked(cancelButton))
                    return;

                // Dismiss runs 100 ms after the click. Because await resumes on the captured UI
                // context, Dismiss is still called on the UI thread.
                await System.Threading.Tasks.Task.Delay(100);
                Dismiss();
            };
            layout.AddView(cancelButton);

            return layout;
        }
    }
}
