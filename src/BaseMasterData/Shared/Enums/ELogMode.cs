/*
 * Lists log modes, Off at 0 through Detailed at 3; the default is Off.
 */
using System;
using NLog;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ELogMode
    {
        Off,
        OnlyErrors,
        Normal,
        Detailed,
    }
}
