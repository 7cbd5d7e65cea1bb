/*
 * SQL aggregate function to apply: COUNT, SUM or MAX.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EAggregateSqlCommand
    {
        COUNT,
        SUM,
        MAX,
    }
}
