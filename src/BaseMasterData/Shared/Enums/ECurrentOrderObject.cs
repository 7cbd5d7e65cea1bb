/*
 * Picks one of two order slots or None; None is 2, so the default selects CurrentOrder.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ECurrentOrderObject
    {
        CurrentOrder,
        CurrentOrder2,
        None,
    }
}
