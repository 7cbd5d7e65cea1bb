/*
 * Reconciles a list of captures received from the web service with the captures stored in the
 * DataCapture database, along with their items. Local captures are loaded first. Inside a
 * transaction, opened only when none is active, the code drops processed or deleted incoming
 * captures, updates local captures matched by WsId and their items, and inserts whatever is left
 * as new records. It can then prune older deleted captures. The incoming list is changed in place,
 * because every entry removed or matched is taken out and only unmatched ones remain for
 * insertion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsREST
    {
        /// <summary>
        /// The caller's syncCapturesList is changed in place. The action may be null, which turns
        /// off parallel inserts and preserving the latest deleted capture.
        /// </summary>
        public static void SyncCaptures(WsUpdateLocalCapturesByFilters action, List<SDataClassCapture> syncCapturesList, SyncCaptureParams syncParams)
        {
            // An empty list means nothing to do unless the list is marked complete. In that case
            // an empty list means every local capture that has a WsId must be deleted.
            if (syncCapturesList.Count == 0 && !syncParams.ListIsComplete)
                return;

            var orderType = syncParams.OrderType;
            var orderItemType = syncParams.OrderItemType;
            var captureType = syncParams.CaptureType;
            var itemType = syncParams.ItemType;
            var itemImageType = syncParams.ItemImageType;
            var captureWhere = syncParams.CaptureWhere;
            var listIsComplete = syncParams.ListIsComplete;
            var excludeItems = syncParams.ExcludeItems;
            var adapter = syncParams.Adapter;

            var runInsertParallel = action?.RunInsertParallel ?? false;

            // An already open transaction is joined rather than nested, and committing or rolling
            // back is left to its owner.
            bool isInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            var mapCapturePredicate = new MappingTable(captureType);
            var erpBranch = mapCapturePredicate.Client;
            // When client separation is on, the filter is narrowed to rows with no client or the
            // current user's client. For example, with client id 5 and filter "A", it becomes "(B
            // IS NULL OR B = 5) AND A", where B is the client column.
            if (SmartUtil.ProjectConfig.UseClient && SmartUtil.HasProperty(captureType, erpBranch))
            {
                var erpBranchCondition = $"{erpBranch} IS NULL OR {erpBranch} = {SmartUtil.CurrentUser.ClientId}";
                captureWhere = captureWhere != null ? $"({erpBranchCondition}) AND {captureWhere}" : erpBranchCondition;
            }

            // This flag comes from DataAccess.Exists for the type and the filter. It decides
            // whether deletions and item inserts touch existing rows.
            var capturesTableExists = DataAccess.Exists(captureType, captureWhere);

            // query for existing records
            var sw = System.Diagnostics.Stopwatch.StartNew();
            LogUtil.WriteDebugToLog("WS sync started");
            // Local captures are read before the transaction starts, and this snapshot is what the
            // server list is matched against below.
            var dbCapturesList = DataAccess.GetAllCapturesWithItemsForMinimalSync(captureType, itemType, captureWhere);

            if (!isInTransaction)
                DataAccess.BeginTransaction(EDatabase.DataCapture);

            try
            {
                // remove deleted capture records and convert remainder
                if (syncCapturesList.Count > 0)
                {
                    try
                    {
                        // The loop runs backwards, so removing the current entry does not shift
                        // the indices still to be visited.
                        for (int i = syncCapturesList.Count - 1; i >= 0; i--)
                        {
                            var wsCapture = syncCapturesList[i];
                            // For a processed capture, the local copy is deleted and the entry
                            // dropped, so the insert step never recreates it.
                            if (wsCapture.Processed)
                            {
                                if (capturesTableExists)
                                    SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(captureType, itemType, orderType, orderItemType, wsCapture, false, null, null);
                                syncCapturesList.Remove(wsCapture);
                            }
                            else if (wsCapture.GetMapped<bool?>(EMappingColumns.Deleted) == true)
                            {
                                if (capturesTableExists)
                                    SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(captureType, itemType, orderType, orderItemType, wsCapture, false, null, null);
                                if (action != null && action.PreserveLatestDeletedCapture)
                                {
                                    // With PreserveLatestDeletedCapture, a deleted capture stays
                                    // in the list when it has the greatest UpdateTime of the
                                    // entries still present. It is then updated or inserted as
                                    // usual. Among equal times, OrderBy is stable, so the last one
                                    // listed counts as latest.
                                    if (wsCapture == syncCapturesList.OrderBy(x => x.UpdateTime).Last())
                                        continue;
                                }
                                syncCapturesList.Remove(wsCapture);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here is logged, not thrown, which ends the cleanup early. Sync
                        // then goes on with a partly cleaned list.
                        LogUtil.WriteWarningToLog(ex, "In SyncCaptures removing deleted captures");
                    }
                }

                // update new server data
                foreach (var localCapture in dbCapturesList.Where(x => !string.IsNullOrEmpty(x.WsId)))
                {
                    // Local captures without a WsId are never matched, updated or deleted here.
                    var wsCapture = syncCapturesList.Find(x => x.WsId == localCapture.WsId);
                    if (wsCapture == null)
                    {
                        // Only a complete server list allows deleting a local capture that the
                        // server no longer sends.
                        if (listIsComplete)
                            SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(captureType, itemType, orderType, orderItemType, localCapture, false, null, null);
                        continue;
                    }
                    // A matched capture is converted with true, whereas the insert step passes
                    // false and uses the returned id. Removing the entry keeps it from being
                    // inserted again.
                    ConvertFromWsToDbSQLite(wsCapture, true);
                    syncCapturesList.Remove(wsCapture);

                    var localItems = localCapture.GetItems();
                    var wsItems = wsCapture.GetItems();
                    // Item sync is skipped when items are excluded or either side has no item
                    // list.
                    if (!excludeItems && localItems != null && wsItems != null)
                    {
                        // remove deleted item records
                        if (wsItems.Count > 0)
                        {
                            try
                            {
                                for (int i = wsItems.Count - 1; i >= 0; i--)
                                {
                                    var wsItem = wsItems[i];
                                    if (wsItem.GetMapped<bool?>(EMappingColumns.Deleted) == true || wsItem.Processed)
                                    {
                                        if (capturesTableExists)
                                            DataAccess.SendSqlWithoutResult(itemType, $"DELETE FROM {itemType.Name} WHERE wsId = '{wsItem.WsId?.Replace("'", "''")}'");
                                        wsItems.Remove(wsItem);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                LogUtil.WriteWarningToLog(ex, "In SyncCaptures removing deleted items");
                            }
                        }

                        // update new data
                        foreach (var localItem in localItems.Where(x => !string.IsNullOrEmpty(x.WsId)))
                        {
                            var wsItem = wsItems.Find(x => x.WsId == localItem.WsId);
                            if (wsItem == null)
                            {
                                // A local item missing from the server's items is deleted even
                                // when listIsComplete is false, unlike captures.
                                DataAccess.Delete(localItem);
                                continue;
                            }
                            ConvertFromWsToDbSQLite(wsItem, wsCapture, true);
                            wsItems.Remove(wsItem);
                        }

                        // insert new items
                        if (wsItems.Count > 0)
                            ConvertListFromWsToDbSQLite(wsCapture.GetItems().Cast<SDataClass>().ToList(), wsCapture, localCapture.Id, capturesTableExists, null, runInsertParallel);
                    }
                }

                // insert new capture records
                if (syncCapturesList.Count > 0)
                {
                    // The progress maximum is set to the number of captures left to insert.
                    adapter?.InvokeMaxValueChangedEvent(syncCapturesList.Count, null);
                    adapter?.InvokeProgressChangedEvent(0, 1);
                    for (int i = 0; i < syncCapturesList.Count; i++)
                    {
                        var wsCapture = syncCapturesList[i];
                        var newId = ConvertFromWsToDbSQLite(wsCapture, false);
                        // A non-positive id is treated as a failed insert, so its items and the
                        // order flag are skipped.
                        if (newId > 0)
                        {
                            if (syncParams.SetCaptureProcessedAndSended)
                            {
                                // When requested, new captures are marked both processed and sent
                                // right after the insert.
                                var updateSql = $"UPDATE {syncParams.CaptureType.Name} SET processed = 1, isSended = 1 WHERE id = {newId}";
                                DataAccess.SendSqlWithoutResult(syncParams.CaptureType, updateSql);
                            }
                            if (wsCapture.GetItems() != null)
                                ConvertListFromWsToDbSQLite(wsCapture.GetItems().Cast<SDataClass>().ToList(), wsCapture, newId, capturesTableExists, null, runInsertParallel);
                            if (!string.IsNullOrEmpty(wsCapture.OrderWsId))
                            {
                                // The order linked by OrderWsId is flagged as in progress, with
                                // quotes escaped as above.
                                var sql = $"UPDATE {orderType.Name} SET inProgress = 1 WHERE wsId = '{wsCapture.OrderWsId.Replace("'", "''")}'";
                                DataAccess.SendSqlWithoutResult(orderType, sql);
                            }
                        }
                        // Progress reports the zero-based index, so the last report is Count - 1.
                        adapter?.InvokeProgressChangedEvent(i, 1);
                    }
                }

                // remove older deleted captures, keeping the latest one
                if (action != null && action.PreserveLatestDeletedCapture && capturesTableExists)
                {
                    // The maximum UpdateTime covers every capture matching the filter, not only
                    // deleted ones. Only deleted captures strictly older than it are removed. For
                    // example, with a deleted capture at 10:00, another at 11:00 and a live one at
                    // 12:00, both deleted ones go.
                    var maxUpdateTime = DataAccess.Max<DateTime>(captureType, captureWhere, "UpdateTime");
                    // A default value is taken to mean there are no rows, and pruning is skipped.
                    if (maxUpdateTime != default(DateTime))
                    {
                        var deletedWhere = !string.IsNullOrEmpty(captureWhere) ? $"({captureWhere}) AND " : "";
                        deletedWhere += $"{ (new MappingTable(captureType)).Deleted } = 1";
                        var deletedCaptures = DataAccess.GetAll(captureType, deletedWhere, null, "id, orderId, wsId").Where(x => x.UpdateTime < maxUpdateTime);
                        foreach (var wsCapture in deletedCaptures.Cast<SDataClassCapture>())
                            SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(captureType, itemType, orderType, orderItemType, wsCapture, false, null, null);
                    }
                }
            }
            catch
            {
                // Only a transaction opened here is rolled back, and the exception is rethrown to
                // the caller.
                if (!isInTransaction)
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                throw;
            }

            // The commit happens only for a transaction this method opened itself.
            if (!isInTransaction)
                DataAccess.CommitTransaction(EDatabase.DataCapture);

            // The log entry gives the total time, including the load that happens before the
            // transaction.
            LogUtil.WriteDebugToLog($"WS sync ended (in {sw.ElapsedMilliseconds}ms)");
            sw.Stop();
        }
    }
}
