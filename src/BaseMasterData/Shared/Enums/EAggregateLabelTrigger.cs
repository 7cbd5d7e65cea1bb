/*
 * When an aggregate label updates: on Enter or on every text change.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EAggregateLabelTrigger
    {
        Enter,
        TextChanged,
    }
}
