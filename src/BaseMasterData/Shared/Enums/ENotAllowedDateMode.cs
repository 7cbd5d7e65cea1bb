/*
 * Lists the reaction to a date that is not allowed, Warning at 0 or Error at 1.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ENotAllowedDateMode
    {
        Warning,
        Error,
    }
}
