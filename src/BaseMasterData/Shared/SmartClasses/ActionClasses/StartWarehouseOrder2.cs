/*
 * Starts work on one or more warehouse orders, chosen by OrderWsId, inside a DataCapture
 * transaction. Perform first refreshes the local orders and then runs optional gates: requested
 * user, order status, lock and a confirmation dialog. A failing gate returns false, and the
 * finally block rolls back any transaction this method opened. After the gates it refreshes
 * captures, storage proposals and storages, and rebuilds order items from the captures in
 * PrepareOrderItems. It then marks captures and orders as in progress, sends unsent order specs,
 * commits, and shows order comments. The order-item helpers read back SmartUtil.CurrentOrderItem,
 * which GenerateOrderItemsFromItems sets, so each generation must be followed directly by its
 * updates.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Safeguard;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Configurable action: the public fields are set before Perform runs and are only read during
    /// the call.
    /// </summary>
    [Serializable]
    [Description("TODO. Die Beschreibungen der Attribute sagen aber schon einiges aus.")]
    public class StartWarehouseOrder2 : IBaseSAction
    {
        /// <summary>
        /// Read through the local currentlyCheckRequestedUser in Perform. That check also reads the
        /// page preference, so the gate is active only when both are true.
        /// </summary>
        [Description("Aktiviert zusammen mit Pref.checkRequestedUser die Nutzerprüfung (Attribut UND Preference müssen true sein).\r\nNutzt zudem Pref.allowOtherUser und Safeguard allowOtherUser")]
        public bool CheckRequestedUser = true;
        /// <summary>
        /// Split with WarehouseUtil.SplitValues, then joined into one apostrophed string. That
        /// string is placed verbatim inside every SQL IN (...) clause and filter used by Perform.
        /// </summary>
        [Description("Gibt an, welche Aufträge betreten werden sollen.")]
        [MultipleValueString]
        public string OrderWsId;
        /// <summary>
        /// When true, Perform passes the loaded orders to CheckOrderStatus with the full statuses
        /// built from AllowedOrderStatusSuffix.
        /// </summary>
        [Description("Aktiviert die Prüfung, ob der Auftrag im Hinblick auf seinen aktuellen Status betreten werden darf. Welche Status-Suffix erlaubt sind, wird in Attribut AllowedOrderStatusSuffix hinterlegt.")]
        public bool CheckAllowedOrderStatusSuffix;
        /// <summary>
        /// Suffixes only. OrderStatusUtil.GetOrderStatusBySuffix turns the whole list into the
        /// status value handed to CheckOrderStatus.
        /// </summary>
        [Description("Gibt an, welche Auftragsstatus betreten werden können. Es wird nur der Status-Suffix angegeben (statt 110_0 nur 0)")]
        public List<string> AllowedOrderStatusSuffix = new List<string>();
        [Description("Aktiviert die Prüfung auf IsLocked.\r\nVerwendet Pref.allowEnterLockedOrder, Safeguard allowEnterLockedOrder und das Nutzerrecht de.seldanix.mobilesolutions.mde_warehouse_canEnterLockedOrders")]
        public bool CheckIsLocked = true;
        /// <summary>
        /// Used only by AskUserBeforeStarting when exactly one order was loaded.
        /// </summary>
        [Description("Aktiviert einen Sicherheitsdialog vor dem Betreten eines einzelnen Auftrags")]
        public bool AskUserBeforeStartingSingleOrder;
        /// <summary>
        /// Used only by AskUserBeforeStarting when more than one order was loaded. With zero orders
        /// neither dialog appears.
        /// </summary>
        [Description("Aktiviert einen Sicherheitsdialog vor dem Betreten mehrerer Aufträge")]
        public bool AskUserBeforeStartingMultipleOrders = true;
        /// <summary>
        /// ANDed with the page preference lockOrder, whose default is false. Without that
        /// preference no lock is set, even though this field defaults to true.
        /// </summary>
        [Description("Zusätzlich Pref!")]
        public bool LockOrder = true;
        /// <summary>
        /// A null or empty value skips the status change. Any other value is converted by
        /// OrderStatusUtil.GetOrderStatusBySuffix before SetOrderStatus runs.
        /// </summary>
        [Description("Gibt den Status nach Betreten des Auftrags an. Es wird nur der Status-Suffix angegeben (statt 110_10 nur 10)")]
        public string NewOrderStatusSuffix = "{Pref.orderStatusSuffixInProgress}";
        /// <summary>
        /// First gate only. PerformShowOrderComment also needs the showOrderComment preference and
        /// at least one current order with a comment.
        /// </summary>
        [Description("Gibt zusammen mit Pref.showOrderComment an, ob der Auftragskommentar nach Betreten als Messagebox angezeigt wird (Attribut UND Preference müssen true sein).\r\nWenn kein orderComment im Auftrag hinterlegt ist, wird keine MessageBox angezeigt.\r\nNutzt Pref.orderCommentLabel für die Überschrift der Messagebox")]
        public bool ShowOrderComment = true;
        /// <summary>
        /// When set, an ExecuteActionList with this id replaces
        /// WarehouseUtil.DefaultWsUpdateLocalOrdersAfterUpdateTime as the first step of Perform.
        /// </summary>
        public int? WsUpdateLocalOrdersActionListId = null;
        /// <summary>
        /// Passed unchanged to that ExecuteActionList.
        /// </summary>
        public bool UseProjectActionLists = false;

        /// <summary>
        /// Returns false when a step reports failure and true after the full sequence. Exceptions
        /// are rethrown after rollback. Every early return inside the try relies on the finally
        /// block to undo a transaction this call opened.
        /// </summary>
        public override bool Perform()
        {
            // Uses the non-short-circuit &, so the preference is read even when CheckRequestedUser
            // is false. It is evaluated only at the point of the user check.
            bool currentlyCheckRequestedUser()
            {
                return CheckRequestedUser &
                    SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("checkRequestedUser", true);
            }

            // This runs before this method opens its own transaction. If it fails, nothing has
            // been started and false is returned directly.
            bool wsUpdateLocalOrdersSuccess =
                WsUpdateLocalOrdersActionListId != null
                ? new ExecuteActionList
                {
                    ActionList = ActionList,
                    ActionListId = WsUpdateLocalOrdersActionListId,
                    UseProjectActionLists = UseProjectActionLists
                }.Perform()
                : WarehouseUtil.DefaultWsUpdateLocalOrdersAfterUpdateTime();
            if (!wsUpdateLocalOrdersSuccess)
            {
                return false;
            }

            // Remembers whether a caller already owns the DataCapture transaction. In that case
            // commit and rollback are left to the caller, and every transaction call below is
            // guarded by this flag.
            bool wasInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
            if (!wasInTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            try
            {
                // The same apostrophed string feeds the order query, the capture update, and the
                // storage, proposal and current-order filters, so all steps work on one identical
                // set of orders.
                var orderWsIds = WarehouseUtil.SplitValues(OrderWsId);
                string apostrophedOrderWsIds = WarehouseUtil.JoinValuesApostrophed(orderWsIds);

                var orders = WarehouseUtil.GetOrdersFromDbByOrderWsIds(apostrophedOrderWsIds);
                orders.All(order => order.OrderSpec != null);

                // The user check receives the allowOtherUser safeguard from preferences. A false
                // result aborts before any data is written by this method.
                if (
                    currentlyCheckRequestedUser() &&
                    !new CheckRequestedUser.InnerAction(orders, Safeguard.GetFromPreferencsBySafeguardId("allowOtherUser")).Perform()
                )
                {
                    return false;
                }

                if (CheckAllowedOrderStatusSuffix)
                {
                    new CheckOrderStatus.InnerAction(orders, OrderStatusUtil.GetOrderStatusBySuffix(AllowedOrderStatusSuffix)).Perform();
                }

                // Runs only when CheckIsLocked is set. The lock check also gets the
                // allowEnterLockedOrder safeguard.
                if (
                    CheckIsLocked &&
                    !new CheckIsLocked.InnerAction(orders, Safeguard.GetFromPreferencsBySafeguardId("allowEnterLockedOrder")).Perform()
                )
                {
                    return false;
                }

                // The confirmation comes after all checks and before any capture or order-item
                // data is refreshed. Declining returns false with nothing changed by this method.
                if (!AskUserBeforeStarting(orders))
                {
                    return false;
                }

                // Refreshes the local captures for the orders. PrepareOrderItems below builds
                // order items from these captures, so it must run after this step.
                if (!WarehouseUtil.DefaultWsUpdateLocalCaptureForOrders(orders))
                {
                    return false;
                }

                // Storage location proposals are loaded only when this preference is enabled and
                // the mode preference is StorageLocationProposal. An empty web service result is
                // not treated as a failure.
                bool storageLocationProposalsEnabled = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("storageLocationProposalsEnabled", false);
                if (storageLocationProposalsEnabled)
                {
                    var storageLocationProposalsMode = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("storageLocationProposalsMode", EStorageLocationProposalsMode.StorageLocationProposal);
                    if (storageLocationProposalsMode == EStorageLocationProposalsMode.StorageLocationProposal)
                    {
                        if (
                            !new WS.WsUpdate.WsUpdateLocalStorageLocationProposalsByOrderWsId
                            {
                                OrderWsId = apostrophedOrderWsIds,
                                ActionList = ActionList,
                                ThrowExceptionOnEmptyResult = false
                            }.Perform()
                        )
                        {
                            return false;
                        }
                    }
                }

                bool checkStorageEnabled = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("checkStorageEnabled", false);
                bool storageLocationCaptureEnabled = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("storageLocationCaptureEnabled", false);
                EStorageLocations storageLocations = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("storageLocations", EStorageLocations.All);
                // Storages are loaded when storage checking is on, or when storage location
                // capture is on with storageLocations set to AutoCompleteByStorage.
                if (checkStorageEnabled || (storageLocationCaptureEnabled && storageLocations == EStorageLocations.AutoCompleteByStorage))
                {
                    if (
                        !new WS.WsUpdate.WsUpdateLocalStoragesByOrderWsId
                        {
                            OrderWsId = apostrophedOrderWsIds,
                            ThrowExceptionOnEmptyResult = false
                        }.Perform()
                    )
                    {
                        return false;
                    }
                }

                // Runs after the captures are current and before the capture is selected, so order
                // items already reflect all captured quantities.
                PrepareOrderItems(orders);

                // Selects or creates the capture context for these orders. A false result aborts
                // and leads to rollback in finally.
                if (
                    !new SetCaptureOrCreateNewCaptureByOrderWsId
                    {
                        OrderWsId = apostrophedOrderWsIds,
                    }.Perform()
                )
                {
                    return false;
                }

                // Marks every capture row of these orders as in progress and unsent, in the
                // capture table named by the plugin config.
                DataAccess.SendSqlWithoutResult(
                    SmartUtil.CurrentPluginConfig.CaptureTableType,
                        $"UPDATE {SmartUtil.CurrentPluginConfig.CaptureTable} SET InProgress = 1, isSended = 0 WHERE OrderWsId IN ({apostrophedOrderWsIds})"
                );
                
                // Both the LockOrder field and the lockOrder preference must be true.
                bool lockOrder = LockOrder && SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("lockOrder", false);
                if (lockOrder)
                {
                    // The result of the lock action is not evaluated here.
                    new LockOrder.InnerAction(orders).Perform();
                }

                if (!string.IsNullOrEmpty(NewOrderStatusSuffix))
                {
                    string newOrderStatus = OrderStatusUtil.GetOrderStatusBySuffix(NewOrderStatusSuffix);
                    new SetOrderStatus.InnerAction(orders, newOrderStatus).Perform();
                }

                // Sends the order spec of each order whose spec is not yet marked as sent, one web
                // call per order, with no prompt. The first failed send returns false.
                foreach (var order in orders.Where(order => !order.OrderSpec.IsSended))
                {
                    if (
                        !new WS.WsSend.WsSendLocalOrderSpec
                        {
                            NonItemWhere = $"id = {order.OrderSpec.Id}",
                            AskUserBeforeSending = false
                        }.Perform()
                    )
                    {
                        return false;
                    }
                }

                // Commits only a transaction this call started. The steps after this point run
                // outside it.
                if (!wasInTransaction)
                {
                    DataAccess.CommitTransaction(EDatabase.DataCapture);
                }

                // Makes the started orders current. PerformShowOrderComment reads
                // SmartUtil.CurrentOrders, not the local list, so this must come first.
                new SetToCurrentOrders
                {
                    CurrentOrdersWhere = $"WsId IN ({apostrophedOrderWsIds})"
                }.Perform();

                if (ShowOrderComment)
                {
                    PerformShowOrderComment();
                }

                // When SSCC capture is enabled, the currentSscc preference is cleared so scanning
                // starts with no SSCC for the new orders.
                bool ssccCaptureEnabled = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("ssccCaptureEnabled", false);
                if (ssccCaptureEnabled)
                {
                    SmartUtil.CurrentSmartForm.SetPrefValue("currentSscc", "");
                }

                return true;
            }
            catch
            {
                // Rolls back only a transaction this call opened, then rethrows the original
                // exception.
                if (!wasInTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }
                throw;
            }
            finally
            {
                // Covers the early returns inside the try. After a successful commit
                // IsInTransaction is false, so this does nothing.
                if (!wasInTransaction && DataAccess.IsInTransaction(EDatabase.DataCapture))
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }
            }
        }

        /// <summary>
        /// Reads SmartUtil.CurrentOrders and keeps only orders with a non-empty OrderComment. When
        /// more than one order qualifies, each text is prefixed with its OrderNo. For example, two
        /// commented orders give "OrderNo:" lines followed by each comment, while a single order
        /// shows its comment alone.
        /// </summary>
        public void PerformShowOrderComment()
        {
            bool showOrderComment = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("showOrderComment", false);
            if (showOrderComment)
            {
                if (SmartUtil.CurrentOrders.Exists(x => !string.IsNullOrEmpty(x.Get("OrderComment")?.ToString())))
                {
                    var orderCommentTexts = new List<string>();
                    var ordersWitheOrderComments = SmartUtil.CurrentOrders.Where(x => !string.IsNullOrEmpty(x.Get("OrderComment")?.ToString()));
                    bool showOrderNo = ordersWitheOrderComments.Count() > 1;
                    // "Lieferhinweis" is the dialog title when the orderCommentLabel preference is
                    // not set.
                    string orderCommentLabel = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("orderCommentLabel", "Lieferhinweis");
                    foreach (var order in ordersWitheOrderComments)
                    {
                        string text =
                            showOrderNo
                            ? $"{order.Get("OrderNo")}:\r\n"
                            : string.Empty;
                        text += order.Get("OrderComment")?.ToString();
                        orderCommentTexts.Add(text);
                    }

                    // All texts are shown in one info dialog. The call blocks on Wait until the
                    // dialog completes.
                    SmartUtil.CurrentSmartForm.ShowInfoDialog(string.Join("\\r\\n\\r\\n", orderCommentTexts.ToArray()), orderCommentLabel, EBeep.NeutralBeep).Wait();
                }
            }
        }

        /// <summary>
        /// Rebuilds the order items of the given orders from their non-deleted captures. It deletes
        /// unsent items, generates items per capture mode and restores archived processed items. It
        /// then recomputes Quantity, InProgress and Processed with SQL and splits items for the
        /// OrderItemSplitting mode. Each order item is linked to its captures through
        /// orderItemWsId.
        /// </summary>
        public void PrepareOrderItems(List<SDataClassOrderWithOrderSpec> orders)
        {
            string apostrophedOrderWsIds = WarehouseUtil.JoinValuesApostrophed(orders.Select(x => x.WsId));
            Type orderItemType = SmartUtil.CurrentPluginConfig.OrderItemTableType;
            EDataTable orderItemTable = SmartUtil.CurrentPluginConfig.ItemTable;
            Type captureType = SmartUtil.CurrentPluginConfig.ItemTableType;
            var captureMappingTable = new MappingTable(captureType);
            string orderItemsTableName = SmartUtil.CurrentPluginConfig.OrderItemTable.ToString();
            var orderItemsMappingTable = new MappingTable(orderItemType);

            // One capture mode per product management kind (normal, serial, batch). Each block
            // below runs only if at least one kind uses that block's mode.
            var normalCaptureMode = WarehouseUtil.GetCaptureMode(EProductManagement.Normal);
            var serialCaptureMode = WarehouseUtil.GetCaptureMode(EProductManagement.Serial);
            var batchCaptureMode = WarehouseUtil.GetCaptureMode(EProductManagement.Batch);
            List<ECaptureMode> activeCaptureModes = new List<ECaptureMode>
            {
                normalCaptureMode,
                serialCaptureMode,
                batchCaptureMode
            };

            // Deletes unsent order items, those without wsId, so they can be regenerated from the
            // captures below.
            DataAccess.DeleteAll(orderItemType, $"orderWsId IN ({apostrophedOrderWsIds}) AND wsId IS NULL");
            //OrderItemPositions
            if (activeCaptureModes.Contains(ECaptureMode.OrderItemPositions))
            {
                // Only captures not yet linked to an order item, and not deleted, are considered.
                // They are grouped by productId, and each group becomes one order item.
                var capturesWithoutOrderItemWsId = DataAccess.GetAll(captureType, $"orderWsId IN({apostrophedOrderWsIds}) AND orderItemWsId IS NULL AND {captureMappingTable.Deleted} = 0").Cast<SDataClassItem>();
                var capturesByProduct = capturesWithoutOrderItemWsId.GroupBy(x => x.Get<string>("productId"), x => x, (key, g) => new { ProductId = key, Items = g.ToList() });
                foreach (var productWithCaptures in capturesByProduct)
                {
                    // The product id is placed unquoted into the filter. The product's management
                    // kind decides whether this group belongs to the OrderItemPositions mode.
                    var product = (BaseCsProduct)DataAccess.Get(DataAccess.CsProductType, $"id = {productWithCaptures.ProductId}");
                    var productManagement = WarehouseUtil.GetProductManagement(product);
                    if (
                        (productManagement == EProductManagement.Batch && batchCaptureMode == ECaptureMode.OrderItemPositions) ||
                        (productManagement == EProductManagement.Serial && serialCaptureMode == ECaptureMode.OrderItemPositions) ||
                        (productManagement == EProductManagement.Normal && normalCaptureMode == ECaptureMode.OrderItemPositions)
                       )
                    {
                        // Because each product has one management kind and each kind one mode, a
                        // capture matches at most one of the mode blocks.
                        GenerateOneOrderItemForItems(productWithCaptures.Items);
                    }
                }
            }

            //Simple
            if (activeCaptureModes.Contains(ECaptureMode.Simple))
            {
                // The captures are queried again, and each matching capture gets its own order
                // item.
                var capturesWithoutOrderItemWsId = DataAccess.GetAll(captureType, $"orderWsId IN({apostrophedOrderWsIds}) AND orderItemWsId IS NULL AND {captureMappingTable.Deleted} = 0").Cast<SDataClassItem>();
                foreach (var capture in capturesWithoutOrderItemWsId)
                {
                    var product = (BaseCsProduct)DataAccess.Get(DataAccess.CsProductType, $"id = {capture.Get("ProductId")}");
                    var productManagement = WarehouseUtil.GetProductManagement(product);
                    if (
                        (productManagement == EProductManagement.Batch && batchCaptureMode == ECaptureMode.Simple) ||
                        (productManagement == EProductManagement.Serial && serialCaptureMode == ECaptureMode.Simple) ||
                        (productManagement == EProductManagement.Normal && normalCaptureMode == ECaptureMode.Simple)
                       )
                    {
                        GenerateOrderItemForItem(capture);
                    }
                }
            }

            //None
            if (activeCaptureModes.Contains(ECaptureMode.None))
            {
                // Same handling as Simple, for kinds whose capture mode is None.
                var capturesWithoutOrderItemWsId = DataAccess.GetAll(captureType, $"orderWsId IN({apostrophedOrderWsIds}) AND orderItemWsId IS NULL AND {captureMappingTable.Deleted} = 0").Cast<SDataClassItem>();
                foreach (var capture in capturesWithoutOrderItemWsId)
                {
                    var product = (BaseCsProduct)DataAccess.Get(DataAccess.CsProductType, $"id = {capture.Get("ProductId")}");
                    var productManagement = WarehouseUtil.GetProductManagement(product);
                    if (
                        (productManagement == EProductManagement.Batch && batchCaptureMode == ECaptureMode.None) ||
                        (productManagement == EProductManagement.Serial && serialCaptureMode == ECaptureMode.None) ||
                        (productManagement == EProductManagement.Normal && normalCaptureMode == ECaptureMode.None)
                       )
                    {
                        GenerateOrderItemForItem(capture);
                    }
                }
            }

            //OrderItemSplitting
            if (activeCaptureModes.Contains(ECaptureMode.OrderItemSplitting))
            {
                // In OrderItemSplitting mode each unlinked capture first gets its own order item.
                // Mismatches are split further after the quantity SQL below.
                var capturesWithoutOrderItemWsId = DataAccess.GetAll(captureType, $"orderWsId IN({apostrophedOrderWsIds}) AND orderItemWsId IS NULL AND {captureMappingTable.Deleted} = 0").Cast<SDataClassItem>();
                foreach (var capture in capturesWithoutOrderItemWsId)
                {
                    var product = (BaseCsProduct)DataAccess.Get(DataAccess.CsProductType, $"id = {capture.Get("ProductId")}");
                    var productManagement = WarehouseUtil.GetProductManagement(product);
                    if (
                        (productManagement == EProductManagement.Batch && batchCaptureMode == ECaptureMode.OrderItemSplitting) ||
                        (productManagement == EProductManagement.Serial && serialCaptureMode == ECaptureMode.OrderItemSplitting) ||
                        (productManagement == EProductManagement.Normal && normalCaptureMode == ECaptureMode.OrderItemSplitting)
                       )
                    {
                        GenerateOrderItemForItem(capture);
                    }
                }
            }


            //Verworfene/abgeschlossene OrderItems einbeziehen
            bool supportsRestore = typeof(IArchiveable).IsAssignableFrom(orderItemType) && DataAccess.TableExists(Type.GetType($"BaseMasterData.Shared.Data.Archived{orderItemType.Name}"));
            if (supportsRestore)
            {
                // Processed order items of these orders, one per WsId, are restored when an
                // archived copy exists. SplitOrderItem creates such copies before splitting.
                var orderItems = DataAccess
                    .GetAll(orderItemType, $"processed = 1 AND orderWsId IN({apostrophedOrderWsIds})")
                    .DistinctBy(x => x.WsId)
                    .Cast<IArchiveable>();
                foreach (var orderItem in orderItems)
                {
                    if (orderItem.ArchivedObjectExists())
                    {
                        orderItem.Restore();
                    }
                }
            }

            //Mengen setzen
            DataAccess.SendSqlWithoutResult(orderItemType, $"UPDATE {orderItemsTableName} SET Quantity = (SELECT TOTAL(Quantity) FROM {orderItemTable} WHERE OrderItemWsId = {orderItemsTableName}.WsId AND {captureMappingTable.Deleted} = 0) WHERE wsId IS NOT NULL AND orderWsId IN ({apostrophedOrderWsIds})");

            //InProgress setzen
            DataAccess.SendSqlWithoutResult(orderItemType,
                $@"UPDATE {orderItemsTableName} SET InProgress = EXISTS(SELECT 1 FROM {orderItemTable} WHERE orderItemWsId = {orderItemsTableName}.wsid AND {captureMappingTable.Deleted} = 0) WHERE {orderItemsTableName}.orderWsId IN ({apostrophedOrderWsIds})");
            
            //Processed
            DataAccess.SendSqlWithoutResult(orderItemType, $"UPDATE {orderItemsTableName} SET Processed = InProgress WHERE {orderItemsTableName}.orderWsId IN ({apostrophedOrderWsIds})");

            //OrderItemSplitting split
            if (activeCaptureModes.Contains(ECaptureMode.OrderItemSplitting))
            {
                // By this point the SQL above has set each sent item's Quantity to the TOTAL of
                // its non-deleted capture quantities, which is 0 when there are no captures.
                // Processed now equals InProgress, which is 1 when some capture references the
                // item. This query collects processed items whose Quantity differs from
                // TargetQuantity.
                var orderItemsWithWrongQuantity = DataAccess.GetAll(orderItemType, $"processed = 1 AND orderWsId IN({apostrophedOrderWsIds}) AND {orderItemsMappingTable.Quantity} != {orderItemsMappingTable.TargetQuantity}"
                    );

                // Items whose summed quantity matches the target still need a split when more than
                // one capture feeds them. For example, target 10 reached by captures of 4 and 6 is
                // added to the split list.
                var orderItemsWithCorrectQuantity = DataAccess.GetAll(orderItemType, $"processed = 1 AND orderWsId IN({apostrophedOrderWsIds}) AND {orderItemsMappingTable.Quantity} = {orderItemsMappingTable.TargetQuantity}");
                foreach (SDataClass orderItem in orderItemsWithCorrectQuantity)
                {
                    if (DataAccess.Count(captureType, $"orderItemWsId = '{orderItem.WsId}' AND {captureMappingTable.Deleted} = 0") > 1)
                    {
                        orderItemsWithWrongQuantity.Add(orderItem);
                    }
                }

                // Only items whose product kind uses OrderItemSplitting are split.
                foreach (var orderItem in orderItemsWithWrongQuantity.Cast<SDataClassOrderItem>())
                {
                    var product = (BaseCsProduct)DataAccess.Get(DataAccess.CsProductType, $"id = {orderItem.Get("productId")}");
                    var productManagement = WarehouseUtil.GetProductManagement(product);
                    if (
                        (productManagement == EProductManagement.Batch && batchCaptureMode == ECaptureMode.OrderItemSplitting) ||
                        (productManagement == EProductManagement.Serial && serialCaptureMode == ECaptureMode.OrderItemSplitting) ||
                        (productManagement == EProductManagement.Normal && normalCaptureMode == ECaptureMode.OrderItemSplitting)
                       )
                    {
                        SplitOrderItem(orderItem, captureType, captureMappingTable);
                    }
                }
            }

            // Unprocessed order items that a capture references through orderItemId (the numeric
            // id, not wsId) are marked in progress and processed.
            DataAccess.SendSqlWithoutResult(orderItemType, $"UPDATE {orderItemsTableName} SET InProgress = 1, processed = 1 WHERE processed = 0 AND {orderItemsTableName}.orderWsId IN ({apostrophedOrderWsIds}) AND EXISTS(SELECT id FROM {orderItemTable} WHERE orderItemId = {orderItemsTableName}.id)");
        }

        /// <summary>
        /// Returns true without a dialog when zero orders are given, or when the dialog for the
        /// given count is disabled. Otherwise it returns the user's answer.
        /// </summary>
        public bool AskUserBeforeStarting(List<SDataClassOrderWithOrderSpec> orders)
        {
            if (orders.Count == 1 && AskUserBeforeStartingSingleOrder)
            {
                if (
                    !new ShowQuestionMessageBox
                    {
                        // Uses the first and only order's mapped OrderNo in the question.
                        MessageBoxMessage = $"Den Auftrag {orders[0].GetMapped(EMappingColumns.OrderNo)} wirklich beginnen?"
                    }.Perform()
                )
                {
                    return false;
                }
            }
            else if (orders.Count > 1 && AskUserBeforeStartingMultipleOrders)
            {
                if (
                    !new ShowQuestionMessageBox
                    {
                        MessageBoxMessage = "Folgende Aufträge wirklich beginnen?\r\n" + string.Join(", ", orders.Select(x => x.GetMapped("OrderNo").ToString()))
                    }.Perform()
                )
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Splits one order item so that each capture has its own item, keeping TargetQuantity
        /// consistent. The item is archived first when it implements IArchiveable, so
        /// PrepareOrderItems can later restore it. With no non-deleted captures, nothing else
        /// changes.
        /// </summary>
        public static void SplitOrderItem(SDataClassOrderItem orderItem, Type itemType, MappingTable itemMappingTable)
        {
            if (orderItem is IArchiveable archivableSDataClass)
            {
                archivableSDataClass.CreateAndInsertArchivedObject();
            }

            List<SDataClassItem> items = DataAccess.GetAll(itemType, $"orderItemWsId = '{orderItem.WsId}' AND {itemMappingTable.Deleted} = 0").Cast<SDataClassItem>().ToList();
            if (items.Count == 0)
            {
                return;
            }

            // diff = TargetQuantity - Quantity. Zero or positive means the captures are at or
            // below the target; negative means they exceed it.
            double diffQuantity = orderItem.GetMapped<double>(EMappingColumns.TargetQuantity) - orderItem.GetMapped<double>(EMappingColumns.Quantity);

            //Added Items
            if (diffQuantity >= 0)
            {
                //Orderitem updated with the first item
                orderItem.SetMapped(EMappingColumns.Quantity, items[0].GetMapped(EMappingColumns.Quantity));
                // Example: target 10 with captures 4 and 3 gives diff 3. The item becomes 4/4,
                // capture 3 gets its own 3/3 item, and the remainder step below adds an item with
                // target 3 and quantity 0.
                orderItem.SetMapped(EMappingColumns.TargetQuantity, items[0].GetMapped(EMappingColumns.Quantity));
                orderItem.Processed = true;
                DataAccess.Update(orderItem);

                //Remove first item
                items.RemoveAt(0);

                //Generate new Orderitem for each additional item
                foreach (SDataClassItem item in items)
                {
                    GenerateOrderItemForItem(item);
                }

                //Generate new Orderitem for the difference in quantity if positive
                if (diffQuantity > 0)
                {
                    // The remainder item is copied from the original via
                    // SmartUtilWs.AssumeFromOrderItemWs. It keeps the original WsId, so it stays
                    // tied to the same server position.
                    SDataClassOrderItem oISplittingEmpty = (SDataClassOrderItem)SmartUtilWs.AssumeFromOrderItemWs(orderItem, SmartUtil.CurrentPluginConfig.OrderItemTableType);
                    oISplittingEmpty.WsId = orderItem.WsId;
                    oISplittingEmpty.SetMapped(EMappingColumns.AcquisitionTime, DateTime.Now);
                    oISplittingEmpty.SetMapped(EMappingColumns.TargetQuantity, diffQuantity);
                    oISplittingEmpty.SetMapped(EMappingColumns.Quantity, 0);
                    DataAccess.Insert(oISplittingEmpty);
                }
            }
            //Removed Items
            else
            {
                // Example: target 10 with captures 10 and 2 gives quantity 12 and diff -2. The
                // capture of 2 gets a new item with quantity 2 and target 0, and the original
                // keeps target 10 with quantity 10.
                double originalTargetQuantity = orderItem.GetMapped<double>(EMappingColumns.TargetQuantity);
                
                //First item with the entire Orderitem TargetQuantity removed
                SDataClassItem originalItem = items.FirstOrDefault(x => x.GetMapped<double>(EMappingColumns.Quantity) == orderItem.GetMapped<double>(EMappingColumns.TargetQuantity));
                // Without such an item (e.g. one capture above the target) nothing is split off.
                if (originalItem == null)
                {
                    return;
                }
                // The first capture other than the one matching the whole target is the one split
                // off. Only that one capture is handled here.
                SDataClassItem firstItemWithChangedQuantity = items.Where(x => x != originalItem).First();

                //First item with changed quantity gets new OrderItem
                GenerateOrderItemForItem(firstItemWithChangedQuantity);

                //Generated OrderItem gets specific Updates
                SmartUtil.CurrentOrderItem.SetMapped(EMappingColumns.Quantity, firstItemWithChangedQuantity.GetMapped<double>(EMappingColumns.Quantity));
                // CurrentOrderItem is the item just generated by GenerateOrderItemForItem. Target
                // 0 marks the extra quantity as not requested.
                SmartUtil.CurrentOrderItem.SetMapped(EMappingColumns.TargetQuantity, 0);
                DataAccess.Update(SmartUtil.CurrentOrderItem);

                //Original OrderItem gets quantity of the original item (items before splitting) as Quantity and TargetQuantity as value
                orderItem.SetMapped(EMappingColumns.Quantity, originalItem.Quantity);
                // The original item keeps its TargetQuantity and gets the matching capture's
                // quantity.
                DataAccess.Update(orderItem);
            }
        }

        /// <summary>
        /// Builds one order item for a non-empty list of captures of one product. The first capture
        /// generates the item, and the others are attached by OrderItemId. Target and quantity
        /// become the sum, with null quantities counted as 0: for example 2, null and 3 give 5.
        /// </summary>
        private void GenerateOneOrderItemForItems(List<SDataClassItem> items)
        {
            items[0].OrderItemId = null;
            DataAccess.Update(items[0]);
            new GenerateOrderItemsFromItems
            {
                ItemWhere = $"id = {items[0].Id}",
                SetToCurrentOrderItem = true
            }.Perform();

            double sumOfQuantities = items[0].Quantity ?? 0;

            for (int i = 1; i < items.Count; i++)
            {
                // Reads the id of the item just made current by GenerateOrderItemsFromItems, so no
                // other generation may run before this loop.
                items[i].OrderItemId = SmartUtil.CurrentOrderItem.Id;
                DataAccess.Update(items[i]);
                sumOfQuantities += items[i].Quantity ?? 0;
            }

            SmartUtil.CurrentOrderItem.SetMapped(EMappingColumns.TargetQuantity, sumOfQuantities);
            SmartUtil.CurrentOrderItem.SetMapped(EMappingColumns.Quantity, sumOfQuantities);
            SmartUtil.CurrentOrderItem.Set("productId", items[0].Get("productId"));
            
            DataAccess.Update(SmartUtil.CurrentOrderItem);
        }

        /// <summary>
        /// Clears and saves the capture's OrderItemId, then generates an order item from that
        /// capture alone and sets it as current. It then copies the capture's OrderItemWsId,
        /// OrderWsId, productId and quantity as target onto the new item, marks it processed, and
        /// saves it.
        /// </summary>
        public static void GenerateOrderItemForItem(SDataClassItem item)
        {
            item.OrderItemId = null;
            DataAccess.Update(item);
            new GenerateOrderItemsFromItems
            {
                ItemWhere = $"id = {item.Id}",
                SetToCurrentOrderItem = true
            }.Perform();

            SmartUtil.CurrentOrderItem.WsId = item.OrderItemWsId;
            SmartUtil.CurrentOrderItem.OrderWsId = item.OrderWsId;
            SmartUtil.CurrentOrderItem.SetMapped(EMappingColumns.TargetQuantity, item.GetMapped(EMappingColumns.Quantity));
            SmartUtil.CurrentOrderItem.Processed = true;

            SmartUtil.CurrentOrderItem.SetMapped("AcquisitionTime", DateTime.Now);
            SmartUtil.CurrentOrderItem.Set("productId", item.Get("productId"));

            DataAccess.Update(SmartUtil.CurrentOrderItem);
        }

        /// <summary>
        /// Deletes the unsent order items, those with a null wsId, of the given orders. This is the
        /// same deletion PrepareOrderItems performs as its first step.
        /// </summary>
        public static void CleanOrderItems(List<SDataClassOrder> orders, Type orderItemType)
        {
            string apostrophedOrderWsIds = WarehouseUtil.JoinValuesApostrophed(orders.Select(x => x.WsId));

            //Ungesendete Auftragspositionen löschen (gesendete Auftragspositionen werden gelöscht, wenn bei den Items mit OrderWsId ein NULL-Wert vorhanden ist)
            DataAccess.DeleteAll(orderItemType, $"orderWsId IN ({apostrophedOrderWsIds}) AND wsId IS NULL");
        }
    }
}
