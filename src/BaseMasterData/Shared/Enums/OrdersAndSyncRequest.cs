/*
 * Enumerates the order lookup and WsUpdateLocal sync request kinds as a serializable enum whose
 * members take implicit int values in declaration order.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    /// <summary>
    /// Members carry no explicit values, so inserting, removing or reordering one renumbers every
    /// member after it and changes what any stored or transmitted number maps to.
    /// </summary>
    [Serializable]
    public enum OrdersAndSyncRequest
    {
        /// <summary>
        /// First member, so its value is 0, which is also the default of an unassigned field of
        /// this type.
        /// </summary>
        GetCollectivePurchaseOrderByInternalContainerNumber,
        GetAllCollectivePurchaseOrdersWithoutItems,
        WsUpdateLocalDeliveryShiplistOrdersByTourNo,
        WsUpdateLocalDeliveryTransportOrdersByTourNo,
        WsUpdateLocalPurchaseOrdersWithoutItemsByArticleNo,
        WsUpdateLocalPurchaseOrdersWithoutItems,
        WsUpdateLocalPurchaseOrders,
        WsUpdateLocalPurchaseOrderById,
        WsUpdateLocalPurchaseOrderByNo,
        WsUpdateLocalPurchaseOrderByNoAndOrderType,
        WsUpdateLocalPicklistOrdersWithoutItems,
        GetPicklistOrderWithoutItemsByPicklistOrderId,
        WsUpdateLocalPicklistOrders,
        WsUpdateLocalPicklistOrderByNo,
        WsUpdateLocalPurchaseOrdersByOrderType,
        WsUpdateLocalPurchaseOrdersByRequestedUserId,
        WsUpdateLocalPicklistOrdersWithLimitByRequestedUserIdOrderedByPriority,
        WsUpdateLocalPicklistOrdersByRequestedUserId,
        WsUpdateLocalStockTransferOrders,
        WsUpdateLocalStockTransferOrdersByStockTransferType,
        WsUpdateLocalStockTransferOrderByNoAndStockTransferType,
        WsUpdateLocalDeliveryShiplistOrderByTourNoAndTimeSpan,
        WsUpdateLocalDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTime,
        WsUpdateLocalInventoryOrderById,
        WsUpdateLocalInventoryOrderByNo,
        WsUpdateLocalInventoryOrderBySectionNo,
        WsUpdateLocalInventoryOrders,
        WsUpdateLocalInventoryOrdersByInventoryInstanceIdAndStoreNo,
        WsUpdateLocalDeliveryTransportOrderByTourNoAndTimeSpan,
        WsUpdateLocalTourInstances,
        WsUpdateLocalTourInstancesByFilters,
        WsUpdateLocalContainerTransferOrdersByTourInstanceId,
        WsUpdateLocalTours,
        WsUpdateLocalSurveyOrders,
        WsUpdateLocalStockTransferOrderById,
        /// <summary>
        /// Last of 36 members, so its value is 35; kinds appended after it leave every existing
        /// number unchanged.
        /// </summary>
        WsUpdateLocalPicklistOrderById,

    }
}
