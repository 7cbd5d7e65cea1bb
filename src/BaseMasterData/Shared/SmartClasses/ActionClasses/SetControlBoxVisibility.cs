/*
 * Shows or hides the capture box of the current smart form, which must be a SmartActivity.
 */
using AndroidCommon;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetControlBoxVisibility : IBaseSAction
    {
        public bool IsVisible;
        public override bool Perform()
        {
            var activity = ((SmartActivity)SmartUtil.CurrentSmartForm);
            // The change is posted to the UI thread; Gone hides the box without keeping its layout
            // space.
            activity.RunOnUiThread(() =>
            {
                activity.CaptureBox!.Visibility = IsVisible ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
            });

            return true;
        }
    }
}
