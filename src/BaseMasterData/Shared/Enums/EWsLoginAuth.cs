/*
 * Both values are explicit, CurrentUser 0 and SendingNamePasswordInPrefs 1; the default is
 * CurrentUser.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EWsLoginAuth
    {
        CurrentUser = 0,
        SendingNamePasswordInPrefs = 1,
    }
}
