/*
 * Changes whether one control, found by page id and control id, accepts input. It sets IsEditable
 * and then asks SmartUtil to apply it.
 */
#define __ANDROID__

using System;
using BaseMasterData.Shared;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetSControlEditability : IBaseSAction
    {
        public int PageId = -1; // -1 = 'CurrentSmartForm'
        public int SControlId;
        public bool IsEditable;

        public override bool Perform()
        {
            // PageId -1 targets the current form. The cast requires the control to be an
            // SControlIO.
            var sControl = (SControlIO)SmartUtil.FindSControl(null, PageId, SControlId);

            sControl.IsEditable = IsEditable;
            // The flag must be set before this call, because the toggle applies the value already
            // stored.
            SmartUtil.ToggleSControlEditability(sControl);

            return true;
        }
    }
}
