/*
 * Presets the custom message box as a yes/no question with the question icon, BadBeep and the
 * first button as default. Because AbortActionListOnFail is set, any answer other than Yes returns
 * false.
 */
using System;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class ShowQuestionMessageBox : ShowCustomMessageBox
    {
        public ShowQuestionMessageBox()
        {
            MessageBoxCaption = "lang:question";
            MessageBoxIcon = EMessageBoxIcon.Question;
            MessageBoxButtons = EMessageBoxButton.YesNo;
            MessageBoxBeep = EBeep.BadBeep;
            MessageDefaultButton = EMessageBoxDefaultButton.Button1;
            AbortActionListOnFail = true;
        }

    }
}
