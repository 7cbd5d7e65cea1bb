/*
 * Reconciles a batch of orders received from a web service with the local order tables, inside one
 * DataCapture transaction that is opened here only when none is already active. Orders flagged as
 * processed or deleted are removed locally and dropped from the batch first. The remaining batch
 * is matched against local orders, either by loading every filtered local order at once or by
 * looking each order up by wsId, depending on how large the batch is compared with the local
 * count. Matched orders are updated when their hash differs, and their order items are pruned and
 * reinserted. Whatever is still in the batch afterwards is inserted as new orders, and an optional
 * final pass clears older deleted orders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsREST
    {
        public static void SyncOrders(WsUpdateLocalOrdersByFilters action, List<SDataClassOrder> syncOrderList, SyncOrderParams syncParams)
        {
            //only fixed lists and complete lists can sync empty
            if (syncOrderList.Count == 0 && !syncParams.ListIsComplete)
                return;

            Type orderDataType = syncParams.OrderType;
            Type orderItemDataType = syncParams.OrderItemType;
            Type captureDataType = syncParams.CaptureType;
            Type itemDataType = syncParams.ItemType;
            Type itemImageDataType = syncParams.ItemImageType;
            string customWhere = syncParams.OrderWhere;
            bool preserveLocalItems = syncParams.PreserveLocalItems;
            int? preserveForDays = syncParams.PreserveForDays;
            bool listIsComplete = syncParams.ListIsComplete;
            bool excludeItems = syncParams.ExcludeItems;
            var adapter = syncParams.Adapter;

            // Passed on to every item insert call; it is false when action is null or does not ask
            // for parallel inserts.
            bool intoTransaction = action != null && action.RunInsertParallel;
            // When a caller already holds a transaction, this method neither begins, commits nor
            // rolls back, leaving ownership with the caller.
            bool contextInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            var mappingTable = new MappingTable(orderDataType);
            var clientColumn = mappingTable.Client;
            // Restricts every later query to shared rows and rows of the current client, e.g.
            // client id 3 gives "col IS NULL OR col = 3", and an existing filter F becomes "(col
            // IS NULL OR col = 3) AND (F)".
            if (SmartUtil.ProjectConfig.UseClient && SmartUtil.HasProperty(orderDataType, clientColumn))
            {
                var clientSql = $"{clientColumn} IS NULL OR {clientColumn} = {SmartUtil.CurrentUser.ClientId}";
                customWhere = customWhere != null && !string.IsNullOrEmpty(customWhere) ? "(" + clientSql + ") AND (" + customWhere + ")" : clientSql;
            }

            //verify if the local order exists
            bool orderExists = DataAccess.Exists(orderDataType, customWhere);
            var stopWatch = System.Diagnostics.Stopwatch.StartNew();

            LogUtil.WriteDebugToLog("WS sync started");

            if (!contextInTransaction) DataAccess.BeginTransaction(EDatabase.DataCapture);

            try
            {
                if (syncOrderList.Count > 0)
                {
                    try
                    {
                        // Iterates backwards because entries are removed from syncOrderList during
                        // the loop, which keeps the remaining indexes valid.
                        for (var i = syncOrderList.Count - 1; i >= 0; i--)
                        {
                            var wsOrder = syncOrderList[i];
                            //first we need to verify if the order is deleted in the WS
                            if (wsOrder.Processed)
                            {
                                //in local database there aren't errors, we can remove the order
                                if (orderExists)
                                    SmartUtilWs.DeleteOrResetOrderWithAllCapturesAndItems(orderDataType, orderItemDataType, captureDataType, itemDataType, itemImageDataType, "wsId = '" + wsOrder.WsId?.Replace("'", "''") + "'");
                                syncOrderList.Remove(wsOrder);
                                continue;
                            }

                            var isDeleted = wsOrder.GetMapped<bool?>(EMappingColumns.Deleted);
                            if (isDeleted == true)
                            {
                                if (orderExists)
                                    SmartUtilWs.DeleteOrResetOrderWithAllCapturesAndItems(orderDataType, orderItemDataType, captureDataType, itemDataType, itemImageDataType, "wsId = '" + wsOrder.WsId?.Replace("'", "''") + "'");

                                //if local database have order we need to preserve the latest deleted order
                                //to not duplicate in the insert
                                if (action.PreserveLatestDeletedOrder && (wsOrder == syncOrderList.OrderBy(x => x.UpdateTime).Last()))
                                    continue;

                                syncOrderList.Remove(wsOrder);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogUtil.WriteWarningToLog(ex, "In SyncOrders removing deleted orders");
                    }
                }

                // Counted after the deletions above; it is the denominator for the batch-size
                // ratio.
                var orderCount = DataAccess.Count(orderDataType, customWhere);
                //when more than 15% of the orders come to sync, we will use the mass sync to get better performance
                if (listIsComplete || orderCount == 0 || (syncOrderList.Count * 100) / orderCount > 15)
                {
                    var localOrderList = DataAccess.GetAllOrdersWithItemsForMinimalSync(orderDataType, orderItemDataType, customWhere);
                    // Loads only id and orderItemId of all item rows once, so the loop below can
                    // test in memory whether an order item has attached items instead of querying
                    // per item.
                    var localItems = itemDataType != null ? DataAccess.GetAll(itemDataType, null, null, "id, orderItemId").Cast<SDataClassItem>().ToList() : new List<SDataClassItem>();

                    foreach (var localOrder in localOrderList)
                    {
                        //order can't be null or empty
                        if (string.IsNullOrEmpty(localOrder.WsId))
                            continue;

                        var wsOrder = syncOrderList.Find(x => x.WsId == localOrder.WsId);

                        //if the local order is not found in the new, I'll delete it
                        if (wsOrder == null)
                        {
                            // A null preserveForDays makes the comparison false; with 7 days, an
                            // order sent 8 full days ago is expired and can be deleted even when
                            // local items are preserved.
                            var preserveTimeExpired = preserveForDays > 0 && localOrder.SendedTime.HasValue && (DateTime.Now - localOrder.SendedTime.Value).Days > preserveForDays;

                            //we only preserve orders if the list isn't complete, if is complete the missing items for sure deleted.
                            if (listIsComplete && (!preserveLocalItems || !localOrder.IsSended || preserveTimeExpired))
                                SmartUtilWs.DeleteOrResetOrderWithAllCapturesAndItems(orderDataType, orderItemDataType, captureDataType, itemDataType, itemImageDataType, "wsId = '" + localOrder.WsId?.Replace("'", "''") + "'");
                        }
                        else
                        {
                            // Carries the local checked flag onto the incoming order so a rewrite
                            // does not clear it.
                            if (localOrder.IsChecked)
                                wsOrder.IsChecked = true;
                            // The order row is rewritten only when its stored hash is absent or
                            // differs from the MD5 of the incoming order.
                            if (localOrder.Hash == null || !localOrder.Hash.Equals(SmartUtilWs.GetMd5(wsOrder, true)))
                                SmartUtilWs.ConvertFromWsToDbSQLite(wsOrder, true);

                            // Removing the matched order keeps it out of the insert loop at the
                            // end, which handles only orders with no local counterpart.
                            syncOrderList.Remove(wsOrder);

                            //we need to exclude items in rare cases like WebService GetOrderData speedup options
                            if (localOrder.GetItems() == null || excludeItems || excludeItems || wsOrder.GetItems() == null)
                                continue;

                            var wsItems = wsOrder.GetItems();

                            if (wsItems.Count > 0)
                            {
                                try
                                {
                                    //first we remove from list the ones that are deleted in the server
                                    for (var i = wsItems.Count - 1; i >= 0; i--)
                                    {
                                        var wsItem = wsItems[i];
                                        var isDeleted = wsItem.GetMapped<bool?>(EMappingColumns.Deleted);
                                        // Server-deleted or processed items are removed locally by
                                        // wsId and dropped from the incoming item list so they are
                                        // not reinserted.
                                        if (isDeleted == true || wsItem.Processed)
                                        {
                                            if (orderExists)
                                                SmartUtilWs.DeleteOrderItemWithAllItemsByWsId(orderItemDataType, itemDataType, wsItem.WsId, action.DeleteItemsIfOrderItemIsDeleted);
                                            wsItems.Remove(wsItem);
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
                                //delete original items for the groups, we will delete order items in background because the order can have many items.
                                foreach (var localOrderItem in SmartUtil.DistinctBy(localOrder.GetItems(), x => x.WsId))
                                {
                                    var existOrderItem = wsItems.Find(x => x.WsId == localOrderItem.WsId);
                                    // A local order item is deleted only when the server no longer
                                    // sends it and no item row references it, so order items that
                                    // already carry local items survive.
                                    if (existOrderItem == null && !localItems.Exists(x => x.OrderItemId == localOrderItem.Id))
                                        SmartUtilWs.DeleteOrderItemWithAllItemsByWsId(orderItemDataType, itemDataType, localOrderItem.WsId, action.DeleteItemsIfOrderItemIsDeleted);
                                }

                                //delete all splitted sub-items before insert again.
                                //we do this to sync real values in order with local values merged in the same orderItem WS Id
                                if (syncParams.DeleteLocalSplittedOrderItems)
                                {
                                    // A WsId that appears on more than one local order item row,
                                    // e.g. three rows for one server item, is deleted entirely so
                                    // the single server version is reinserted below.
                                    var repeatedWsItemIds = localOrder.GetItems()
                                        .GroupBy(item => item.WsId)
                                        .Where(grp => grp.Count() > 1)
                                        .Select(grp => grp.Key);

                                    foreach (var wsItemId in repeatedWsItemIds)
                                        SmartUtilWs.DeleteOrderItemWithAllItemsByWsId(orderItemDataType, itemDataType, wsItemId, action.DeleteItemsIfOrderItemIsDeleted);
                                }
                            }

                            //and now we call the insert of items but only if exist new items.
                            if (wsItems.Count > 0)
                                SmartUtilWs.ConvertListFromWsToDbSQLite(wsOrder.GetItems().Cast<SDataClass>().ToList(), wsOrder, localOrder.Id, orderExists, null, intoTransaction);
                        }
                    }
                }
                else
                {
                    //if the number of syncOrders is at most 15% of the total, we sync order by order

                    for (int i = syncOrderList.Count - 1; i >= 0; i--)
                    {
                        var wsOrder = syncOrderList[i];
                        // One query per incoming order by wsId; orders without a local match are
                        // left in the batch and inserted further down.
                        var localOrder = DataAccess.GetAllOrdersWithItemsForMinimalSync(orderDataType, orderItemDataType, "wsId = '" + wsOrder.WsId?.Replace("'", "''") + "'").FirstOrDefault();
                        if (localOrder != null)
                        {
                            if (localOrder.IsChecked)
                                wsOrder.IsChecked = true;
                            if (localOrder.Hash == null || !localOrder.Hash.Equals(SmartUtilWs.GetMd5(wsOrder, true)))
                                SmartUtilWs.ConvertFromWsToDbSQLite(wsOrder, true);

                            syncOrderList.Remove(wsOrder);
                            if (localOrder.GetItems() == null || excludeItems || excludeItems || wsOrder.GetItems() == null)
                                continue;

                            var wsItems = wsOrder.GetItems();

                            if (wsItems.Count > 0)
                            {
                                try
                                {
                                    for (var j = wsItems.Count - 1; j >= 0; j--)
                                    {
                                        var wsItem = wsItems[j];
                                        var isDeleted = wsItem.GetMapped<bool?>(EMappingColumns.Deleted);
                                        if (isDeleted == true || wsItem.Processed)
                                        {
                                            if (orderExists)
                                                SmartUtilWs.DeleteOrderItemWithAllItemsByWsId(orderItemDataType, itemDataType, wsItem.WsId, action.DeleteItemsIfOrderItemIsDeleted);
                                            wsItems.Remove(wsItem);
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
                                //delete original items for the groups, we will delete order items in background because the order can have many items.
                                foreach (var localOrderItem in SmartUtil.DistinctBy(localOrder.GetItems(), x => x.WsId))
                                {
                                    var existOrderItem = wsItems.Find(x => x.WsId == localOrderItem.WsId);
                                    // Unlike the bulk path, item existence is checked with a
                                    // database query for each distinct local order item.
                                    var existItem = itemDataType != null && DataAccess.Exists(itemDataType, $"orderItemId = {localOrderItem.Id}");
                                    if (existOrderItem == null && !existItem)
                                        SmartUtilWs.DeleteOrderItemWithAllItemsByWsId(orderItemDataType, itemDataType, localOrderItem.WsId, action.DeleteItemsIfOrderItemIsDeleted);
                                }

                                //delete all splitted sub-items before insert again.
                                //we do this to sync real values in order with local values merged in the same orderItem WS Id
                                if (syncParams.DeleteLocalSplittedOrderItems)
                                {
                                    var repeatedWsItemIds = localOrder.GetItems()
                                        .GroupBy(item => item.WsId)
                                        .Where(grp => grp.Count() > 1)
                                        .Select(grp => grp.Key);

                                    foreach (var wsItemId in repeatedWsItemIds)
                                        SmartUtilWs.DeleteOrderItemWithAllItemsByWsId(orderItemDataType, itemDataType, wsItemId, action.DeleteItemsIfOrderItemIsDeleted);
                                }
                            }


                            //and now we call the insert of items but only if exist new items.
                            if (wsItems.Count > 0)
                                SmartUtilWs.ConvertListFromWsToDbSQLite(wsOrder.GetItems().Cast<SDataClass>().ToList(), wsOrder, localOrder.Id, orderExists, null, intoTransaction);
                        }
                    }
                }

                //we insert all new orders (sub-items all together)
                if (syncOrderList.Count > 0)
                {
                    // Progress maximum is the number of new orders, and progress is reported once
                    // per inserted order.
                    adapter?.InvokeMaxValueChangedEvent(syncOrderList.Count);
                    adapter?.InvokeProgressChangedEvent(0, 1);
                    for (int i = 0; i < syncOrderList.Count; i++)
                    {
                        var wsOrder = syncOrderList[i];
                        // A returned id above zero is treated as a successful insert; only then
                        // are the order items written, linked to that id.
                        var id = SmartUtilWs.ConvertFromWsToDbSQLite(wsOrder, false);
                        if (id > 0)
                        {
                            if (wsOrder.GetItems() != null)
                                SmartUtilWs.ConvertListFromWsToDbSQLite(wsOrder.GetItems().Cast<SDataClass>().ToList(), wsOrder, id, orderExists, null, intoTransaction);
                        }
                        //big thing to sync
                        adapter?.InvokeProgressChangedEvent(i, 1);
                    }
                }

                //and now remove the orders deleted in the server older than the latest update
                if (action.PreserveLatestDeletedOrder && orderExists)
                {
                    // The newest UpdateTime within the filter marks the order to keep; if it comes
                    // back as the default DateTime the cleanup is skipped.
                    var maxUpdateTime = DataAccess.Max<DateTime>(orderDataType, customWhere, "UpdateTime");
                    if (maxUpdateTime != default(DateTime))
                    {
                        // Builds "(filter) AND <deleted column> = 1", or just the deleted
                        // condition when there is no filter.
                        var where = string.IsNullOrEmpty(customWhere) ? "" : "(" + customWhere + ") AND ";
                        where += mappingTable.Deleted + " = 1";

                        //get all the orders deleted
                        foreach (var deletedOrder in DataAccess.GetAll(orderDataType, where, null, "wsId, UpdateTime").Where(x => x.UpdateTime < maxUpdateTime))
                        {
                            // Every deleted order older than the newest update time is removed, so
                            // among deleted orders only those at the latest timestamp remain.
                            SmartUtilWs.DeleteOrResetOrderWithAllCapturesAndItems(orderDataType, orderItemDataType, captureDataType, itemDataType, itemImageDataType, "wsId = '" + deletedOrder.WsId?.Replace("'", "''") + "'");
                        }
                    }
                }

            }
            catch
            {
                // Rolls back only a transaction opened here, then rethrows so the caller still
                // sees the failure.
                if (!contextInTransaction) DataAccess.RollbackTransaction(EDatabase.DataCapture);
                throw;
            }

            // Commit happens only on success and only for a transaction opened by this method.
            if (!contextInTransaction) DataAccess.CommitTransaction(EDatabase.DataCapture);
            LogUtil.WriteDebugToLog($"WS sync ended (in {stopWatch.ElapsedMilliseconds}ms)");
            stopWatch.Stop();
        }
    }
}
