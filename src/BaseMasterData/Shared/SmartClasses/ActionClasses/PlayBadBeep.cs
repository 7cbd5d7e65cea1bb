/*
 * Asks the current smart form to play its bad-beep signal. The action has no settings and always
 * returns true.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [Description("Spiele den BadBeep ab")]
    public class PlayBadBeep : IBaseSAction
    {
        public override bool Perform()
        {
            SmartUtil.CurrentSmartForm.PlayBeep(EBeep.BadBeep);
            return true;
        }
    }
}
