/*
 * Shows or hides one control on a page by writing either IsHiding or IsVisible, then applying the
 * change through SmartUtil.
 */
#define __ANDROID__

using System;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetSControlVisibility : IBaseSAction
    {
        public int PageId = -1; // -1 = 'CurrentSmartForm'
        public int SControlId;
        public bool IsVisible;

        // If set, 'IsHiding' is set instead of 'IsVisible'.
        public bool UseIsHiding = true;

        public override bool Perform()
        {
            var sControl = SmartUtil.FindSControl(null, PageId, SControlId);

            // With UseIsHiding, the default, the inverse of IsVisible goes to IsHiding and
            // IsVisible is left as it is. Otherwise IsVisible is written directly.
            if (UseIsHiding)
                sControl.IsHiding = !IsVisible;
            else
                sControl.IsVisible = IsVisible;

            SmartUtil.ToggleSControlVisibility(sControl);

            return true;
        }
    }
}
