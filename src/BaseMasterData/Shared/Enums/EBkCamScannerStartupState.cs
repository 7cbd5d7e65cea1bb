/*
 * Lists two startup states, Disabled at 0 and Enabled at 1; the default is Disabled.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EBkCamScannerStartupState
    {
        Disabled,
        Enabled,
    }
}
