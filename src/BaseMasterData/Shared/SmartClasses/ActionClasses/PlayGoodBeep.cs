/*
 * Asks the current smart form to play its good-beep signal. The action takes no settings and
 * always returns true.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [Description("Spiele den Goodbeep ab")]
    public class PlayGoodBeep : IBaseSAction
    {
        public override bool Perform()
        {
            SmartUtil.CurrentSmartForm.PlayBeep(EBeep.GoodBeep);
            return true;
        }
    }
}
