/*
 * Marks the SControl with SControlId as validated and throws a ZalraRixException naming the id
 * when the current page has no such control.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [Description("Setzt ein bestimmtes SControl validiert")]
    public class SetValidated : IBaseSAction
    {
        public int SControlId;

        public override bool Perform()
        {
            SControl control = SmartUtil.CurrentScm.SControls.Find(x => x.Id == SControlId);
            if (control == null) throw new ZalraRixException($"SControl mit ID {SControlId} nicht gefunden!");

            control.SetValidated();
            return true;
        }
    }
}
