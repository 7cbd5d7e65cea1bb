/*
 * When the current control is an SControlIO with SelectAllIfGotFocus set, selects its whole
 * content on the main thread. The action returns true in every case.
 */
using System;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SelectAll : IBaseSAction
    {
        public override bool Perform()
        {
            if (!(SmartUtil.CurrentSControl is SControlIO sIO) || !sIO.SelectAllIfGotFocus) return true;
            // Marshalled to the main thread because the selection is performed by the form.
            SmartUtil.CurrentSmartForm.RunOnMainThread(() => SmartUtil.CurrentSmartForm.SelectAll(SmartUtil.CurrentSControl as SControlIO));

            return true;
        }
    }
}
