/*
 * Lists capture modes; Simple is 0 and the default, and None is last at 4.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ECaptureMode
    {
        Simple,
        OrderItemSplitting,
        OrderItemPositions,
        Disabled,
        None,
    }
}
