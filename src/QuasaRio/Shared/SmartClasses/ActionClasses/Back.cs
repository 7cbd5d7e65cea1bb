/*
 * Goes one page back from the current smart form, which must be a SmartActivity or the cast
 * throws.
 */
#region

using System;
using System.ComponentModel;
using AndroidCommon;
using AndroidCommon.Activities;
using BaseMasterData.Shared.Util;

#endregion

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [Description("Gehe eine Seite zurück")]
    public class Back : IBaseSAction
    {
        public override bool Perform()
        {
            var activity = (SmartActivity)SmartUtil.CurrentSmartForm;

            // The main menu handles back itself and always counts as success; other forms block on
            // Back(true) and return its result.
            if (activity is SmartMainMenuActivity mainMenu)
            {
                mainMenu.OnBackPressed();

                return true;
            }

            return SmartUtil.CurrentSmartForm.Back(true).Result;
        }
    }
}
