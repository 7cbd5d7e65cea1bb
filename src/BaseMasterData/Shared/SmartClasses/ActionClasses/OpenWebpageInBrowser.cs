/*
 * Opens the configured Uri from the current form, which is cast to SmartActivity, so any other
 * form type throws here. The string is parsed with Android's Uri.Parse and then handed either to a
 * plain view intent or to a Custom Tab that shows the page title, uses a fixed toolbar colour and
 * plays slide animations.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using System;
using Android.Content;
using AndroidCommon;
using AndroidX.Browser.CustomTabs;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class OpenWebpageInBrowser : IBaseSAction
    {
        #region Attributes

        public string Uri;
        public bool UseExternalBrowser;

        #endregion

        public override bool Perform()
        {
            SmartActivity context = (SmartActivity)SmartUtil.CurrentSmartForm;

            Android.Net.Uri uri = Android.Net.Uri.Parse(this.Uri);

            // True leaves the choice of app to Android through an ACTION_VIEW intent. False keeps
            // the page inside a Custom Tab launched from this activity.
            if (this.UseExternalBrowser)
            {
                Intent intent = new Intent(Intent.ActionView, uri);
                context.StartActivity(intent);
            }
            else
            {
                CustomTabsIntent.Builder intentBuilder = new CustomTabsIntent.Builder();

                // Begin customizing
                // set toolbar color and/or setting custom actions before invoking build()
                // Documentation: http://developer.android.com/reference/android/support/customtabs/CustomTabsIntent.Builder.html
                intentBuilder.SetShowTitle(true);
                intentBuilder.SetToolbarColor(0xD02A2A);
                // The start and exit animation pairs come from the app's own animation resources.
                intentBuilder.SetStartAnimations(context, Resource.Animation.anim_slide_in_left, Resource.Animation.anim_slide_out_left);
                intentBuilder.SetExitAnimations(context, Resource.Animation.anim_slide_in_right, Resource.Animation.anim_slide_out_right);

                // End Customizing

                CustomTabsIntent customTabsIntent = intentBuilder.Build();
                customTabsIntent.LaunchUrl(context, uri);
            }
            return true;
        }
    }
}
