/*
 * Sets the background of the edit text bound to the control with SControlId to the drawable named
 * by ResourceName.
 */
using System;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared;
using AndroidCommon;
using Android.Views;
using Android.Content;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetEditTextBackgroundResource_Elnoro : IBaseSAction
    {
        public int SControlId;
        public string ResourceName;


        public override bool Perform()
        {
            SmartActivity activity = (SmartActivity)SmartUtil.CurrentSmartForm;

            SControl sc = activity.Scm.SControls.Find(x => x.Id == SControlId);

            // The drawable is resolved by name on the calling thread. Only the view change runs on
            // the UI thread, as Android requires for updates to views.
            int resourceId = activity.GetResourceId(ResourceName, "drawable");

            activity.RunOnUiThread(() =>
            {
                SmartEditText editText = activity.FindSmartEditTextBySControl(sc);
                editText.SetBackgroundResource(resourceId);
            });

            return true;
        }
    }
}
