/*
 * Lists root and jailbreak detection levels; Off, at 0, is the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ERootJailbreakDetection
    {
        Off,
        Warning,
        Error,
    }
}
