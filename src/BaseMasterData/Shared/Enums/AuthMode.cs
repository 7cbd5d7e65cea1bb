/*
 * Serializable authentication mode, either none or password.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum AuthMode
    {
        None,
        Password
    }
}
