/*
 * Synchronises local tables with REST data for goods receipts, inventories, picklists, orders,
 * products, shipments, storages, stores and related entities. Each method calls the shared
 * WsUpdateLocalByFilters<T> with a data path, usually a matching ObjectsCount path, and an
 * optional SQL where string plus a CustomFilter that describe the same selection. Capture-type
 * entities pass SyncCaptureParams and order-type entities pass SyncOrderParams, which name the
 * linked order, capture and item types. After a successful sync, picklist orders and purchase
 * orders start a second sync of the CsOrderSpec rows that reference them. The order-based storage
 * and proposal methods read product ids from the local order item table and sync them in chunks of
 * 50, stopping at the first chunk that fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Webservice.REST;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.Enums;

using static BaseMasterData.Shared.Util.SmartUtil;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsREST
    {
        /// <summary>
        /// Goods receipts are captures against purchase orders, so the capture params name
        /// CsPurchaseOrder and its item type beside the receipt types. The same where string is
        /// reused as CaptureWhere for the local capture rows.
        /// </summary>
        public static bool WsUpdateLocalGoodsReceiptsByFilters(WsUpdateLocalGoodsReceiptsByFilters action, string where, CustomFilter customFilter)
        {
            var syncCaptureParams = new SyncCaptureParams
            {
                CaptureType = typeof(CsGoodsReceipt),
                ItemType = typeof(CsGoodsReceiptItem),
                OrderType = typeof(CsPurchaseOrder),
                OrderItemType = typeof(CsPurchaseOrderItem),
                ExcludeItems = action.ExcludeItems,
                CaptureWhere = where,
                SetCaptureProcessedAndSended = true
            };

            return WsUpdateLocalByFilters<CsGoodsReceipt>(action, "/GoodsReceipt/byFilters", "/StandardOperations/ObjectsCount/GoodsReceipt/byFilters", where, customFilter, syncCaptureParams: syncCaptureParams);
        }

        /// <summary>
        /// Receipt items are synced on their own, with no capture or order params, so only the
        /// generic update path applies.
        /// </summary>
        public static bool WsUpdateLocalGoodsReceiptItemsByFilters(WsUpdateLocalGoodsReceiptItemsByFilters action, string where, CustomFilter customFilter)
        {
            return WsUpdateLocalByFilters<CsGoodsReceiptItem>(action, "/GoodsReceipt/Item/byFilters", "/StandardOperations/ObjectsCount/GoodsReceipt/Item/byFilters", where, customFilter);
        }

        /// <summary>
        /// Inventories are treated as captures without an order side: OrderType and OrderItemType
        /// stay unset here, unlike goods receipts and picklists.
        /// </summary>
        public static bool WsUpdateLocalInventoriesByFilters(WsUpdateLocalInventoriesByFilters action, string where, CustomFilter customFilter)
        {
            var syncCaptureParams = new SyncCaptureParams
            {
                CaptureType = typeof(CsInventory),
                ItemType = typeof(CsInventoryItem),
                ExcludeItems = action.ExcludeItems,
                CaptureWhere = where,
                SetCaptureProcessedAndSended = true
            };

            return WsUpdateLocalByFilters<CsInventory>(action, "/Inventory/byFilters", "/StandardOperations/ObjectsCount/Inventory/byFilters", where, customFilter, syncCaptureParams: syncCaptureParams);
        }

        /// <summary>
        /// The caller's where string and filter go to the shared routine unchanged, with no capture
        /// or order params.
        /// </summary>
        public static bool WsUpdateLocalInventoryInstancesByFilters(WsUpdateLocalInventoryInstancesByFilters action, string where, CustomFilter customFilter)
        {
            return WsUpdateLocalByFilters<CsInventoryInstance>(action, "/InventoryInstance/byFilters", "/StandardOperations/ObjectsCount/InventoryInstance/byFilters", where, customFilter);
        }

        /// <summary>
        /// Shared target of the picklist-order and purchase-order chains; the REST path depends on
        /// which order table the specs belong to.
        /// </summary>
        public static bool WsUpdateLocalOrderSpecsByFilters(WsUpdateLocalOrderSpecsByFilters action, EDataTable orderTable, string where, CustomFilter customFilter)
        {
            // Drops the first two characters of the enum member name to form the path segment, so
            // a member named XXPurchaseOrder would give /PurchaseOrder/specsByFilters. A name
            // shorter than two characters makes Substring throw ArgumentOutOfRangeException.
            var endpoint = orderTable.ToString().Substring(2);
            return WsUpdateLocalByFilters<CsOrderSpec>(action, $"/{endpoint}/specsByFilters", $"/StandardOperations/ObjectsCount/{endpoint}/specsByFilters", where, customFilter);
        }

        /// <summary>
        /// Syncs picklist orders and then their order specs. The spec result becomes the method's
        /// result only when the order step succeeded.
        /// </summary>
        public static bool WsUpdateLocalPicklistOrdersByFilters(WsUpdateLocalPicklistOrdersByFilters action, string where, CustomFilter customFilter)
        {
            // ExcludeItems is fixed to false here, unlike the capture methods.
            // DeleteLocalSplittedOrderItems is copied from the action's
            // DeleteLocalSplittetOrderItems flag.
            var orderSyncParams = new SyncOrderParams
            {
                OrderType = typeof(CsPicklistOrder),
                OrderItemType = typeof(CsPicklistOrderItem),
                CaptureType = typeof(CsPicklist),
                ItemType = typeof(CsPicklistItem),
                PreserveLocalItems = action.PreserveLocalItems,
                PreserveForDays = action.PreserveForDays,
                ExcludeItems = false,
                DeleteLocalSplittedOrderItems = action.DeleteLocalSplittetOrderItems
            };

            var success = WsUpdateLocalByFilters<CsPicklistOrder>(action, "/PicklistOrder/byFilters", "/StandardOperations/ObjectsCount/PicklistOrder/byFilters", where, customFilter, syncOrderParams: orderSyncParams);

            // Specs are chained only when the CsOrderSpec table exists locally and the caller
            // passed no custom filter at all, so a filtered picklist-order sync never touches
            // specs.
            var orderSpecsTableExists = DataAccess.TableExists(typeof(CsOrderSpec)) && customFilter == null;

            // A failed order sync returns false without attempting specs. A successful sync with
            // no spec step returns true.
            if (!success || !orderSpecsTableExists)
            {
                return success;
            }

            // The spec action inherits the timing, connection and first-sync flags of the order
            // action. ThrowExceptionOnEmptyResult is set to false for this step whatever the
            // parent has.
            var waiAction = new WsUpdateLocalPicklistOrderSpecsByFilters
            {
                UseAfterImportTime = action.UseAfterImportTime,
                UseAfterUpdateTime = action.UseAfterUpdateTime,
                ConnectionMode = action.ConnectionMode,
                ThrowExceptionOnEmptyResult = false,
                IgnoreDeletedOnFirstSync = action.IgnoreDeletedOnFirstSync,
                IgnoreStatusSuffixOnFirstSync = action.IgnoreStatusSuffixOnFirstSync
            };

            var whereSpecs = new List<string>();
            var customFilters = new List<CustomFilter>();

            // Only the ReferenceTable condition is added, so the spec request covers specs of all
            // picklist orders rather than just the current order selection. With this single
            // entry, the combined filter below carries a null FilterListCondition.
            AddCustomFilterAndWhere(GetProperty(typeof(CsOrderSpec), "ReferenceTable"), "cspicklistorder", whereSpecs, customFilters);

            where = string.Join(" AND ", whereSpecs);

            // combine filters into one
            customFilter = customFilters.Count > 0 ? new CustomFilter
            {
                FilterListCondition = customFilters.Count > 1 ? "AND" : null,
                Filters = customFilters,
            } : null;

            // OrderTable is read from the freshly built spec action, so the path segment comes
            // from that action type's own value and not from the order action.
            return WsUpdateLocalOrderSpecsByFilters(waiAction, waiAction.OrderTable, where, customFilter);
        }

        /// <summary>
        /// Picklists are captures of picklist orders, set up like goods receipts but with the
        /// picklist types.
        /// </summary>
        public static bool WsUpdateLocalPicklistsByFilters(WsUpdateLocalPicklistsByFilters action, string where, CustomFilter customFilter)
        {
            var syncCaptureParams = new SyncCaptureParams
            {
                CaptureType = typeof(CsPicklist),
                ItemType = typeof(CsPicklistItem),
                OrderType = typeof(CsPicklistOrder),
                OrderItemType = typeof(CsPicklistOrderItem),
                ExcludeItems = action.ExcludeItems,
                CaptureWhere = where,
                SetCaptureProcessedAndSended = true
            };

            return WsUpdateLocalByFilters<CsPicklist>(action, "/Picklist/byFilters", "/StandardOperations/ObjectsCount/Picklist/byFilters", where, customFilter, syncCaptureParams: syncCaptureParams);
        }

        /// <summary>
        /// Proposal orders use order params with the proposal as capture type. Unlike sales and
        /// stock transfer orders, ExcludeItems follows the action here.
        /// </summary>
        public static bool WsUpdateLocalPurchaseOrderProposalOrdersByFilters(WsUpdateLocalPurchaseOrderProposalOrdersByFilters action, string where, CustomFilter customFilter)
        {
            var orderSyncParams = new SyncOrderParams
            {
                OrderType = typeof(CsPurchaseOrderProposalOrder),
                OrderItemType = typeof(CsPurchaseOrderProposalOrderItem),
                CaptureType = typeof(CsPurchaseOrderProposal),
                ItemType = typeof(CsPurchaseOrderProposalItem),
                PreserveLocalItems = action.PreserveLocalItems,
                PreserveForDays = action.PreserveForDays,
                ExcludeItems = action.ExcludeItems
            };

            return WsUpdateLocalByFilters<CsPurchaseOrderProposalOrder>(action, "/PurchaseOrderProposalOrder/byFilters", "/StandardOperations/ObjectsCount/PurchaseOrderProposalOrder/byFilters", where, customFilter, syncOrderParams: orderSyncParams);
        }

        /// <summary>
        /// Syncs purchase orders, with goods receipts as their capture type, and then chains the
        /// order-spec sync like the picklist-order method. The spec sync is narrowed to one order
        /// when an id filter is given.
        /// </summary>
        public static bool WsUpdateLocalPurchaseOrdersByFilters(WsUpdateLocalPurchaseOrdersByFilters action, string where, CustomFilter customFilter)
        {
            var orderSyncParams = new SyncOrderParams
            {
                OrderType = typeof(CsPurchaseOrder),
                OrderItemType = typeof(CsPurchaseOrderItem),
                CaptureType = typeof(CsGoodsReceipt),
                ItemType = typeof(CsGoodsReceiptItem),
                PreserveLocalItems = action.PreserveLocalItems,
                PreserveForDays = action.PreserveForDays,
                ExcludeItems = action.ExcludeItems,
                DeleteLocalSplittedOrderItems = action.DeleteLocalSplittetOrderItems
            };

            var success = WsUpdateLocalByFilters<CsPurchaseOrder>(action, "/PurchaseOrder/byFilters", "/StandardOperations/ObjectsCount/PurchaseOrder/byFilters", where, customFilter, syncOrderParams: orderSyncParams);

            // Unlike the picklist-order path, a custom filter does not always block the spec step:
            // it runs when the filter's first entry is on property id, and any other first
            // property skips specs. A non-null filter needs at least one entry in Filters for this
            // check.
            var orderSpecsTableExists = DataAccess.TableExists(typeof(CsOrderSpec)) && (customFilter == null || customFilter.Filters[0].Property == "id"); 

            if (!success || !orderSpecsTableExists)
            {
                return success;
            }

            var wsuAction = new WsUpdateLocalPurchaseOrderSpecsByFilters
            {
                UseAfterImportTime = action.UseAfterImportTime,
                UseAfterUpdateTime = action.UseAfterUpdateTime,
                ConnectionMode = action.ConnectionMode,
                ThrowExceptionOnEmptyResult = false,
                IgnoreDeletedOnFirstSync = action.IgnoreDeletedOnFirstSync,
                IgnoreStatusSuffixOnFirstSync = action.IgnoreStatusSuffixOnFirstSync
            };

            var whereSpecs = new List<string>();
            var customFilters = new List<CustomFilter>();

            // ReferenceTable limits the specs to those belonging to purchase orders.
            AddCustomFilterAndWhere(GetProperty(typeof(CsOrderSpec), "ReferenceTable"), "cspurchaseorder", whereSpecs, customFilters);

            if (customFilter != null)
            {
                // With an id filter, its Value1 becomes the ReferenceTableFk condition, so only
                // specs of that order are fetched. For example, a first filter id = 42 yields two
                // entries, ReferenceTable and ReferenceTableFk 42. These are joined with AND in
                // both the where string and the combined filter.
                AddCustomFilterAndWhere(GetProperty(typeof(CsOrderSpec), "ReferenceTableFk"), customFilter.Filters[0].Value1, whereSpecs, customFilters);
            }

            where = string.Join(" AND ", whereSpecs);

            // combine filters into one
            customFilter = customFilters.Count > 0 ? new CustomFilter
            {
                FilterListCondition = customFilters.Count > 1 ? "AND" : null,
                Filters = customFilters,
            } : null;

            // A failed spec sync makes the whole method return false, even though the purchase
            // orders were already synced.
            return WsUpdateLocalOrderSpecsByFilters(wsuAction, wsuAction.OrderTable, where, customFilter);
        }

        /// <summary>
        /// No where string or filter is passed, so printers are requested without any selection.
        /// </summary>
        public static bool WsUpdateLocalPrintersByFilters(WsUpdateLocalPrintersByFilters action)
        {
            return WsUpdateLocalByFilters<CsPrinter>(action, "/Printer/byFilters", "/StandardOperations/ObjectsCount/Printer/byFilters");
        }

        /// <summary>
        /// Products, tracking histories and trackings below pass the caller's selection straight
        /// through, with no capture or order params.
        /// </summary>
        public static bool WsUpdateLocalProductsByFilters(WsUpdateLocalProductsByFilters action, string where, CustomFilter customFilter)
        {
            return WsUpdateLocalByFilters<CsProduct>(action, "/Product/byFilters", "/StandardOperations/ObjectsCount/Product/byFilters", where, customFilter);
        }

        public static bool WsUpdateLocalProductTrackingHistoriesByFilters(WsUpdateLocalProductTrackingHistoriesByFilters action, string where, CustomFilter customFilter)
        {
            return WsUpdateLocalByFilters<CsProductTrackingHistory>(action, "/ProductTrackingHistory/byFilters", "/StandardOperations/ObjectsCount/ProductTrackingHistory/byFilters", where, customFilter);
        }

        public static bool WsUpdateLocalProductTrackingsByFilters(WsUpdateLocalProductTrackingsByFilters action, string where, CustomFilter customFilter)
        {
            return WsUpdateLocalByFilters<CsProductTracking>(action, "/ProductTracking/byFilters", "/StandardOperations/ObjectsCount/ProductTracking/byFilters", where, customFilter);
        }

        /// <summary>
        /// Sales orders pair with CsSales captures. ExcludeItems is fixed to false, and no
        /// split-item deletion flag is set, so that property keeps its default.
        /// </summary>
        public static bool WsUpdateLocalSalesOrdersByFilters(WsUpdateLocalSalesOrdersByFilters action, string where, CustomFilter customFilter)
        {
            var orderSyncParams = new SyncOrderParams
            {
                OrderType = typeof(CsSalesOrder),
                OrderItemType = typeof(CsSalesOrderItem),
                CaptureType = typeof(CsSales),
                ItemType = typeof(CsSalesItem),
                PreserveLocalItems = action.PreserveLocalItems,
                PreserveForDays = action.PreserveForDays,
                ExcludeItems = false
            };

            return WsUpdateLocalByFilters<CsSalesOrder>(action, "/SalesOrder/byFilters", "/StandardOperations/ObjectsCount/SalesOrder/byFilters", where, customFilter, syncOrderParams: orderSyncParams);
        }

        public static bool WsUpdateLocalSendersByFilters(WsUpdateLocalSendersByFilters action, string where, CustomFilter customFilter)
        {
            return WsUpdateLocalByFilters<CsSender>(action, "/Sender/byFilters", "/StandardOperations/ObjectsCount/Sender/byFilters", where, customFilter);
        }

        public static bool WsUpdateLocalSettingsByFilters(WsUpdateLocalSettingsByFilters action)
        {
            // A single-condition filter, so no Filters list or FilterListCondition is set.
            var filter = new CustomFilter
            {
                Property = "appType",
                Operator = "=",
                Value1 = "zalrarix"
            };

            // Settings are requested without a count path, and they are always filtered on appType
            // = zalrarix with no local where clause.
            return WsUpdateLocalByFilters<CsSetting>(action, "/User/Settings/byFilters", where: null, customFilter: filter);
        }

        /// <summary>
        /// Container types and, further down, status types are loaded with no where string or
        /// filter.
        /// </summary>
        public static bool WsUpdateLocalShipmentContainerTypesByFilters(WsUpdateLocalShipmentContainerTypesByFilters action)
        {
            return WsUpdateLocalByFilters<CsShipmentContainerType>(action, "/ShipmentContainerType/byFilters", "/StandardOperations/ObjectsCount/ShipmentContainerType/byFilters");
        }

        public static bool WsUpdateLocalShipmentsByFilters(WsUpdateLocalShipmentsByFilters action, string where, CustomFilter customFilter)
        {
            return WsUpdateLocalByFilters<CsShipment>(action, "/Shipment/byFilters", "/StandardOperations/ObjectsCount/Shipment/byFilters", where, customFilter);
        }

        public static bool WsUpdateLocalShipmentStatusTypesByFilters(WsUpdateLocalShipmentStatusTypesByFilters action)
        {
            return WsUpdateLocalByFilters<CsShipmentStatusType>(action, "/ShipmentStatusType/byFilters", "/StandardOperations/ObjectsCount/ShipmentStatusType/byFilters");
        }

        /// <summary>
        /// Follows the sales order pattern, with stock transfers as the capture type and
        /// ExcludeItems fixed to false.
        /// </summary>
        public static bool WsUpdateLocalStockTransferOrdersByFilters(WsUpdateLocalStockTransferOrdersByFilters action, string where, CustomFilter customFilter)
        {
            var orderSyncParams = new SyncOrderParams
            {
                OrderType = typeof(CsStockTransferOrder),
                OrderItemType = typeof(CsStockTransferOrderItem),
                CaptureType = typeof(CsStockTransfer),
                ItemType = typeof(CsStockTransferItem),
                PreserveLocalItems = action.PreserveLocalItems,
                PreserveForDays = action.PreserveForDays,
                ExcludeItems = false
            };

            return WsUpdateLocalByFilters<CsStockTransferOrder>(action, "/StockTransferOrder/byFilters", "/StandardOperations/ObjectsCount/StockTransferOrder/byFilters", where, customFilter, syncOrderParams: orderSyncParams);
        }

         /// <summary>
         /// As captures, stock transfers also name their order types, and the caller's where string
         /// is passed on as CaptureWhere.
         /// </summary>
         public static bool WsUpdateLocalStockTransfersByFilters(WsUpdateLocalStockTransfersByFilters action, string where, CustomFilter customFilter)
        {
            var syncCaptureParams = new SyncCaptureParams
            {
                OrderType = typeof(CsStockTransferOrder),
                OrderItemType = typeof(CsStockTransferOrderItem),
                CaptureType = typeof(CsStockTransfer),
                ItemType = typeof(CsStockTransferItem),
                ExcludeItems = action.ExcludeItems,
                CaptureWhere = where,
                SetCaptureProcessedAndSended = true
            };

            return WsUpdateLocalByFilters<CsStockTransfer>(action, "/StockTransfer/byFilters", "/StandardOperations/ObjectsCount/StockTransfer/byFilters", where, customFilter, syncCaptureParams: syncCaptureParams);
        }

        /// <summary>
        /// Builds the selection itself from the action's product id and priority after placeholder
        /// replacement. When both come out empty, the where string is empty and the filter is null,
        /// so no restriction is applied.
        /// </summary>
        public static bool WsUpdateLocalStorageLocationProposalsByProductIdAndFilters(WsUpdateLocalStorageLocationProposalsByProductIdAndFilters action)
        {
            var productWsId = action.ProductWsId.ReplacePlaceholdersWithValues();
            var priority = action.Priority.ReplacePlaceholdersWithValues();

            var where = new List<string>();
            var customFilters = new List<CustomFilter>();

            if (!string.IsNullOrEmpty(productWsId))
            {
                // The product id goes into both forms: a product.id filter for the REST call, and
                // a local where clause with single quotes doubled. For example, A'1 becomes
                // productWsId = 'A''1'.
                customFilters.Add(new CustomFilter { Property = "product.id", Operator = "=", Value1 = productWsId });
                where.Add("productWsId = '" + productWsId.Replace("'", "''") + "'");
            }

            if (!string.IsNullOrEmpty(priority))
            {
                // Priority is appended through AddCustomFilterAndWhere with the Priority property,
                // into the same two lists as the product condition.
                AddCustomFilterAndWhere(GetProperty(typeof(CsStorageLocationProposal), "Priority"), priority, where, customFilters);
            }

            // With both product and priority set, the where string reads productWsId = '...' AND
            // the priority condition, and the two filters are combined with AND.
            var whereString = string.Join(" AND ", where);

            // combine filters into one
            var customFilter = customFilters.Count > 0 ? new CustomFilter
            {
                FilterListCondition = customFilters.Count > 1 ? "AND" : null,
                Filters = customFilters,
            } : null;

            return WsUpdateLocalByFilters<CsStorageLocationProposal>(action, "/StorageLocationProposal/byFilters", "/StandardOperations/ObjectsCount/StorageLocationProposal/byFilters", whereString, customFilter);
        }

        /// <summary>
        /// Collects the distinct products of the given orders from the configured local order item
        /// table and fetches their storage location proposals in batches.
        /// </summary>
        public static bool WsUpdateLocalStorageLocationProposalsByOrderWsId(WsUpdateLocalStorageLocationProposalsByOrderWsId action)
        {
            // OrderWsId may hold several ids. They are split here and rejoined, each in
            // apostrophes, for the IN list.
            var orderWsIds = WarehouseUtil.SplitValues(action.OrderWsId);

            // DISTINCT keeps each product once even when it appears on several orders or lines, so
            // no product is requested twice.
            var items = DataAccess.SendSQL(SmartUtil.CurrentPluginConfig.OrderItemTableType, $"SELECT DISTINCT(productWsId) FROM {SmartUtil.CurrentPluginConfig.OrderItemTable} WHERE orderWsId IN ({ WarehouseUtil.JoinValuesApostrophed(orderWsIds) })").Cast<SDataClassOrderItem>().ToList();

            // Batches hold 50 products per request. For example, 120 products give chunks of 50,
            // 50 and 20, so three calls. With no products there are no chunks, and the method
            // returns true without any call.
            var chunks = items.SplitList(50);

            foreach (var i in chunks)
            {
                // join values to use them in IN statement
                string productWsIds = WarehouseUtil.JoinValuesApostrophed(i.Select(x => x.Get("ProductWsId").ToString()).ToList());

                // build where clause for "string filters"
                var where = new List<string>();
                var customFilters = new List<CustomFilter>();

                foreach (var item in i)
                {
                    // One equality filter per product, combined with OR below, matches the IN list
                    // of the where string. A chunk with a single product leaves
                    // FilterListCondition null.
                    customFilters.Add(new CustomFilter { Property = "product.id", Operator = "=", Value1 = item.Get("ProductWsId").ToString() });
                }

                where.Add("productWsId IN (" + productWsIds + ")");

                var whereString = string.Join(" AND ", where);

                // combine filters into one
                var customFilter = customFilters.Count > 0 ? new CustomFilter
                {
                    FilterListCondition = customFilters.Count > 1 ? "OR" : null,
                    Filters = customFilters,
                } : null;

                // A failing chunk returns false at once. Later chunks are not requested, and
                // earlier ones stay applied.
                if(!WsUpdateLocalByFilters<CsStorageLocationProposal>(action, "/StorageLocationProposal/byFilters", "/StandardOperations/ObjectsCount/StorageLocationProposal/byFilters", whereString, customFilter))
                {
                    return false;
                }
            }

            // Reached only when every chunk succeeded, which includes the case of no chunks.
            return true;
        }

        /// <summary>
        /// Uses the same product lookup and chunking as the proposal method, but for storages,
        /// which are synced as captures.
        /// </summary>
        public static bool WsUpdateLocalStoragesByOrderWsId(WsUpdateLocalStoragesByOrderWsId action)
        {
            var orderWsIds = WarehouseUtil.SplitValues(action.OrderWsId);

            var items = DataAccess.SendSQL(SmartUtil.CurrentPluginConfig.OrderItemTableType, $"SELECT DISTINCT(productWsId) FROM {SmartUtil.CurrentPluginConfig.OrderItemTable} WHERE orderWsId IN ({ WarehouseUtil.JoinValuesApostrophed(orderWsIds) })").Cast<SDataClassOrderItem>().ToList();

            var chunks = items.SplitList(50);

            foreach (var i in chunks)
            {
                // join values to use them in IN statement
                string productWsIds = WarehouseUtil.JoinValuesApostrophed(i.Select(x => x.Get("ProductWsId").ToString()).ToList());

                // build where clause for "string filters"
                var where = new List<string>();
                var customFilters = new List<CustomFilter>();

                foreach (var item in i)
                {
                    customFilters.Add(new CustomFilter { Property = "product.id", Operator = "=", Value1 = item.Get("ProductWsId").ToString() });
                }

                where.Add("productWsId IN (" + productWsIds + ")");

                var whereString = string.Join(" AND ", where);

                // combine filters into one
                var customFilter = customFilters.Count > 0 ? new CustomFilter
                {
                    FilterListCondition = customFilters.Count > 1 ? "OR" : null,
                    Filters = customFilters,
                } : null;

                // The capture params are rebuilt for each chunk because CaptureWhere must match
                // that chunk's product IN list.
                var syncCaptureParams = new SyncCaptureParams
                {
                    CaptureType = typeof(CsStorage),
                    ItemType = typeof(CsStorageItem),
                    ExcludeItems = action.ExcludeItems,
                    CaptureWhere = whereString,
                    SetCaptureProcessedAndSended = true
                };

                // The first chunk that fails stops the loop and returns false, and chunks already
                // synced stay applied.
                if(!WsUpdateLocalByFilters<CsStorage>(action, "/Storage/byFilters", "/StandardOperations/ObjectsCount/Storage/byFilters", whereString, customFilter, syncCaptureParams: syncCaptureParams))
                {
                    return false;
                }
            }

            // Returns true when all chunks succeeded, and also when the orders had no products.
            return true;
        }

        /// <summary>
        /// The caller's where string and filter pass straight through for storage locations.
        /// </summary>
        public static bool WsUpdateLocalStorageLocationsByFilters(WsUpdateLocalStorageLocationsByFilters action, string where, CustomFilter customFilter)
        {
            return WsUpdateLocalByFilters<CsStorageLocation>(action, "/StorageLocation/byFilters", "/StandardOperations/ObjectsCount/StorageLocation/byFilters", where, customFilter);
        }

        /// <summary>
        /// Stores are selected by the action's StoreNo only.
        /// </summary>
        public static bool WsUpdateLocalStoresByFilters(WsUpdateLocalStoresByFilters action)
        {
            // An empty store number adds no filter, so all stores are loaded.
            var where = new List<string>();
            var customFilters = new List<CustomFilter>();
            AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsStore), nameof(CsStore.StoreNo)), action.StoreNo, where, customFilters);

            // Only the first where entry and the first filter are passed, without combining.
            // FirstOrDefault yields null for both when the helper added nothing.
            return WsUpdateLocalByFilters<CsStore>(action, "/Store/byFilters", "/StandardOperations/ObjectsCount/Store/byFilters", where.FirstOrDefault(), customFilters.FirstOrDefault());
        }
    }
}
