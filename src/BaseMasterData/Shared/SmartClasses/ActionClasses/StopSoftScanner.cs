/*
 * Casts the current form to SmartActivity and stops its software scanner. The cast throws
 * InvalidCastException if the form is another type.
 */
#define __ANDROID__

using System;
using System.ComponentModel;
using AndroidCommon;
using BaseMasterData.Shared.Util;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [Description("Deaktiviere den Laserscanner des Geräts")]
    public class StopSoftScanner : IBaseSAction
    {
        public override bool Perform()
        {
            var currentActivity = (SmartActivity)SmartUtil.CurrentSmartForm;
            currentActivity.StopSoftScanner();

            return true;
        }
    }
}
