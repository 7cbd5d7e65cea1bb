/*
 * Matches EDifferingQuantityMode but inserts Comment at 1, so Ask is 2 here rather than 1.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EDifferingQuantityModeWarehouse
    {
        AlwaysAllow,
        Comment,
        Ask,
        NeverAllow,
    }
}
