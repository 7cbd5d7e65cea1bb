/*
 * After a send to the web service, the local capture or order is either deleted or updated in
 * place. Updating means storing the server's WsId, a fresh TransactionId and optional sent flags
 * inside a DataCapture transaction, and refreshing any matching SmartUtil current-object slot with
 * the updated instance. User sync writes the user, role, MDE rights, stores and storage location
 * groups into SQLite through ConvertFromWsToDbSQLite. It then reconciles the link tables by
 * deleting links absent from the server's lists and inserting missing ones. List conversion passes
 * every web-service object to the five-argument ConvertFromWsToDbSQLite overload, optionally in
 * parallel, and reports progress to an adapter; the short overloads forward to that overload.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsREST
    {
        /// <summary>
        /// Either deletes the capture with its dependents or updates it and its items with server
        /// ids and sent flags. In both paths the form's sentItemsCount preference is then increased
        /// by the capture's item count.
        /// </summary>
        public static void CaptureDeleteOrSetIsSendedAfterSending(Type captureType, Type itemType, Type orderType, Type orderItemType, SDataClassCapture capture, SmartClasses.ActionClasses.WS.WsSend.WsSendLocalCaptures action, string modulePath, SDataClassCapture wsCapture = null, List<string> imageFileNames = null)
        {
            if (action.DeleteCaptureAfterSending)
            {
                SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(captureType, itemType, orderType, orderItemType, capture, action.DeleteOrderAfterSending, modulePath, imageFileNames);
            }
            else
            {
                // A transaction is begun, committed or rolled back here only when none is already
                // open, so an outer caller that opened one keeps ownership of its commit.
                bool isInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
                if (!isInTransaction) DataAccess.BeginTransaction(EDatabase.DataCapture);

                try
                {
                    capture.WsId = wsCapture.WsId;
                    // A new GUID is written on every call, even when no sent flag changes.
                    capture.TransactionId = Guid.NewGuid().ToString();
                    if (action.SetCaptureIsSendedAfterSending)
                    {
                        capture.IsSended = true;
                        capture.SendedTime = DateTime.Now;
                    }
                    DataAccess.Update(capture);
                    // Matching needs both the same runtime type and the same Id, because different
                    // capture types can share Id values; on a match the slot is replaced with the
                    // updated instance.
                    if (SmartUtil.CurrentCapture != null && SmartUtil.CurrentCapture.GetType() == capture.GetType() && SmartUtil.CurrentCapture.Id == capture.Id)
                        SmartUtil.CurrentCapture = capture;

                    List<SDataClassItem> items = capture.GetItems();
                    List<SDataClassItem> wsItems = wsCapture.GetItems();
                    if (items != null && wsItems != null)
                    {
                        foreach (SDataClassItem item in items)
                        {
                            // Only items that have a SyncId property get a WsId from the server;
                            // other items keep their current WsId.
                            if (item.HasProperty("SyncId"))
                            {
                                // The server echoes the local Id as SyncId, e.g. local item Id 7
                                // matches the server item whose SyncId is "7". With no match, WsId
                                // becomes null.
                                SDataClassItem wsItem = wsItems.FirstOrDefault(x => x.Get<String>("SyncId") == item.Id.ToString());
                                item.WsId = wsItem?.WsId;
                            }
                            if (action.SetItemsIsSendedAfterSending)
                            {
                                item.IsSended = true;
                                item.SendedTime = DateTime.Now;
                            }
                            DataAccess.Update(item);
                            if (SmartUtil.CurrentItem != null && SmartUtil.CurrentItem.GetType() == item.GetType() && SmartUtil.CurrentItem.Id == item.Id)
                                SmartUtil.CurrentItem = item;
                        }
                    }

                    // The order row is updated by raw SQL without loading it, and an OrderId of 0
                    // or less skips it; only IsSended is mirrored onto CurrentOrder, not
                    // SendedTime.
                    if (action.SetOrderIsSendedAfterSending && capture.OrderId > 0)
                    {
                        // sendedTime here comes from SQLite's datetime('now'), which yields UTC
                        // text, while the capture and items get DateTime.Now.
                        DataAccess.SendSqlWithoutResult(orderType, $"UPDATE {orderType.Name} SET isSended = 1, sendedTime = datetime('now') WHERE id = {capture.OrderId}", null);
                        if (SmartUtil.CurrentOrder != null && SmartUtil.CurrentOrder.Id == capture.OrderId)
                            SmartUtil.CurrentOrder.IsSended = true;
                    }

                    if (action.SetOrderItemsIsSendedAfterSending && capture.OrderId > 0)
                    {
                        // Marks every order item of the order at once; only the single
                        // CurrentOrderItem is flagged in memory, and only if it belongs to this
                        // order.
                        DataAccess.SendSqlWithoutResult(orderItemType, $"UPDATE {orderItemType.Name} SET isSended = 1, sendedTime = datetime('now') WHERE orderId = {capture.OrderId}", null);
                        if (SmartUtil.CurrentOrderItem != null && SmartUtil.CurrentOrderItem.OrderId == capture.OrderId)
                            SmartUtil.CurrentOrderItem.IsSended = true;
                    }
                }
                catch (Exception)
                {
                    // The rollback likewise happens only for a transaction started here, and the
                    // exception is rethrown unchanged to the caller.
                    if (!isInTransaction) DataAccess.RollbackTransaction(EDatabase.DataCapture);
                    throw;
                }

                if (!isInTransaction) DataAccess.CommitTransaction(EDatabase.DataCapture);
            }

            // Runs after both the delete and update paths, e.g. a stored count of 5 plus a capture
            // with 3 items gives 8.
            if (capture.GetItems() != null)
                SmartUtil.CurrentSmartForm.SetPrefValue("sentItemsCount", SmartUtil.CurrentSmartForm.GetPrefValue<int>("sentItemsCount") + capture.GetItems().Count);
        }

        /// <summary>
        /// Order counterpart of the capture method: deletes the order or copies the server WsId, a
        /// new TransactionId and optional sent flags onto the order and its items. It has no
        /// SQL-level updates and no sent counter.
        /// </summary>
        public static void OrderDeleteOrSetIsSendedAfterSending(Type orderType, Type orderItemType, SDataClassOrder order, SmartClasses.ActionClasses.WS.WsSend.WsSendLocalOrders action, SDataClassOrder wsOrder)
        {
            if (action.DeleteOrderAfterSending)
            {
                SmartUtilWs.DeleteAllForOrderAndResetCurrentOrder(orderType, orderItemType, order);
            }
            else
            {
                bool isInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
                if (!isInTransaction) DataAccess.BeginTransaction(EDatabase.DataCapture);

                try
                {
                    // The transaction handling below follows the same reuse rule as for captures.
                    order.WsId = wsOrder.WsId;
                    order.TransactionId = Guid.NewGuid().ToString();
                    if (action.SetOrderIsSendedAfterSending)
                    {
                        order.IsSended = true;
                        order.SendedTime = DateTime.Now;
                    }
                    DataAccess.Update(order);
                    if (SmartUtil.CurrentOrder != null && SmartUtil.CurrentOrder.GetType() == order.GetType() && SmartUtil.CurrentOrder.Id == order.Id)
                        SmartUtil.CurrentOrder = order;

                    List<SDataClassOrderItem> items = order.GetItems();
                    List<SDataClassOrderItem> wsItems = wsOrder.GetItems();
                    if (items != null && wsItems != null)
                    {
                        foreach (SDataClassOrderItem orderItem in items)
                        {
                            if (orderItem.HasProperty("SyncId"))
                            {
                                SDataClassOrderItem wsItem = wsItems.FirstOrDefault(x => x.Get<String>("SyncId") == orderItem.Id.ToString());
                                orderItem.WsId = wsItem?.WsId;
                            }
                            if (action.SetOrderItemsIsSendedAfterSending)
                            {
                                orderItem.IsSended = true;
                                orderItem.SendedTime = DateTime.Now;
                            }
                            DataAccess.Update(orderItem);
                            if (SmartUtil.CurrentOrderItem != null && SmartUtil.CurrentOrderItem.GetType() == orderItem.GetType() && SmartUtil.CurrentOrderItem.Id == orderItem.Id)
                                SmartUtil.CurrentOrderItem = orderItem;
                        }
                    }
                }
                catch (Exception)
                {
                    if (!isInTransaction) DataAccess.RollbackTransaction(EDatabase.DataCapture);
                    throw;
                }

                if (!isInTransaction) DataAccess.CommitTransaction(EDatabase.DataCapture);
            }
        }
        
        /// <summary>
        /// The user is converted first because the local user.Id it returns is needed in the role
        /// and link rows below.
        /// </summary>
        public static void WsSyncUserWithRoleAndRights(CsUser user)
        {
            user.Id = ConvertFromWsToDbSQLite(user, true);
            
            if (user.UserRole != null)
            {
                // RoleId can only be set once the role has its local Id, which is why the user is
                // updated a second time.
                user.UserRole.Id = ConvertFromWsToDbSQLite(user.UserRole, true);
                user.RoleId = user.UserRole.Id;
                DataAccess.Update(user);

                // Missing rights are treated as an empty list, so every existing role link for
                // this role is then removed.
                user.UserRole.Rights ??= new List<CsUserRight>();
                // Only rights flagged as MDE rights are stored and linked; all others are ignored.
                List<CsUserRight> userRights = user.UserRole.Rights.Where(x => x.IsMdeRight == true).ToList();
                
                List<CsUserRoleItems> userRoleItems = DataAccess.GetAll<CsUserRoleItems>("UserRoleWsId = '" + EscapeSql(user.UserRole.WsId) + "'");
                // Links are found by the role's WsId and removed when their right WsId is not
                // among the kept rights.
                foreach (CsUserRoleItems item in userRoleItems.Where(x => !userRights.Exists(y => y.WsId == x.UserRightWsId)))
                {
                    DataAccess.Delete(item);
                }
                
                foreach (CsUserRight right in userRights)
                {
                    right.Id = ConvertFromWsToDbSQLite(right, true);
                    // Lookup is by local ids, and a link is inserted only when missing, so
                    // repeated syncs add no duplicates.
                    CsUserRoleItems userRoleItem = DataAccess.Get<CsUserRoleItems>($"userRoleId = {user.UserRole.Id} AND userRightId = {right.Id}");
                    if (userRoleItem == null)
                    {
                        userRoleItem = new CsUserRoleItems() {
                            UserRoleId = user.UserRole.Id,
                            UserRoleWsId = user.UserRole.WsId,
                            UserRightId = right.Id,
                            UserRightWsId = right.WsId
                        };
                        DataAccess.Insert(userRoleItem);
                    }
                }
            }

            // Store links are handled only when the store table exists in the local database.
            if (DataAccess.TableExists(typeof(CsStore)))
            {
                if (user.Stores?.Count > 0)
                {
                    // Removes this user's store links whose store WsId is not in the server list,
                    // e.g. stores A and B give NOT IN ('A','B').
                    DataAccess.DeleteAll(typeof(CsUserStore), "userWsId = '" + EscapeSql(user.WsId) + "' AND storeWsId NOT IN (" + string.Join(",", user.Stores.Select(x => "'" + EscapeSql(x.WsId) + "'")) + ")");

                    foreach (CsStore store in user.Stores)
                    {
                        // Unlike the user, role and rights, the returned id is not assigned back;
                        // the lookup and new link use store.Id as it stands after the call.
                        ConvertFromWsToDbSQLite(store, true);
                        CsUserStore userStore = DataAccess.Get<CsUserStore>($"userId = {user.Id} AND storeId = {store.Id}");
                        if (userStore == null)
                        {
                            userStore = new CsUserStore() { UserId= user.Id, UserWsId = user.WsId, StoreId = store.Id, StoreWsId = store.WsId };
                            DataAccess.Insert(userStore);
                        }
                    }
                }
                else
                {
                    // A null or empty store list removes all of the user's store links before the
                    // optional exception is thrown, so the deletion happens even when it throws.
                    DataAccess.DeleteAll(typeof(CsUserStore), "userWsId = '" + EscapeSql(user.WsId) + "'");
                    if (SmartUtil.ProjectConfig.ThrowExceptionIfUserHasNoStores) throw new ZalraRixException("Dem User ist keine Filiale zugeordnet!");
                }
            }
            
            // Same reconciliation as for stores, applied to storage location groups when their
            // table exists.
            if (DataAccess.TableExists(typeof(CsStorageLocationGroup)))
            {
                if (user.StorageLocationGroups?.Count > 0)
                {
                    DataAccess.DeleteAll(typeof(CsUserStorageLocationGroup), "userWsId = '" + EscapeSql(user.WsId) + "' AND storageLocationGroupWsId NOT IN (" + string.Join(",", user.StorageLocationGroups.Select(x => "'" + EscapeSql(x.WsId) + "'")) + ")");

                    foreach (CsStorageLocationGroup storageLocationGroup in user.StorageLocationGroups)
                    {
                        ConvertFromWsToDbSQLite(storageLocationGroup, true);
                        CsUserStorageLocationGroup userStorageLocationGroup = DataAccess.Get<CsUserStorageLocationGroup>($"userId = {user.Id} AND storageLocationGroupId = {storageLocationGroup.Id}");
                        if (userStorageLocationGroup == null)
                        {
                            userStorageLocationGroup = new CsUserStorageLocationGroup() { UserId = user.Id, UserWsId = user.WsId, StorageLocationGroupId = storageLocationGroup.Id, StorageLocationGroupWsId = storageLocationGroup.WsId };
                            DataAccess.Insert(userStorageLocationGroup);
                        }
                    }
                }
                else
                {
                    // As with stores, all links are removed first and the configured exception
                    // follows.
                    DataAccess.DeleteAll(typeof(CsUserStorageLocationGroup), "userWsId = '" + EscapeSql(user.WsId) + "'");
                    if (SmartUtil.ProjectConfig.ThrowExceptionIfUserHasNoStorageLocationGroups) throw new ZalraRixException("Dem User ist keine Resource zugeordnet!");
                }
            }
        }

        /// <summary>
        /// Doubles single quotes for use inside SQL string literals, e.g. a'b becomes a''b; null
        /// stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        #region Convert WebService-Data to local DB - SQLite

        /// <summary>
        /// Local rows are preloaded only when syncing with local, the list has more than 100
        /// objects and the first is not a BaseCsProduct. Their type is taken from the first
        /// element, and only rows with a hash are loaded, newest id first. For lists of 100 or
        /// fewer the first element is never read, so an empty list is accepted.
        /// </summary>
        public static void ConvertListFromWsToDbSQLite(List<SDataClass> wsObjectList, SDataClass parent, int parentIdLocal, bool syncWithLocal, ProgressBarBindingAdapter adapter = null, bool runInsertParallel = false)
        {
            List<SDataClass> localItems = syncWithLocal && wsObjectList.Count > 100 && !(wsObjectList[0] is BaseCsProduct) ? DataAccess.GetAll(wsObjectList[0].GetType(), "hash IS NOT NULL", "id DESC") : null;
            
            // The adapter's maximum is the object count, and progress starts at 0 before any
            // object is converted.
            adapter?.InvokeMaxValueChangedEvent(wsObjectList.Count);
            adapter?.InvokeProgressChangedEvent(0, 1);

            if (runInsertParallel)
            {
                // In parallel mode the objects are converted concurrently, in no fixed order.
                System.Threading.Tasks.Parallel.ForEach(wsObjectList,
                    wsObject =>
                    {
                        ConvertFromWsToDbSQLite(wsObject, parent, parentIdLocal, syncWithLocal, localItems);
                        adapter?.InvokeProgressChangedEvent(adapter.Progress + 1);
                    });
            }
            else
            {
                foreach (SDataClass wsObject in wsObjectList)
                {
                    ConvertFromWsToDbSQLite(wsObject, parent, parentIdLocal, syncWithLocal, localItems);
                    adapter?.InvokeProgressChangedEvent(adapter.Progress + 1);
                }
            }
        }

        /// <summary>
        /// Converts web service data into the local SQLite schema. Is used for downloading the data
        /// </summary>
        public static int ConvertFromWsToDbSQLite(SDataClass item, bool syncWithLocal)
        {
            // Converts a single object with no parent, parent id 0 and no preloaded local rows.
            return ConvertFromWsToDbSQLite(item, null, 0, syncWithLocal, null);
        }

        public static int ConvertFromWsToDbSQLite(SDataClass item, SDataClass parent, bool syncWithLocal)
        {
            // Uses the parent's Id as the local parent id, or 0 when parent is null.
            return ConvertFromWsToDbSQLite(item, parent, parent?.Id ?? 0, syncWithLocal, null);
        }

        #endregion
    }
}
