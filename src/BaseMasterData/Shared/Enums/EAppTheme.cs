/*
 * Lists the app theme choices; Light is 0 and so the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EAppTheme
    {
        Light,
        Dark,
        System,
    }
}
