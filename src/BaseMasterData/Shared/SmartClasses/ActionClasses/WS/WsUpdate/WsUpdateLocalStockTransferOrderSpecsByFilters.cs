/*
 * Concrete order-spec action that only sets OrderTable to the stock transfer order table, so the
 * inherited Perform loads specs of stock transfer orders.
 */
using BaseMasterData.Shared.Enums;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalStockTransferOrderSpecsByFilters : WsUpdateLocalOrderSpecsByFilters
    {
        public WsUpdateLocalStockTransferOrderSpecsByFilters()
        {
            OrderTable = EDataTable.CsStockTransferOrder;
        }
    }
}
