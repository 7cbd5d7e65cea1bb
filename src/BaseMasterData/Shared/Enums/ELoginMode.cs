/*
 * Lists login modes; None is 0 and the default, and UsernamePassword is 2.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ELoginMode
    {
        None,
        Password,
        UsernamePassword,
    }
}
