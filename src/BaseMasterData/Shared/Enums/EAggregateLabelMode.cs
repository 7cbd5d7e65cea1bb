/*
 * Source of an aggregate label's value: the database or a replacing string.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EAggregateLabelMode
    {
        Database,
        ReplacingString,
    }
}
