/*
 * Picks one of two order item slots or None; None is 2, so the default selects CurrentOrderItem.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ECurrentOrderItemObject
    {
        CurrentOrderItem,
        CurrentOrderItem2,
        None,
    }
}
