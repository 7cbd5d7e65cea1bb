/*
 * Presets the custom message box as a yes/no warning with the warning icon, BadBeep and the first
 * button as default. With AbortActionListOnFail set, any answer other than Yes returns false.
 */
using System;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class ShowWarningMessageBox : ShowCustomMessageBox
    {
        public ShowWarningMessageBox()
        {
            MessageBoxCaption = "lang:warning";
            MessageBoxIcon = EMessageBoxIcon.Warning;
            MessageBoxButtons = EMessageBoxButton.YesNo;
            MessageBoxBeep = EBeep.BadBeep;
            MessageDefaultButton = EMessageBoxDefaultButton.Button1;
            AbortActionListOnFail = true;
        }

    }
}
