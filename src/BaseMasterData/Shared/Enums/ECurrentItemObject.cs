/*
 * Picks one of two item slots or None; None is 2, so the default value selects CurrentItem.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ECurrentItemObject
    {
        CurrentItem,
        CurrentItem2,
        None,
    }
}
