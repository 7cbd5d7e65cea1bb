/*
 * Picks one of two capture slots or None; None is 2, not 0, so the default selects CurrentCapture.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ECurrentCaptureObject
    {
        CurrentCapture,
        CurrentCapture2,
        None,
    }
}
