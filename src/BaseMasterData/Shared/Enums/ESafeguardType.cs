/*
 * Lists safeguard reactions, from message boxes to vibration or a toast; ShowQuestionMessageBox is
 * 0 and so the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ESafeguardType
    {
        ShowQuestionMessageBox,
        ShowWarningMessageBox,
        ShowInfoMessageBox,
        ShowAuthenticationDialog,
        Vibrate,
        ShowToast,
    }
}
