/*
 * Lists time control kinds: None at 0, which is the default, and TimePickerSpinner at 1.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ETimeControl
    {
        None,
        TimePickerSpinner,
    }
}
