/*
 * Lists warehouse order status suffixes; Open is 0 and Processed is 3.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EWarehouseOrderStatusSuffix
    {
        Open,
        InProgress,
        Parked,
        Processed,
    }
}
