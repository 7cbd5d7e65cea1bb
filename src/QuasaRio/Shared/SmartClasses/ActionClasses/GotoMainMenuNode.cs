/*
 * Shows a given main menu node; valid only when the current form is the main menu activity,
 * otherwise it throws.
 */
#region

using System;
using AndroidCommon;
using AndroidCommon.Activities;
using BaseMasterData.Shared.Util;

#endregion

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class GotoMainMenuNode : IBaseSAction
    {
        public int MainMenuNodeId;

        public override bool Perform()
        {
            // A form that is not a SmartActivity fails at this cast instead.
            var activity = (SmartActivity)SmartUtil.CurrentSmartForm;

            if (!(activity is SmartMainMenuActivity mainMenu))
            {
                throw new ZalraRixException("Action nur im Hauptmenü möglich!");
            }

            mainMenu.ShowMainMenuNode(MainMenuNodeId);

            return true;
        }
    }
}
