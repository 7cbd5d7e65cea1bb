/*
 * Binds the current activity's GUI control to the SControl with SControlId through the activity's
 * DataBindGuiControlWithSControl.
 */
using System;
using AndroidCommon;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class DataBindGuiControlWithSControl : IBaseSAction
    {
        public int? SControlId;

        public override bool Perform()
        {
            // The cast requires the current form to be a SmartActivity and throws
            // InvalidCastException otherwise.
            SmartActivity activity = (SmartActivity)SmartUtil.CurrentSmartForm;
            SControl activitySControl = SmartUtil.CurrentScm.SControls.Find(x => x.Id == SControlId);
            activity.DataBindGuiControlWithSControl(activitySControl);

            return true;
        }
    }
}
