/*
 * Lists update channels, Alpha at 0, Beta at 1 and Release at 2; the default is Alpha, not
 * Release.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EUpdateChannel
    {
        Alpha,
        Beta,
        Release,
    }
}
