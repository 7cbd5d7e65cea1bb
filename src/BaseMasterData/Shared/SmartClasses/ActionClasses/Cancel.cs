/*
 * Asks an important yes/no question and, only on Yes, goes back from the current form, returning
 * the outcome of that navigation.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.Util;

    [Serializable]
    [System.ComponentModel.DescriptionAttribute("Zeigt eine Sicherheitsabfrage an und bricht dann den Vorgang mit 'Zurück' ab")]
    public class Cancel : IBaseSAction
    {
        public override bool Perform()
        {
            // Result blocks until the user answers the dialog.
            var result =
                SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("lang:questionReallyCancelChangesWillBeLost",
                                                        "lang:questionReallyCancelChangesWillBeLostCaption").Result;

            // Any answer other than Yes ends the action with false and leaves the form open.
            if(EMessageBoxResult.Yes != result)
                return false;
            
            // Back(true) is awaited through Result, and its outcome becomes this action's result.
            return SmartUtil.CurrentSmartForm.Back(true).Result;
        }
    }
}
