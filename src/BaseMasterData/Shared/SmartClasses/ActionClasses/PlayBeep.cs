/*
 * Plays the configured beep, GoodBeep unless set otherwise, passes WaitUntilFinished to the form's
 * PlayBeep and always returns true.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [Description("Spiele einen Beep ab")]
    public class PlayBeep : IBaseSAction
    {
        public bool WaitUntilFinished;

        public EBeep Beep = EBeep.GoodBeep;

        public override bool Perform()
        {
            SmartUtil.CurrentSmartForm.PlayBeep(Beep, WaitUntilFinished);
            return true;
        }
    }
}
