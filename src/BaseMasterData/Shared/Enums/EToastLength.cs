/*
 * Lists toast lengths; Short, at 0, is what the default value yields.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EToastLength
    {
        Short, // 0: 2 sec.
        Long, // 1: 3.5 sec.
    }
}
