/*
 * Lists 22 plugin table templates in alphabetical order, with implicit values from BaseMasterData
 * at 0 to Transfer at 21; inserting a new name alphabetically shifts every later number.
 */
namespace BaseMasterData.Shared.Util
{
    public enum EPluginTablesTemplate
    {
        BaseMasterData,
        CartLogBook,
        ContainerTransfer,
        DeliveryShiplist,
        DeliveryTransport,
        GoodsReceipt,
        GoodsReturn,
        Inventory,
        InventoryRecounts,
        OnlineOrder,
        Payment,
        Picking,
        PriceChange,
        Production,
        ProductTracking,
        PurchaseOrderProposal,
        Sales,
        Shipment,
        StockCorrection,
        StockTransfer,
        Survey,
        Transfer
    }
}
