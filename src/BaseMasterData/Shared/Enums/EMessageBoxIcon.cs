/*
 * Lists message box icons; None is 0 and the default value.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EMessageBoxIcon
    {
        None,
        Error,
        Info,
        Question,
        Warning,
        SeldanixLogo,
    }
}
