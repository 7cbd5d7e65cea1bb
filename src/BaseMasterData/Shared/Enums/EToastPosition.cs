/*
 * Lists toast positions; Auto is 0 and so the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EToastPosition
    {
        Auto, // 0
        Bottom, // 1
        Center, // 2
        Top, // 3
    }
}
