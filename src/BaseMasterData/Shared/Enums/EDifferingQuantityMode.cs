/*
 * Lists three modes for differing quantities; AlwaysAllow, at 0, is the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EDifferingQuantityMode
    {
        AlwaysAllow,
        Ask,
        NeverAllow,
    }
}
