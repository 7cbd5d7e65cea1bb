/*
 * Pulls master data, documents and orders from the SOAP services and mirrors them into the local
 * database. Most whole-table loads turn a null reply into an empty array, sync it with the
 * trailing flags true and false, and only then check for emptiness, so the local sync runs even
 * when the call returned nothing. The paged methods request PartLength records at a time, can ask
 * only for records newer than the newest local importTime, and hand the collected list to
 * SyncWsListWithLocalDB, SyncCaptures or SyncOrders. The methods return true on success, except
 * the picklist ones, which return the result of GetOrdersAndSync, and errors they detect are
 * thrown as ZalraRixException.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.Webservice.SOAP;
using BaseMasterData.Shared.wsGoodsReceipt;
using BaseMasterData.Shared.wsInventory;
using BaseMasterData.Shared.wsStandardInfo;
using BaseMasterData.Shared.wsTransportManagement;
using ICSharpCode.SharpZipLib.Zip;
using Plugin.CurrentActivity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsSOAP
    {
        #region Attachments

        /// <summary>
        /// Filters attachments by referenceTableFk after placeholder substitution in the value. A
        /// null reply skips the sync entirely, so local attachments stay as they are, and the
        /// method never throws on an empty result. The fifth sync argument is false here, while the
        /// whole-table loads below pass true.
        /// </summary>
        public static bool WsUpdateLocalAttachmentsByReferenceTableFK(string referenceTableFk)
        {
            var filter = new BaseMasterData.Shared.wsStandardInfo.customFilter { property = "referenceTableFk", @operator = "=", value1 = SmartUtil.ReplacePlaceholdersWithValues(referenceTableFk) };
            var attachments = GetWsStandardInfo().getAttachmentsByFilters(StandardInfoLoginUser, null, filter);
            if (attachments != null)
                SyncWsListWithLocalDB(null, typeof(CsAttachment), null, new List<object>(attachments), false, false);
            return true;
        }

        #endregion

        #region Cart

        /// <summary>
        /// Loads every cart with the stock-transfer login. The empty check comes after the sync, so
        /// the local table has already been synced with the empty list by the time the exception is
        /// thrown. With throwExceptionOnEmptyResult false, an empty reply simply returns true.
        /// </summary>
        public static bool WsUpdateLocalCarts(bool throwExceptionOnEmptyResult)
        {
            var carts = GetWsStandardInfo().getAllCarts(StockTransferLoginUser) ?? new BaseMasterData.Shared.wsStandardInfo.cart[0];
            SyncWsListWithLocalDB(null, typeof(CsCart), null, new List<object>(carts), true, false);
            if (throwExceptionOnEmptyResult && carts.Length == 0)
                throw new ZalraRixException("lang:errorNoCartsFound");
            return true;
        }

        #endregion

        #region Client

        /// <summary>
        /// Follows the cart pattern, but an empty client list always throws; no flag allows it.
        /// </summary>
        public static bool WsUpdateLocalClients()
        {
            var clients = GetWsStandardInfo().getAllClients(StockTransferLoginUser) ?? new BaseMasterData.Shared.wsStandardInfo.client[0];
            SyncWsListWithLocalDB(null, typeof(CsClient), null, new List<object>(clients), true, false);
            if (clients.Length == 0)
                throw new ZalraRixException("lang:errorNoClientsFound");
            return true;
        }

        #endregion

        #region Comment

        /// <summary>
        /// Follows the cart pattern; whether an empty list throws depends on the flag.
        /// </summary>
        public static bool WsUpdateLocalComments(bool throwExceptionOnEmptyResult)
        {
            var comments = GetWsStandardInfo().getAllComments(StockTransferLoginUser) ?? new BaseMasterData.Shared.wsStandardInfo.comment[0];
            SyncWsListWithLocalDB(null, typeof(CsComment), null, new List<object>(comments), true, false);
            if (throwExceptionOnEmptyResult && comments.Length == 0)
                throw new ZalraRixException("lang:errorNoCommentsFound");
            return true;
        }

        #endregion

        #region ContainerTypes

        /// <summary>
        /// Container types come from the transport management service with their own login user. An
        /// empty list always throws, using the packing-types message key.
        /// </summary>
        public static bool WsUpdateLocalContainerTypes()
        {
            var containerTypes = GetWsTransportManagement().getAllContainerTypes(TransportLoginUser) ?? new BaseMasterData.Shared.wsTransportManagement.containerType[0];
            SyncWsListWithLocalDB(null, typeof(CsContainerType), null, new List<object>(containerTypes), true, false);
            if (containerTypes.Length == 0)
                throw new ZalraRixException("lang:errorNoPackingTypesFound");
            return true;
        }

        #endregion

        #region Customers

        /// <summary>
        /// Full customer load from the standard info service. The filtered, paged variant below
        /// uses the goods receipt service and its login instead.
        /// </summary>
        public static bool WsUpdateLocalCustomers(bool throwExceptionOnEmptyResult)
        {
            var customers = GetWsStandardInfo().getAllCustomer(StockTransferLoginUser) ?? new BaseMasterData.Shared.wsStandardInfo.customer[0];
            SyncWsListWithLocalDB(null, typeof(CsCustomer), null, new List<object>(customers), true, false);
            if (throwExceptionOnEmptyResult && customers.Length == 0)
                throw new ZalraRixException("lang:errorNoCustomersFound");
            return true;
        }

        /// <summary>
        /// Loads customers from the goods receipt service in pages, optionally limited to one
        /// customer number and optionally incremental. The local where clause, the service filters
        /// and the progress count all use the same customer number, so the sync only touches the
        /// rows that were requested.
        /// </summary>
        public static bool WsUpdateLocalCustomersByFilters(WsUpdateLocalCustomersByFilters action)
        {
            var customers = new List<BaseMasterData.Shared.wsGoodsReceipt.customer>();
            var customerNoValue = SmartUtil.ReplacePlaceholdersWithValues(action.CustomerNo);
            // Single quotes are doubled for SQL, so a value of 12'3 gives customerNo = '12''3'.
            // With no customer number the clause is null, and the max, sync and exists calls below
            // then cover the whole customer table.
            var where = !string.IsNullOrEmpty(customerNoValue) ? $"customerNo = '{customerNoValue.Replace("'", "''")}'" : null;
            // The newest importTime among the matching local rows; the code treats
            // default(DateTime) as meaning there was no earlier import.
            var lastImportTime = DataAccess.Max<DateTime>(typeof(CsCustomer), where, "importTime");
            // The fetch is incremental only when the action asks for it and an earlier import
            // exists; otherwise the full matching list is fetched.
            var useAfterImportTime = action.UseAfterImportTime && lastImportTime != default;
            // afterImportTime is always filled, but its Specified flag decides whether it is sent.
            // limit is the page size, and offset starts at its default and is not sent.
            var queryFilter = new BaseMasterData.Shared.wsGoodsReceipt.queryFilter { afterImportTime = lastImportTime, afterImportTimeSpecified = useAfterImportTime, limit = action.PartLength, limitSpecified = true, ignoreClient = action.IgnoreClient };

            #region customFilter
            var customFilters = new List<BaseMasterData.Shared.wsGoodsReceipt.customFilter>();

            if (!string.IsNullOrEmpty(customerNoValue))
            {
                // The service property name is lowercase customerno, unlike the customerNo column
                // used in the local where clause.
                var customerNoFilter = new BaseMasterData.Shared.wsGoodsReceipt.customFilter { property = "customerno", @operator = "=", value1 = customerNoValue };
                customFilters.Add(customerNoFilter);
            }

            // Deleted customers are filtered out either always, or only on the first sync when no
            // local importTime exists. Later incremental syncs under IgnoreDeletedOnFirstSync
            // still receive deleted customers.
            if (action.IgnoreDeletedCustomers || (action.IgnoreDeletedOnFirstSync && lastImportTime == default))
            {
                // Matches isDeleted IS NULL OR isDeleted = 0, nested as an OR group so it can be
                // ANDed with the customer number filter.
                var isDeletedFilter = new BaseMasterData.Shared.wsGoodsReceipt.customFilter { filters = new BaseMasterData.Shared.wsGoodsReceipt.customFilter[] { new BaseMasterData.Shared.wsGoodsReceipt.customFilter { property = "isDeleted", @operator = "isnull" }, new BaseMasterData.Shared.wsGoodsReceipt.customFilter { property = "isDeleted", @operator = "=", value1 = "0" } }, filterListCondition = "OR" };
                customFilters.Add(isDeletedFilter);
            }

            // No filters gives null; a single filter is wrapped without a condition; two filters
            // are combined with AND, for example the customer number AND the isDeleted group.
            var customFilter = customFilters.Count <= 0 ? null : new BaseMasterData.Shared.wsGoodsReceipt.customFilter { filters = customFilters.ToArray(), filterListCondition = customFilters.Count > 1 ? "AND" : null };
            #endregion

            ProgressBarBindingAdapter progressBarBindingAdapter = null;
            // The progress bar is only considered while a waiting cursor is showing. It costs an
            // extra count request built from the same filters, but without limit or offset.
            if (action.ShowProgressBar && SmartUtil.CurrentSmartForm.IsWaitingCursorShowing())
            {
                var getCustomerCountQueryFilter = new BaseMasterData.Shared.wsGoodsReceipt.queryFilter { afterImportTime = lastImportTime, afterImportTimeSpecified = useAfterImportTime, ignoreClient = action.IgnoreClient, customFilter = customFilter };
                GetWsGoodsReceipt().countObjectsByFilters(GoodsReceiptLoginUser, "Customer", new BaseMasterData.Shared.wsGoodsReceipt.requestParams { queryFilter = getCustomerCountQueryFilter }, out var customerCount, out var customerCountHasSucceeded);
                // If the count fails or stays below ProgressBarMinimumCount, the adapter remains
                // null and the ?. progress calls below do nothing. For example, with a minimum of
                // 500 and a count of 120, no bar is shown.
                if (customerCountHasSucceeded && customerCount >= action.ProgressBarMinimumCount)
                {
                    progressBarBindingAdapter = new ProgressBarBindingAdapter((int)customerCount);
                    SmartUtil.CurrentSmartForm.ShowProgressBar("Kundenstamm", "lang:dataIsBeingReceived", progressBarBindingAdapter);
                }
            }

            // Pages are fetched until a null, empty or short page arrives. With PartLength 100 and
            // 250 matches, the offsets are 0, 100 and 200, and the 50-record page ends the loop;
            // with exactly 200 matches, a third request returns nothing and ends it.
            while (true)
            {
                var customerPart = GetWsGoodsReceipt().getCustomersByFilters(GoodsReceiptLoginUser, queryFilter, customFilter);
                if (customerPart == null || customerPart.Length == 0)
                    break;

                customers.AddRange(customerPart);
                // Reports the running total of received customers, not the size of the current
                // page.
                progressBarBindingAdapter?.InvokeProgressChangedEvent(customers.Count, 1);
                if (customerPart.Length < action.PartLength)
                    break;

                // offsetSpecified is only set from the second request on, so the first request
                // sends no offset.
                queryFilter.offset += action.PartLength;
                queryFilter.offsetSpecified = true;
            }

            progressBarBindingAdapter?.InvokeStatusChangedEvent("lang:dataIsBeingProcessed");
            // Passes the same where clause, and !useAfterImportTime in the flag position that the
            // whole-table loads set to true. The progress adapter is passed along for the
            // processing phase.
            SyncWsListWithLocalDB(action, typeof(CsCustomer), where, new List<object>(customers), !useAfterImportTime, false, progressBarBindingAdapter);
            // Called whether or not a bar was shown.
            SmartUtil.CurrentSmartForm.HideProgressBar();
            // An empty incremental result is fine if matching customers exist locally.
            if (action.ThrowExceptionOnEmptyResult && customers.Count == 0 && !DataAccess.Exists(typeof(CsCustomer), where))
                throw new ZalraRixException("lang:errorNoCustomersFound");
            return true;
        }

        #endregion

        #region Enums

        /// <summary>
        /// Loads enums across clients via the transport management service, optionally only one
        /// enum group. An empty result always throws, with a fixed German message instead of a
        /// lang: key.
        /// </summary>
        public static bool WsUpdateLocalEnumsByFilters(string enumGroupWsId)
        {
            var queryFilter = new BaseMasterData.Shared.wsTransportManagement.queryFilter { ignoreClient = true };
            var filter = string.IsNullOrEmpty(enumGroupWsId) ? null : new BaseMasterData.Shared.wsTransportManagement.customFilter { property = "enumGroup.id", @operator = "=", value1 = enumGroupWsId };
            var enumsFromService = GetWsTransportManagement().getEnumsByFilters(TransportLoginUser, queryFilter, filter) ?? new BaseMasterData.Shared.wsTransportManagement.@enum[0];
            SyncWsListWithLocalDB(null, typeof(CsEnum), null, new List<object>(enumsFromService), true, false);
            if (enumsFromService.Length == 0)
                throw new ZalraRixException("Keine Enums gefunden!");
            return true;
        }
        #endregion

        #region FreightCarrier

        /// <summary>
        /// Freight carriers are synced as CsFreightCarrier; the optional empty-result error uses
        /// the suppliers message key.
        /// </summary>
        public static bool WsUpdateLocalFreightCarriers(bool throwExceptionOnEmptyResult)
        {
            var freightCarriers = GetWsStandardInfo().getAllFreightCarrier(StockTransferLoginUser) ?? new BaseMasterData.Shared.wsStandardInfo.freightCarrier[0];
            SyncWsListWithLocalDB(null, typeof(CsFreightCarrier), null, new List<object>(freightCarriers), true, false);
            if (throwExceptionOnEmptyResult && freightCarriers.Length == 0)
                throw new ZalraRixException("lang:errorNoSuppliersFound");
            return true;
        }

        /// <summary>
        /// Fetches one carrier by id and syncs it against only the row with that WsId. A missing
        /// carrier is synced as an empty list before the exception is thrown. A null id yields WsId
        /// = '', because concatenating null gives an empty string; any quote in the id is doubled.
        /// </summary>
        public static bool WsUpdateLocalFreightCarrierById(string freightCarrierId)
        {
            var freightCarrier = GetWsStandardInfo().getFreightCarrierById(StockTransferLoginUser, freightCarrierId);
            var wsList = freightCarrier == null ? new List<object>() : new List<object> { freightCarrier };
            SyncWsListWithLocalDB(null, typeof(CsFreightCarrier), "WsId = '" + freightCarrierId?.Replace("'", "''") + "'", wsList, true, false);
            if (freightCarrier == null)
                throw new ZalraRixException("Der Lieferant wurde nicht gefunden!");
            return true;
        }

        #endregion

        #region GoodsReceipt
        /// <summary>
        /// Loads the goods receipt for one purchase order and syncs it as a capture, items
        /// included, together with the purchase order types. The sync is limited to rows with that
        /// orderWsId.
        /// </summary>
        public static bool WsUpdateLocalGoodsReceiptByPurchaseOrderId(string orderWsId, bool ignoreEmptyResult)
        {
            var goodsReceipt = GetWsGoodsReceipt().getGoodsReceiptByPurchaseOrderId(GoodsReceiptLoginUser, orderWsId);
            var wsList = goodsReceipt == null ? new List<object>() : new List<object> { goodsReceipt };
            var syncCaptureParams = new SyncCaptureParams
            {
                CaptureType = typeof(CsGoodsReceipt),
                ItemType = typeof(CsGoodsReceiptItem),
                OrderType = typeof(CsPurchaseOrder),
                OrderItemType = typeof(CsPurchaseOrderItem),
                CaptureWhere = $"orderWsId = '{orderWsId?.Replace("'", "''")}'",
                ListIsComplete = true,
                ExcludeItems = false,
                SetCaptureProcessedAndSended = false
            };

            // Runs even for a null reply, with an empty list and ListIsComplete true, before the
            // null check decides whether to throw.
            SyncCaptures(null, wsList, typeof(BaseMasterData.Shared.wsGoodsReceipt.goodsReceipt), syncCaptureParams);

            if (goodsReceipt == null)
            {
                // With ignoreEmptyResult true, a missing receipt returns true without marking the
                // order.
                if (!ignoreEmptyResult)
                    throw new ZalraRixException("GoodsReceipt not found!");
                return true;
            }

            // The local purchase order is flagged inProgress = 1 only when a receipt was returned
            // and synced. A null orderWsId interpolates as an empty string, giving wsId = ''.
            DataAccess.SendSqlWithoutResult(typeof(CsPurchaseOrder), $"UPDATE cspurchaseorder SET inProgress = 1 WHERE wsId = '{orderWsId?.Replace("'", "''")}'");
            return true;
        }
        #endregion

        #region StockTransfer
        /// <summary>
        /// Mirrors the goods receipt method for stock transfers, using the standard info service
        /// and the stock-transfer login. It then runs the same sync, optional exception and
        /// inProgress update on the stock transfer order.
        /// </summary>
        public static bool WsUpdateLocalStockTransferByStockTransferOrderId(string orderWsId, bool ignoreEmptyResult)
        {
            var stockTransfer = GetWsStandardInfo().getStockTransferByStockTransferOrderId(StockTransferLoginUser, orderWsId);
            var wsList = stockTransfer == null ? new List<object>() : new List<object> { stockTransfer };
            var syncCaptureParams = new SyncCaptureParams
            {
                CaptureType = typeof(CsStockTransfer),
                ItemType = typeof(CsStockTransferItem),
                OrderType = typeof(CsStockTransferOrder),
                OrderItemType = typeof(CsStockTransferOrderItem),
                CaptureWhere = $"orderWsId = '{orderWsId?.Replace("'", "''")}'",
                ListIsComplete = true,
                ExcludeItems = false,
                SetCaptureProcessedAndSended = false
            };

            SyncCaptures(null, wsList, typeof(BaseMasterData.Shared.wsStandardInfo.stockTransfer), syncCaptureParams);

            if (stockTransfer == null)
            {
                if (!ignoreEmptyResult)
                    throw new ZalraRixException("StockTransfer not found!");
                return true;
            }

            DataAccess.SendSqlWithoutResult(typeof(CsStockTransferOrder), $"UPDATE csstocktransferorder SET inProgress = 1 WHERE wsId = '{orderWsId?.Replace("'", "''")}'");
            return true;
        }
        #endregion

        #region Inventory

        /// <summary>
        /// Collects inventory headers without items for one inventory instance, page by page and
        /// optionally incremental, then syncs them as captures. ExcludeItems keeps items out of the
        /// sync, SetCaptureProcessedAndSended is true, and the action is passed through. An empty
        /// fetch is not treated as an error in this method.
        /// </summary>
        public static bool WsUpdateLocalInventoriesWithoutItemsByInventoryInstanceIdAndFilters(WsUpdateLocalInventoriesWithoutItemsByInventoryInstanceIdAndFilters action, string inventoryInstanceId)
        {
            var inventories = new List<BaseMasterData.Shared.wsInventory.inventory>();
            var sqlWhere = $"inventoryInstanceWsId = '{inventoryInstanceId?.Replace("'", "''")}'";
            var lastImportTime = DataAccess.Max<DateTime>(typeof(CsInventory), sqlWhere, "importTime");
            var useAfterImportTime = action.UseAfterImportTime && lastImportTime != default;
            var queryFilter = new BaseMasterData.Shared.wsInventory.queryFilter { afterImportTime = lastImportTime, afterImportTimeSpecified = useAfterImportTime, limit = action.PartLength, limitSpecified = true };
            // Uses the same paging rule as the customer loop: stop on a null, empty or
            // shorter-than-PartLength page.
            while (true)
            {
                var inventoriesPart = GetWsInventory().getNewestInventoriesWithoutItemsByInventoryInstanceIdAndFilters(InventoryLoginUser, inventoryInstanceId, queryFilter, null);
                if (inventoriesPart == null || inventoriesPart.Length == 0)
                    break;

                inventories.AddRange(inventoriesPart);
                if (inventoriesPart.Length < action.PartLength)
                    break;

                queryFilter.offset += action.PartLength;
                queryFilter.offsetSpecified = true;
            }

            // Records without an instance get a stub holding only the requested id, so every
            // record refers to the instance that sqlWhere selects on.
            foreach (var inventory in inventories.Where(x => x.inventoryInstance == null))
                inventory.inventoryInstance = new BaseMasterData.Shared.wsInventory.inventoryInstance { id = inventoryInstanceId };

            // ListIsComplete is false whenever afterImportTime was sent.
            var syncCaptureParams = new SyncCaptureParams
            {
                CaptureType = typeof(CsInventory),
                ItemType = typeof(CsInventoryItem),
                CaptureWhere = sqlWhere,
                ListIsComplete = !useAfterImportTime,
                ExcludeItems = true,
                SetCaptureProcessedAndSended = true
            };
            SyncCaptures(action, new List<object>(inventories), typeof(BaseMasterData.Shared.wsInventory.inventory), syncCaptureParams);
            return true;
        }

        /// <summary>
        /// Inventory instances are loaded whole with the inventory login; an empty list always
        /// throws.
        /// </summary>
        public static bool WsUpdateLocalInventoryInstances()
        {
            var inventoryInstances = GetWsInventory().getAllInventoryInstances(InventoryLoginUser) ?? new BaseMasterData.Shared.wsInventory.inventoryInstance[0];
            SyncWsListWithLocalDB(null, typeof(CsInventoryInstance), null, new List<object>(inventoryInstances), true, false);
            if (inventoryInstances.Length == 0)
                throw new ZalraRixException("lang:errorNoInventoryInstancesFound");
            return true;
        }

        /// <summary>
        /// Loads recount orders for the instance named by the action, after placeholder
        /// substitution, and syncs them with SyncOrders, with items excluded and local items not
        /// preserved.
        /// </summary>
        public static bool WsUpdateLocalInventoryRecountOrdersByInventoryInstanceIdAndFilters(WsUpdateLocalInventoryRecountOrdersByInventoryInstanceIdAndFilters action)
        {
            var inventoryRecountOrders = new List<BaseMasterData.Shared.wsInventory.inventoryRecountOrder>();
            var inventoryInstanceIdValue = SmartUtil.ReplacePlaceholdersWithValues(action.InventoryInstanceId);
            var where = $"inventoryInstanceWsId = '{inventoryInstanceIdValue?.Replace("'", "''")}'";
            var lastImportTime = DataAccess.Max<DateTime>(typeof(CsInventoryRecountOrder), where, "importTime");
            // Unlike the sibling methods, there is no UseAfterImportTime switch: any earlier
            // import makes this fetch incremental.
            var useAfterImportTime = lastImportTime != default;
            var queryFilter = new BaseMasterData.Shared.wsInventory.queryFilter { afterImportTime = lastImportTime, afterImportTimeSpecified = useAfterImportTime, limit = action.PartLength, limitSpecified = true };

            while (true)
            {
                var inventoryRecountOrdersPart = GetWsInventory().getInventoryRecountOrdersByInventoryInstanceIdAndFilters(InventoryLoginUser, inventoryInstanceIdValue, queryFilter, null);
                if (inventoryRecountOrdersPart == null || inventoryRecountOrdersPart.Length == 0)
                    break;

                inventoryRecountOrders.AddRange(inventoryRecountOrdersPart);
                if (inventoryRecountOrdersPart.Length < action.PartLength)
                    break;

                queryFilter.offset += action.PartLength;
                queryFilter.offsetSpecified = true;
            }

            // Same stub assignment as for inventories, using the placeholder-substituted id.
            foreach (var inventoryRecountOrder in inventoryRecountOrders.Where(x => x.inventoryInstance == null))
                inventoryRecountOrder.inventoryInstance = new BaseMasterData.Shared.wsInventory.inventoryInstance { id = inventoryInstanceIdValue };

            var syncOrderParams = new SyncOrderParams
            {
                OrderType = typeof(CsInventoryRecountOrder),
                OrderItemType = typeof(CsInventoryRecountOrderItem),
                CaptureType = typeof(CsInventoryRecount),
                ItemType = typeof(CsInventoryRecountItem),
                OrderWhere = where,
                ListIsComplete = !useAfterImportTime,
                ExcludeItems = true,
                PreserveLocalItems = false
            };
            SyncOrders(null, new List<object>(inventoryRecountOrders), typeof(BaseMasterData.Shared.wsInventory.inventoryRecountOrder), syncOrderParams);
            return true;
        }

        /// <summary>
        /// Follows the inventory header load, but for recounts: paged, optionally incremental,
        /// missing instance stubbed, and captures synced without items and marked processed.
        /// </summary>
        public static bool WsUpdateLocalInventoryRecountsWithoutItemsByInventoryInstanceIdAndFilters(WsUpdateLocalInventoryRecountsWithoutItemsByInventoryInstanceIdAndFilters action, string inventoryInstanceId)
        {
            var inventoryRecounts = new List<BaseMasterData.Shared.wsInventory.inventoryRecount>();
            var sqlWhere = $"inventoryInstanceWsId = '{inventoryInstanceId?.Replace("'", "''")}'";
            var lastImportTime = DataAccess.Max<DateTime>(typeof(CsInventoryRecount), sqlWhere, "importTime");
            var useAfterImportTime = action.UseAfterImportTime && lastImportTime != default;
            var queryFilter = new BaseMasterData.Shared.wsInventory.queryFilter { afterImportTime = lastImportTime, afterImportTimeSpecified = useAfterImportTime, limit = action.PartLength, limitSpecified = true };

            while (true)
            {
                var inventoryRecountsPart = GetWsInventory().getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFilters(InventoryLoginUser, inventoryInstanceId, queryFilter, null);
                if (inventoryRecountsPart == null || inventoryRecountsPart.Length == 0)
                    break;

                inventoryRecounts.AddRange(inventoryRecountsPart);
                if (inventoryRecountsPart.Length < action.PartLength)
                    break;

                queryFilter.offset += action.PartLength;
                queryFilter.offsetSpecified = true;
            }

            foreach (var inventoryRecount in inventoryRecounts.Where(x => x.inventoryInstance == null))
                inventoryRecount.inventoryInstance = new BaseMasterData.Shared.wsInventory.inventoryInstance { id = inventoryInstanceId };

            var syncCaptureParams = new SyncCaptureParams
            {
                CaptureType = typeof(CsInventoryRecount),
                ItemType = typeof(CsInventoryRecountItem),
                CaptureWhere = sqlWhere,
                ListIsComplete = !useAfterImportTime,
                ExcludeItems = true,
                SetCaptureProcessedAndSended = true
            };
            SyncCaptures(action, new List<object>(inventoryRecounts), typeof(BaseMasterData.Shared.wsInventory.inventoryRecount), syncCaptureParams);
            return true;
        }

        /// <summary>
        /// Loads the sections of one inventory instance, paged and optionally incremental, with
        /// ignoreClient taken from the action. The sections are synced straight into
        /// CsInventorySection, limited to that instance.
        /// </summary>
        public static bool WsUpdateLocalInventorySectionsByInventoryInstanceByFilters(WsUpdateLocalInventorySectionsByInventoryInstanceByFilters action, string inventoryInstanceId)
        {
            var inventorySections = new List<BaseMasterData.Shared.wsInventory.inventorySection>();
            var where = $"inventoryInstanceWsId = '{inventoryInstanceId?.Replace("'", "''")}'";
            var lastImportTime = DataAccess.Max<DateTime>(typeof(CsInventorySection), where, "importTime");
            var useAfterImportTime = action.UseAfterImportTime && lastImportTime != default;
            var queryFilter = new BaseMasterData.Shared.wsInventory.queryFilter { afterImportTime = lastImportTime, afterImportTimeSpecified = useAfterImportTime, limit = action.PartLength, limitSpecified = true, ignoreClient = action.IgnoreClient };

            while (true)
            {
                var inventorySectionsPart = GetWsInventory().getInventorySectionsForInventoryInstanceByFilters(InventoryLoginUser, inventoryInstanceId, queryFilter, null);
                if (inventorySectionsPart == null || inventorySectionsPart.Length == 0)
                    break;

                inventorySections.AddRange(inventorySectionsPart);
                if (inventorySectionsPart.Length < action.PartLength)
                    break;

                queryFilter.offset += action.PartLength;
                queryFilter.offsetSpecified = true;
            }

            // Stubs a missing instance with the requested id, as in the inventory methods above.
            foreach (var inventorySection in inventorySections.Where(x => x.inventoryInstance == null))
                inventorySection.inventoryInstance = new BaseMasterData.Shared.wsInventory.inventoryInstance { id = inventoryInstanceId };

            SyncWsListWithLocalDB(action, typeof(CsInventorySection), where, new List<object>(inventorySections), !useAfterImportTime, false);
            // Throws only when asked to, when nothing was fetched and no section for the instance
            // exists locally; an empty incremental fetch therefore passes.
            if (action.ThrowExceptionOnEmptyResult && inventorySections.Count == 0 && !DataAccess.Exists(typeof(CsInventorySection), where))
                throw new ZalraRixException("lang:errorNoInventorySectionsForInventoryInstance");
            return true;
        }

        #endregion

        #region ParcelTypes

        /// <summary>
        /// Parcel types follow the cart pattern, with an optional empty-result exception.
        /// </summary>
        public static bool WsUpdateLocalParcelTypes(bool throwExceptionOnEmptyResult)
        {
            var parcelTypes = GetWsStandardInfo().getAllParcelTypes(StockTransferLoginUser) ?? new BaseMasterData.Shared.wsStandardInfo.parcelType[0];
            SyncWsListWithLocalDB(null, typeof(CsParcelType), null, new List<object>(parcelTypes), true, false);
            if (throwExceptionOnEmptyResult && parcelTypes.Length == 0)
                throw new ZalraRixException("lang:errorNoParcelTypesFound");
            return true;
        }

        #endregion

        #region Picking

        public static bool WsUpdateLocalPicklistOrdersWithLimitByRequestedUserIdOrderedByPriority(WsUpdateLocal action)
        {
            // Delegates to GetOrdersAndSync with this request kind and no filter parameters, and
            // returns its result.
            return GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalPicklistOrdersWithLimitByRequestedUserIdOrderedByPriority, null, action);
        }

        public static bool WsUpdateLocalPicklistOrdersByRequestedUserId(WsUpdateLocal action)
        {
            // An empty list is passed here, while the limited variant above passes null.
            var filterParams = new List<string>();

            return GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalPicklistOrdersByRequestedUserId, filterParams, action);
        }

        #endregion
    }
}
