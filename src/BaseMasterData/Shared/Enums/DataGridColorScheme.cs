/*
 * Colour schemes for a data grid. Most come as a normal and a _Light pair keyed to progress or to
 * quantity against target quantity, alongside custom, none and warehouse order schemes.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum DataGridColorScheme
    {
        Standard,
        Standard_Light,
        InProgressProcessed,
        InProgressProcessed_Light,
        QuantityTargetQuantity,
        QuantityTargetQuantity_Light,
        QuantityTargetQuantityExtraPositionGreen,
        QuantityTargetQuantityExtraPositionGreen_Light,
        TotalQuantityTotalTargetQuantity,
        TotalQuantityTotalTargetQuantity_Light,
        TorbenixTourInstanceItems,
        Custom,
        None,
        WarehouseOrders,
        WarehouseOrderItems
    }
}
