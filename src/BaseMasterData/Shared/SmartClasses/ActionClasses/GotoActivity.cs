/*
 * Navigates from the current smart activity. A non-zero PageId shows that page with the current
 * control manager; a PageId of 0 starts a new Android activity of ActivityType.
 */
using System;
using Android.Content;
using AndroidCommon;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [Obsolete]
    public class GotoActivity : IBaseSAction
    {
        /// <summary>
        /// Marked NonSerialized, so serialization that honors this attribute does not carry it; it
        /// must be set at runtime for the intent branch.
        /// </summary>
        [NonSerialized] public Type ActivityType;

        public int PageId;

        public override bool Perform()
        {
            var activity = ((SmartActivity) SmartUtil.CurrentSmartForm);
            activity.HideKeyboard();
            if (PageId != 0)
            {
                activity.ShowPage(PageId, SmartUtil.CurrentScm, true).Wait();
            }
            else
            {
                // The current control manager is cleared before leaving for the other activity.
                SmartUtil.CurrentScm = null;
                var my_Intent = new Intent(activity, ActivityType);
                my_Intent.PutExtra("ShowSlideAnimation", true);
                activity.StartActivity(my_Intent);
            }

            return true;
        }
    }
}
