/*
 * Brings records fetched from the SOAP services into the local data-capture database, reconciling
 * them with what is already stored there. SyncCaptures and SyncOrders share one flow. They narrow
 * the local rows to the current client, load them, and match each one to a server record by its
 * "id" value. A local row whose stored MD5 hash differs from the server record is deleted or
 * reconverted, and rows whose server counterpart is gone are handled. Whatever is left in the
 * server list is then inserted as new rows. ConvertCapture builds and inserts one capture row for
 * SyncCaptures, and ConvertShipmentFromWsToDbSQLite copies shipment data onto order items and
 * product variants. Each sync opens a DataCapture transaction only when none is already open, and
 * commits or rolls back only the transaction it opened itself.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.wsSurvey;
using BaseMasterData.Shared.wsStandardInfo;
using BaseMasterData.Shared.wsTransportManagement;
using TransportProduct = BaseMasterData.Shared.wsTransportManagement.product;
using StandardInfoProduct = BaseMasterData.Shared.wsStandardInfo.product;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsSOAP
    {

        #region Public methods
        /// <summary>
        /// Stores the server shipment as a local CsShipment linked to localItem's order, then
        /// copies shipment and parent data onto localItem itself. Only the shipment is written
        /// here; the changes to localItem stay on the passed object. wsObject and parentOrder are
        /// cast to the shiplist or transport server types that match localItem's type, so callers
        /// must pass matching pairs.
        /// </summary>
        public static void ConvertShipmentFromWsToDbSQLite(shipment shipment, SDataClass localItem, object wsObject, object parentOrder)
        {
            // The shipment takes its order keys from localItem, so OrderItemWsId is the item's own
            // server id, not the order's.
            CsShipment localShipmentFromServer = ConvertFromWsToDbSQLite<CsShipment>(shipment, true);

            localShipmentFromServer.OrderId = localItem.Get<int?>("OrderId");
            localShipmentFromServer.OrderWsId = localItem.Get<string>("OrderWsId");
            localShipmentFromServer.OrderItemWsId = localItem.WsId;

            // A product is linked only for the one-parcel, one-item case. With several parcels or
            // items there is no single product, so ProductId and ProductWsId keep whatever the
            // conversion set.
            if (shipment.parcels?.Length == 1)
            {
                if (shipment.parcels[0].items?.Length == 1)
                {
                    TransportProduct shipmentItemProduct = shipment.parcels[0].items[0].product;

                    if (shipmentItemProduct != null)
                    {
                        CsProduct localProductFromServer = ConvertFromWsToDbSQLite<CsProduct>(shipmentItemProduct, true);

                        localShipmentFromServer.ProductId = localProductFromServer.Id;
                        localShipmentFromServer.ProductWsId = localProductFromServer.WsId;

                    }
                }
            }
            // Saved before the branches below, so the transport branch can read the shipment's
            // local Id.
            DataAccess.Update(localShipmentFromServer);


            // For a product variant, parentOrder may be either the server product or an already
            // stored CsProduct; both give the same two fields.
            if (localItem is CsProductVariant productVariant)
            {
                if (parentOrder is StandardInfoProduct wsProduct)
                {
                    productVariant.ProductWsId = wsProduct.id;
                    productVariant.ClientId = wsProduct.client;
                }
                else if (parentOrder is CsProduct localProduct)
                {
                    productVariant.ProductWsId = localProduct.WsId;
                    productVariant.ClientId = localProduct.Client;
                }
            }
            else if (localItem is CsDeliveryShiplistOrderItem shipListOrderItem)
            {
                // Without a parent order nothing is copied, and wsObject is not cast either.
                if (parentOrder != null)
                {
                    deliveryShiplistOrderItem shipListItem = (deliveryShiplistOrderItem)wsObject;
                    deliveryShiplistOrder shipListOrder = (deliveryShiplistOrder)parentOrder;

                    shipListOrderItem.TourNo = shipListOrder.tourNo;
                    shipListOrderItem.OrderDate = shipListOrder.orderDate;
                    shipListOrderItem.CustomerWsId = shipListOrder.customer?.id;

                    if (shipListItem.shipment != null)
                    {
                        shipListOrderItem.ShipmentWsId = shipListItem.shipment.id;
                        shipListOrderItem.ShipmentNo = shipListItem.shipment.shipmentNo;
                        shipListOrderItem.ShipmentNo2 = shipListItem.shipment.shipmentNo2;
                        shipListOrderItem.ShipmentStatus = shipListItem.shipment.shipmentStatus;

                        // Article and product details come straight from the shipment only when it
                        // holds exactly one parcel with exactly one item. Otherwise the related
                        // shipment number below is used to look up a stored product.
                        if (shipListItem.shipment.parcels?.Length == 1 && shipListItem.shipment.parcels[0].items?.Length == 1)
                        {
                            shipListOrderItem.ArticleNo = shipListItem.shipment.parcels[0].items[0].articleNo;
                            shipListOrderItem.SerialNo = shipListItem.shipment.parcels[0].items[0].serialNo;
                            
                            if (shipListItem.shipment.parcels[0].items[0].product != null)
                            {                                    
                                shipListOrderItem.Text1 = shipListItem.shipment.parcels[0].items[0].product.text1;
                                shipListOrderItem.Text2 = shipListItem.shipment.parcels[0].items[0].product.text2;
                                shipListOrderItem.ProductGroupId = shipListItem.shipment.parcels[0].items[0].product.productGroupId;
                            }
                        }
                        else if (!String.IsNullOrEmpty(shipListItem.shipment.relatedShipmentNo))
                        {
                            // relatedShipmentNo is matched against a product's WsId. Doubling
                            // single quotes keeps the value inside the SQL string literal. If no
                            // product matches, the text fields stay unchanged.
                            CsProduct productFromLocalDb = DataAccess.Get<CsProduct>($"WsId = '{shipListItem.shipment.relatedShipmentNo.Replace("'", "''")}'");

                            if (productFromLocalDb != null)
                            {
                                shipListOrderItem.Text1 = productFromLocalDb.Text1;
                                shipListOrderItem.Text2 = productFromLocalDb.Text2;
                                shipListOrderItem.ProductGroupId = productFromLocalDb.ProductGroupWsId;
                            }
                        }
                    }
                }
            }
            else if (localItem is CsDeliveryTransportOrderItem transportOrderItem)
            {
                if (parentOrder != null)
                {
                    deliveryTransportOrderItem transportItem = (deliveryTransportOrderItem)wsObject;
                    deliveryTransportOrder transportOrder = (deliveryTransportOrder)parentOrder;

                    transportOrderItem.TourNo = transportOrder.tourNo;

                    if (transportItem.shipment != null)
                    {
                        // Reads the Id of the shipment saved above, which links the order item to
                        // the local shipment row.
                        transportOrderItem.ShipmentId = localShipmentFromServer.Id;
                        transportOrderItem.ShipmentWsId = transportItem.shipment.id;
                        transportOrderItem.ShipmentNo = transportItem.shipment.shipmentNo;
                        transportOrderItem.ShipmentNo2 = transportItem.shipment.shipmentNo2;
                        transportOrderItem.ShipmentContainerTypeText = transportItem.shipment.shipmentContainerTypeText;

                        if (!string.IsNullOrEmpty(transportItem.shipment.relatedShipmentNo))
                        {
                            // Same lookup as the shiplist branch, but it runs whenever a related
                            // number exists, even when the shipment has a single parcel and item.
                            CsProduct productFromLocalDb = DataAccess.Get<CsProduct>($"WsId = '{transportItem.shipment.relatedShipmentNo.Replace("'", "''")}'");

                            if (productFromLocalDb != null)
                            {
                                transportOrderItem.Text1 = productFromLocalDb.Text1;
                                transportOrderItem.Text2 = productFromLocalDb.Text2;
                                transportOrderItem.ProductGroupId = productFromLocalDb.ProductGroupWsId;
                            }
                        }

                        if (transportItem.shipment.customer != null)
                        {
                            transportOrderItem.CustomerNo = transportItem.shipment.customer.customerno;
                            transportOrderItem.Addressee_Name = transportItem.shipment.customer.name1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reconciles server captures with local capture rows and their items. Matching local rows
        /// are kept, changed ones are deleted, and everything still in syncCapturesList is then
        /// inserted. Local captures the server did not return are left as they are. The method
        /// removes entries from syncCapturesList, so callers see a shortened list afterwards.
        /// syncParams is dereferenced right away.
        /// </summary>
        public static void SyncCaptures(WsUpdateLocal action, List<object> syncCapturesList, Type wsCaptureType = null, SyncCaptureParams syncParams = null)
        {
            // Types given in syncParams take precedence; the plugin configuration supplies
            // whichever one is missing.
            Type captureTableType = syncParams.CaptureType ?? SmartUtil.CurrentPluginConfig.CaptureTableType;
            Type itemTableType = syncParams.ItemType ?? SmartUtil.CurrentPluginConfig.ItemTableType;

            // When no type is given, the first list element supplies it; an empty list has no
            // server fields to read, so plain object stands in.
            if (wsCaptureType == null)
                wsCaptureType = syncCapturesList.Count > 0 ? syncCapturesList[0].GetType() : typeof(object);

            string captureWhere = syncParams.CaptureWhere;
            bool excludeItems = syncParams.ExcludeItems;
            // Passed through to the list conversion as its runInsertParallel setting; it is false
            // when no action is given.
            bool isNotInsertedInTransaction = action?.RunInsertParallel ?? false;

            // Checked before beginning a transaction, so a caller's outer transaction is reused
            // and left for the caller to commit or roll back.
            bool isInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            MappingTable mappingTable = new MappingTable(captureTableType);
            string clientColumn = mappingTable.Client;

            if (SmartUtil.ProjectConfig.UseClient && SmartUtil.HasProperty(captureTableType, clientColumn))
            {
                // Example: client column "Client", user client 5 and where "Type = 1" give
                // "(Client IS NULL OR Client = 5) AND Type = 1". Rows with no client are visible
                // to every client.
                string clientWhere = $"{clientColumn} IS NULL OR {clientColumn} = {SmartUtil.CurrentUser.ClientId}";
                captureWhere = captureWhere != null ? $"({clientWhere}) AND {captureWhere}" : clientWhere;
            }

            // When nothing is stored locally, the matching pass is skipped and every server
            // capture is inserted.
            bool localIsNotEmpty = DataAccess.Exists(captureTableType, captureWhere);
            Stopwatch stopWatch = Stopwatch.StartNew();

            LogUtil.WriteDebugToLog("WS sync started");
            if (!isInTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            try
            {
                // Looked up on the list's element type. A null result means captures are synced
                // without items, in both the matching pass and the insert pass.
                PropertyInfo propItems = SmartUtil.GetProperty(wsCaptureType, "items");

                if (localIsNotEmpty)
                {
                    Stopwatch captureWithItemsStopWatch = Stopwatch.StartNew();

                    LogUtil.WriteDebugToLog($"WS sync GetLocalCapturesWithItems started");
                    List<SDataClassCapture> localCapturesWithItems = DataAccess.GetAllCapturesWithItemsForMinimalSync(captureTableType, itemTableType, captureWhere);

                    LogUtil.WriteDebugToLog($"WS sync GetLocalCapturesWithItems ended (in {captureWithItemsStopWatch.ElapsedMilliseconds}ms)");
                    captureWithItemsStopWatch.Stop();

                    foreach (SDataClassCapture localCapture in localCapturesWithItems)
                    {
                        string localCaptureWsId = localCapture.WsId;

                        // A local capture without a server id cannot be matched and is kept.
                        if (String.IsNullOrEmpty(localCaptureWsId))
                            continue;

                        // Matching compares the string form of the server "id" with WsId, so a
                        // server element with a null id would fail here.
                        object wsCapture = syncCapturesList.Find(x => SmartUtil.GetPropertyValue(x, "id").ToString() == localCaptureWsId);

                        if (wsCapture != null)
                        {
                            // A server type without items has only the capture hash to compare.
                            if (propItems != null)
                            {
                                // With ExcludeItems set, item rows are neither compared nor added
                                // for existing captures.
                                if (!excludeItems && propItems.GetValue(wsCapture) != null)
                                {
                                    List<object> itemsList = ((Array)propItems.GetValue(wsCapture)).Cast<object>().ToList();

                                    if (localCapture.GetItems() != null)
                                    {
                                        // Only the first local item per WsId is compared; further
                                        // duplicates are neither deleted nor kept in step.
                                        foreach (SDataClassItem localItem in localCapture.GetItems().DistinctBy(x => x.WsId))
                                        {
                                            object wsItem = itemsList.Find(x => SmartUtil.GetPropertyValue(x, "id").ToString() == localItem.WsId);

                                            // A server capture that no longer lists the item means
                                            // the local item is removed.
                                            if (wsItem == null)
                                            {
                                                DataAccess.Delete(localItem);
                                            }
                                            else
                                            {
                                                // A null local hash counts as a match, so such an
                                                // item is kept and the server item is not
                                                // reinserted. On a mismatch the local item is
                                                // deleted while the server item stays in the list,
                                                // so it is inserted afresh below.
                                                if (localItem.Hash == null || localItem.Hash.Equals(SmartUtilWs.GetMd5(wsItem)))
                                                {
                                                    itemsList.Remove(wsItem);
                                                }
                                                else
                                                {
                                                    DataAccess.Delete(localItem);
                                                }
                                            }
                                        }
                                    }

                                    // What remains is server items with no kept local copy,
                                    // inserted under the existing capture's Id.
                                    if (itemsList.Count > 0)
                                    {
                                        ConvertListFromWsToDbSQLite(itemTableType, itemsList, wsCapture, localCapture.Id, true, null, isNotInsertedInTransaction);
                                    }
                                }
                            }

                            // Same rule as for items. A kept capture leaves the list, while a
                            // changed one is deleted locally and stays in the list, so the loop
                            // below inserts it again with all its items.
                            if (localCapture.Hash == null || localCapture.Hash.Equals(SmartUtilWs.GetMd5(wsCapture)))
                            {
                                syncCapturesList.Remove(wsCapture);
                            }
                            else
                            {
                                DataAccess.Delete(localCapture);
                            }
                        }
                    }
                }

                // Holds the new captures plus the changed ones deleted above.
                foreach (object orderItem in syncCapturesList)
                {
                    // The returned local Id becomes the parent key for the capture's items.
                    int captureId = ConvertCapture(orderItem, captureTableType, syncParams.SetCaptureProcessedAndSended);

                    if (propItems != null)
                    {
                        Array orderItems = (Array)propItems.GetValue(orderItem);

                        // The item rows of each inserted capture are written through
                        // ConvertListFromWsToDbSQLite.
                        if (orderItems != null)
                            ConvertListFromWsToDbSQLite(itemTableType, orderItems.Cast<object>().ToList(), orderItem, captureId, localIsNotEmpty, null, isNotInsertedInTransaction);  /* There are not IMAGES */
                    }
                }
            }
            catch (Exception)
            {
                // Rolled back only when this method opened the transaction; the exception is
                // rethrown either way.
                if (!isInTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                throw;
            }

            // Reached only without an exception; an outer transaction is left open for its owner.
            if (!isInTransaction)
            {
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }

            LogUtil.WriteDebugToLog($"WS sync ended (in {stopWatch.ElapsedMilliseconds}ms)");
            stopWatch.Stop();
        }
        

        /// <summary>
        /// Builds one local capture row of captureTableType from a server capture, fills the links
        /// the generic copy does not set, marks it as active and inserts it. It returns the new
        /// row's Id, or 0 for a null capture.
        /// </summary>
        public static int ConvertCapture(object capture, Type captureTableType, bool setCaptureProcessedAndSended)
        {
            if (capture == null)
                return 0;

            // The server object is turned into a capture instance first; all later steps only add
            // or override values on it.
            SDataClassCapture localData = (SDataClassCapture)SmartUtilWs.AssumeFromOrderItemWs(capture, captureTableType);

            // For inventory and recount captures the instance id is copied here. The general check
            // further down copies the same value again for any type that has the property.
            if (localData is CsInventory || localData is CsInventoryRecount)
            {
                if (SmartUtil.HasProperty(capture.GetType(), "inventoryInstance"))
                {
                    object wsInventoryInstance = SmartUtil.GetPropertyValue(capture, "inventoryInstance");
                    if (wsInventoryInstance != null)
                    {
                        localData.Set("InventoryInstanceWsId", SmartUtil.GetPropertyValue(wsInventoryInstance, "id"));
                    }
                }
            }

            if (localData is CsPicklist)
            {
                object picklistOrderWsId = SmartUtil.GetPropertyValue(capture, "picklistOrderId");
                // The server's picklist order id is looked up among local picklist orders. The
                // capture is linked only if that order is stored, otherwise OrderId and OrderWsId
                // keep their converted values.
                CsPicklistOrder picklistOrder = DataAccess.Get<CsPicklistOrder>($"WsId = '{picklistOrderWsId?.ToString().Replace("'", "''")}'", null, "id");

                if (picklistOrder != null)
                {
                    localData.OrderWsId = SmartUtil.GetPropertyValue(capture, "picklistOrderId").ToString();
                    localData.OrderId = picklistOrder.Id;
                }

            }
            else if (localData is CsGoodsReceipt)
            {
                object purchaseOrderWsId = SmartUtil.GetPropertyValue(capture, "purchaseOrderId");
                CsPurchaseOrder purchaseOrder = DataAccess.Get<CsPurchaseOrder>($"WsId = '{purchaseOrderWsId?.ToString().Replace("'", "''")}'", null, "id");

                if (purchaseOrder != null)
                {
                    localData.OrderWsId = SmartUtil.GetPropertyValue(capture, "purchaseOrderId").ToString();
                    localData.OrderId = purchaseOrder.Id;
                }

            }
            else if (localData is CsStorage)
            {
                object storageLocation = SmartUtil.GetPropertyValue(capture, "storageLocation");
                if (storageLocation != null)
                {
                    localData.Set("StorageLocationWsId", SmartUtil.GetPropertyValue(storageLocation, "id"));
                }

                object storage1 = SmartUtil.GetPropertyValue(capture, "storage1");
                if (storage1 != null)
                {
                    // The server storage1 value is stored as given under "Storage", not as an id.
                    localData.Set("Storage", storage1);
                }
            }

            // Applies to every capture type whose server type has inventoryInstance, not only
            // inventories.
            if (SmartUtil.GetProperty(capture.GetType(), "inventoryInstance") != null)
            {
                object wsInventoryInstance = SmartUtil.GetPropertyValue(capture, "inventoryInstance");
                if (wsInventoryInstance != null)
                {
                    localData.Set("InventoryInstanceWsId", SmartUtil.GetPropertyValue(wsInventoryInstance, "id"));
                }
            }

            object customer = SmartUtil.GetPropertyValue(capture, "customer");

            if (customer != null)
            {
                string customerId = (string)SmartUtil.GetPropertyValue(customer, "id");
                // The customer is first synced into the local customer table as a one-element
                // list, restricted to its own WsId, before the capture refers to it by id.
                SyncWsListWithLocalDB(null, typeof(CsCustomer), $"WsId = '{customerId?.Replace("'", "''")}'", new List<object>() { customer });
                localData.Set("customerWsId", customerId);
            }

            object product = SmartUtil.GetPropertyValue(capture, "product");

            if (product != null)
            {
                // The product is converted and stored locally; its local Id and server id are set
                // only on capture types that have those columns.
                CsProduct localProduct = ConvertFromWsToDbSQLite<CsProduct>(product, true);

                if (localData.HasProperty("ProductId"))
                    localData.Set("ProductId", localProduct.Id);
                if (localData.HasProperty("ProductWsId"))
                    localData.Set("ProductWsId", localProduct.WsId);
            }

            // Every inserted capture starts as not deleted and in progress. With
            // setCaptureProcessedAndSended it is also marked processed and sent.
            localData.SetMapped(EMappingColumns.Deleted, false);
            localData.InProgress = true;

            if (setCaptureProcessedAndSended)
            {
                localData.Processed = true;
                localData.IsSended = true;
            }

            // This hash is what SyncCaptures later compares against the server object to decide
            // whether the row is still current.
            localData.Hash = SmartUtilWs.GetMd5(capture);

            localData.WsId = SmartUtil.GetPropertyValue(capture, "id").ToString();
            DataAccess.Insert(localData);

            // Read after Insert, which the callers rely on as the new row's key.
            return localData.Id;
        }

        /// <summary>
        /// Reconciles server orders with local orders, their order items and related captures. The
        /// steps are: drop deleted or processed orders, update or remove matched local orders and
        /// their items, delete local orders missing from a complete list, then insert the rest. The
        /// method empties handled entries from syncOrderList and returns true whenever it does not
        /// throw.
        /// </summary>
        public static bool SyncOrders(WsUpdateLocal action, List<object> syncOrderList, Type wsOrderType = null, SyncOrderParams syncParams = null)
        {
            Type orderTableType = syncParams.OrderType;
            Type orderItemTableType = syncParams.OrderItemType;
            Type captureTableType = syncParams.CaptureType;
            Type itemTableType = syncParams.ItemType;
            Type itemImageTableType = syncParams.ItemImageType;
            string orderWhere = syncParams.OrderWhere;
            bool preserveLocalItems = syncParams.PreserveLocalItems;
            int? preserveForDays = syncParams.PreserveForDays;
            bool listIsComplete = syncParams.ListIsComplete;
            bool excludeItems = syncParams.ExcludeItems;
            ProgressBarBindingAdapter adapter = syncParams.Adapter;
            // The same value is also passed on as runInsertParallel for order-item inserts.
            bool isNotInsertedInTransaction = action?.RunInsertParallel ?? false;
            bool isInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            // When no type is given, the first list element supplies it; an empty list has no
            // server fields to read, so plain object stands in.
            if (wsOrderType == null)
                wsOrderType = syncOrderList.Count > 0 ? syncOrderList[0].GetType() : typeof(object);

            MappingTable mappingTable = new MappingTable(orderTableType);
            string clientColumn = mappingTable.Client;

            if (SmartUtil.ProjectConfig.UseClient && SmartUtil.HasProperty(orderTableType, clientColumn))
            {
                string clientWhere = $"{clientColumn} IS NULL OR {clientColumn} = {SmartUtil.CurrentUser.ClientId}";
                // Unlike SyncCaptures, an empty where string counts as none, so the client
                // condition then stands alone.
                orderWhere = !String.IsNullOrEmpty(orderWhere) ? $"({clientWhere}) AND {orderWhere}" : clientWhere;
            }

            // Decides whether deleted orders and order items are also removed locally, and is
            // passed to the list conversion.
            bool localIsNotEmpty = DataAccess.Exists(orderTableType, orderWhere);
            Stopwatch stopWatch = Stopwatch.StartNew();

            LogUtil.WriteDebugToLog("WS sync started");

            Stopwatch ordersWithItemsStopWatch = Stopwatch.StartNew();

            LogUtil.WriteDebugToLog($"WS sync GetLocalOrdersWithItems started");
            List<SDataClassOrder> localOrdersWithItems = DataAccess.GetAllOrdersWithItemsForMinimalSync(orderTableType, orderItemTableType, orderWhere);
            // Only id and orderItemId are loaded. They are used to tell which order items still
            // have captured items pointing at them.
            List<SDataClassItem> localItems = itemTableType != null 
                ? DataAccess.GetAll(itemTableType, null, select: "id, orderItemId").Cast<SDataClassItem>().ToList()
                : new List<SDataClassItem>();

            LogUtil.WriteDebugToLog($"WS sync GetLocalOrdersWithItems ended (in {ordersWithItemsStopWatch.ElapsedMilliseconds}ms)");
            ordersWithItemsStopWatch.Stop();

            // Loading happens before the transaction starts; everything written below is inside
            // it.
            if (!isInTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            try
            {
                if (syncOrderList.Count > 0)
                {
                    try
                    {
                        // Either naming of the deleted flag is accepted. For generated SOAP types
                        // the flag is taken as set only when its "Specified" companion is also
                        // true.
                        PropertyInfo propIsDeleted = SmartUtil.GetProperty(wsOrderType, "isDeleted") ?? SmartUtil.GetProperty(wsOrderType, "deleted");
                        PropertyInfo propIsDeletedSpecified = SmartUtil.GetProperty(wsOrderType, "isDeletedSpecified") ?? SmartUtil.GetProperty(wsOrderType, "deletedSpecified");
                        PropertyInfo propProcessed = SmartUtil.GetProperty(wsOrderType, "processed");
                        PropertyInfo propProcessedSpecified = SmartUtil.GetProperty(wsOrderType, "processedSpecified");

                        // Runs backwards so removing an element does not shift the ones still to
                        // be visited.
                        for (int i = syncOrderList.Count - 1; i >= 0; i--)
                        {
                            object wsOrder = syncOrderList[i];
                            bool? isDeleted = (bool?)propIsDeleted?.GetValue(wsOrder);
                            bool? isDeletedSpecified = (bool?)propIsDeletedSpecified?.GetValue(wsOrder);
                            bool? isProcessed = (bool?)propProcessed?.GetValue(wsOrder);
                            bool? isProcessedSpecified = (bool?)propProcessedSpecified?.GetValue(wsOrder);

                            // Example: isDeleted true with isDeletedSpecified false is not treated
                            // as deleted, so the order stays in the list.
                            if ((isDeleted == true && isDeletedSpecified == true) ||
                                (isProcessed == true && isProcessedSpecified == true))
                            {
                                // With PreserveLocalItems the server order is only dropped from
                                // the list and its local copy is kept.
                                if (localIsNotEmpty && syncOrderList.Count > 0 && !preserveLocalItems)
                                {
                                    string wsOrderId = (string)SmartUtil.GetPropertyValue(wsOrder, "id");
                                    SmartUtilWs.DeleteOrResetOrderWithAllCapturesAndItems(orderTableType, orderItemTableType, captureTableType, itemTableType, itemImageTableType, $"wsId = '{wsOrderId?.Replace("'", "''")}'");
                                }

                                syncOrderList.Remove(wsOrder);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here is only logged, so the sync continues with whichever
                        // orders were not yet removed.
                        LogUtil.WriteWarningToLog(ex, "In SyncOrders removing deleted orders");
                    }
                }

                // Survey orders carry their items under a different property name than other order
                // types.
                PropertyInfo propOrderItems = wsOrderType == typeof(surveyOrder) ? SmartUtil.GetProperty(wsOrderType, "csSurveyOrderItems") : SmartUtil.GetProperty(wsOrderType, "items");

                foreach (SDataClassOrder localOrder in localOrdersWithItems)
                {
                    string localOrderWsId = localOrder.WsId;

                    if (String.IsNullOrEmpty(localOrderWsId))
                        continue;

                    object wsOrder = syncOrderList.Find(x => SmartUtil.GetPropertyValue(x, "id").ToString() == localOrderWsId);

                    if (wsOrder == null)
                    {
                        // Example: preserveForDays 7 and an order sent 10 days ago gives 10 > 7,
                        // so it is expired. A null preserveForDays never expires anything.
                        bool expired = preserveForDays > 0 && localOrder.SendedTime.HasValue && (DateTime.Now - localOrder.SendedTime.Value).Days > preserveForDays;

                        // Missing orders are deleted only when the server list is complete. A sent
                        // order is kept while preserving, unless it has expired.
                        if (listIsComplete && ((preserveLocalItems && localOrder.IsSended) == false || expired))
                        {
                            SmartUtilWs.DeleteOrResetOrderWithAllCapturesAndItems(orderTableType, orderItemTableType, captureTableType, itemTableType, itemImageTableType, $"wsId = '{localOrderWsId.Replace("'", "''")}'");
                        }
                    }
                    else
                    {
                        // Unlike captures, a null hash here triggers a reconversion; the existing
                        // local order is updated instead of deleted.
                        if (localOrder.Hash == null || !localOrder.Hash.Equals(SmartUtilWs.GetMd5(wsOrder)))
                        {
                            ConvertOrder(orderTableType, localOrder, wsOrder);
                        }

                        // Removed whether or not it changed, so the insert pass below only sees
                        // orders with no local match.
                        syncOrderList.Remove(wsOrder);

                        if (propOrderItems != null && !excludeItems && propOrderItems.GetValue(wsOrder) != null)
                        {
                            List<object> orderItemVariantsList = ((Array)propOrderItems.GetValue(wsOrder)).Cast<object>().ToList();

                            if (orderItemVariantsList.Count > 0)
                            {
                                try
                                {
                                    // The flag properties are looked up on the first item's type
                                    // and applied to every item in the list.
                                    Type orderItemVariantType = orderItemVariantsList[0].GetType();
                                    PropertyInfo propIsDeleted = SmartUtil.GetProperty(orderItemVariantType, "isDeleted") ?? SmartUtil.GetProperty(orderItemVariantType, "deleted");
                                    PropertyInfo propIsDeletedSpecified = SmartUtil.GetProperty(orderItemVariantType, "isDeletedSpecified") ?? SmartUtil.GetProperty(orderItemVariantType, "deletedSpecified");
                                    PropertyInfo propProcessed = SmartUtil.GetProperty(orderItemVariantType, "processed");
                                    PropertyInfo propProcessedSpecified = SmartUtil.GetProperty(orderItemVariantType, "processedSpecified");

                                    // The same two-flag rule as for orders, walking backwards so
                                    // removals are safe.
                                    for (int i = orderItemVariantsList.Count - 1; i >= 0; i--)
                                    {
                                        object wsOrderItem = orderItemVariantsList[i];
                                        bool? isDeleted = (bool?)propIsDeleted?.GetValue(wsOrderItem);
                                        bool? isDeletedSpecified = (bool?)propIsDeletedSpecified?.GetValue(wsOrderItem);
                                        bool? isProcessed = (bool?)propProcessed?.GetValue(wsOrderItem);
                                        bool? isProcessedSpecified = (bool?)propProcessedSpecified?.GetValue(wsOrderItem);

                                        if ((isDeleted == true && isDeletedSpecified == true) ||
                                            (isProcessed == true && isProcessedSpecified == true))
                                        {
                                            // Unlike the order pass, there is no check here on the
                                            // list count; PreserveLocalItems again keeps the local
                                            // rows.
                                            if (localIsNotEmpty && !preserveLocalItems)
                                            {
                                                string orderItemId = (string)SmartUtil.GetPropertyValue(wsOrderItem, "id");
                                                SmartUtilWs.DeleteOrderItemWithAllItemsByWsId(orderItemTableType, itemTableType, orderItemId);
                                            }

                                            orderItemVariantsList.Remove(wsOrderItem);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogUtil.WriteWarningToLog(ex, "In SyncOrders removing deleted order items");
                                }
                            }

                            if (localOrder.GetItems() != null)
                            {
                                // Only the first local order item per WsId is checked against the
                                // server list.
                                foreach (SDataClassOrderItem localOrderItem in localOrder.GetItems().DistinctBy(x => x.WsId))
                                {
                                    object wsOrderItem = orderItemVariantsList.Find(x => SmartUtil.GetPropertyValue(x, "id").ToString() == localOrderItem.WsId);

                                    if (wsOrderItem == null)
                                    {
                                        // A local order item missing on the server is deleted only
                                        // if no captured item refers to its Id, so captured work
                                        // is not lost.
                                        if (!localItems.Exists(x => x.OrderItemId == localOrderItem.Id))
                                        {
                                            SmartUtilWs.DeleteOrderItemWithAllItemsByWsId(orderItemTableType, itemTableType, localOrderItem.WsId);
                                        }
                                    }
                                }
                            }

                            if (orderItemVariantsList.Count > 0)
                            {
                                // The remaining server items, whether new or already stored, are
                                // handed over with the local order's Id as parent.
                                ConvertListFromWsToDbSQLite(orderItemTableType, orderItemVariantsList, wsOrder, localOrder.Id, localIsNotEmpty, runInsertParallel: isNotInsertedInTransaction);
                            }
                        }
                    }
                }

                if (syncOrderList.Count > 0)
                {
                    // The progress maximum is the number of new orders; progress then reports the
                    // zero-based index after each one.
                    adapter?.InvokeMaxValueChangedEvent(syncOrderList.Count);
                    adapter?.InvokeProgressChangedEvent(0);

                    for (int i = 0; i < syncOrderList.Count; i++)
                    {
                        object wsOrder = syncOrderList[i];
                        // A null local order makes ConvertOrder create a new row; its returned Id
                        // is the parent key for the items.
                        int orderId = ConvertOrder(orderTableType, null, wsOrder);

                        if (propOrderItems != null)
                        {
                            Array orderItems = (Array)propOrderItems.GetValue(wsOrder);

                            if (orderItems != null)
                                ConvertListFromWsToDbSQLite(orderItemTableType, orderItems.Cast<object>().ToList(), wsOrder, orderId, localIsNotEmpty, runInsertParallel: isNotInsertedInTransaction);
                        }

                        adapter?.InvokeProgressChangedEvent(i);
                    }
                }
            }
            catch
            {
                // The catch covers every step above, including the item passes. It rolls back only
                // a transaction this method began and rethrows.
                if (!isInTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                throw;
            }

            if (!isInTransaction)
            {
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }

            LogUtil.WriteDebugToLog($"WS sync ended (in {stopWatch.ElapsedMilliseconds}ms)");
            stopWatch.Stop();

            // Success is signalled only by returning; failures surface as exceptions.
            return true;
        }
        #endregion
    }
}
