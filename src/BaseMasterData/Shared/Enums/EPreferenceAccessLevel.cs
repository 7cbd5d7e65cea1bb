/*
 * Lists preference access levels; None is 0 and the default value.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EPreferenceAccessLevel
    {
        None,
        Admin,
        User,
    }
}
