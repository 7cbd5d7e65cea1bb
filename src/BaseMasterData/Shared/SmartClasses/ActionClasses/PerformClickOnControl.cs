/*
 * Simulates a tap on a configured control: finds the SControl by id in the current screen model,
 * casts the current form to the Android SmartActivity, looks up its view and posts PerformClick to
 * the UI thread, returning true before the click runs.
 */
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable()]
    public class PerformClickOnControl : IBaseSAction
    {
        public int SControlId;


        public override bool Perform()
        {
            var sControl = SmartUtil.CurrentScm.SControls.Find(x => x.Id == SControlId);
            var activity = (AndroidCommon.SmartActivity)SmartUtil.CurrentSmartForm;
            var control = activity.FindControlViewBySControl(sControl);
            activity.RunOnUiThread(() => control.PerformClick());
            return true;
        }
    }
}
