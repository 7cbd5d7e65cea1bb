/*
 * Lists decoder setting choices; Enabled is 0, so the default value is Enabled, not NoChange at 2.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ESetDecoderSetting
    {
        Enabled,
        Disabled,
        NoChange,
    }
}
