/*
 * Starts one or more warehouse orders on the device within a DataCapture transaction. It finds the
 * local orders from the configured order ids or order numbers and rejects orders whose status is
 * not allowed or that another user has locked. After an optional user question, it refreshes order
 * items and captures from the web service and rebuilds the locally created order items. It then
 * recalculates quantities and flags, starts the captures and marks the orders in progress with an
 * optional new status. Every web service step is gated by MakeWsRequest, which reads the
 * connection state determined once at the start of Perform.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class StartWarehouseOrder : IBaseSAction
    {
        //Wird nur aus Gründern der Abwärtskompatiblität berücksichtigt und durch unten folgenden OrderId ersetzt
        //wegen Änderung (Verwendung von WsId statt No)
        [Obsolete("OrderId wird bevorzugt!")]
        public string OrderNo;
        /// <summary>
        /// Comma- or semicolon-separated list of order WsIds, placeholders allowed; when it
        /// resolves to a non-empty string it takes precedence over OrderNo for selecting the
        /// orders.
        /// </summary>
        public string OrderId;
        /// <summary>
        /// Confirmation is only asked when the selection holds more than one order;
        /// AskUserBeforeStartingSingleOrder covers exactly one order.
        /// </summary>
        public bool AskUserBeforeStartingMultipleOrders = true;
        public bool AskUserBeforeStartingSingleOrder = false;
        /// <summary>
        /// Semicolon-separated status suffixes (the part after the table prefix and underscore)
        /// that may be started; entries are compared exactly, without trimming, so "20; 30" would
        /// not match "30".
        /// </summary>
        public string AllowedStatus;
        /// <summary>
        /// Suffix written as status to the captures and orders after the table prefix, e.g. prefix
        /// "110" and NewStatus "20" give "110_20"; empty leaves the status untouched.
        /// </summary>
        public string NewStatus;
        /// <summary>
        /// When set, order items whose status matches the shortfall patterns are marked both
        /// processed and in progress.
        /// </summary>
        public bool SetOrderItemsWithShortFallQuantityProcessed = false;
        /// <summary>
        /// When set, order items whose status matches the shortfall patterns are only marked in
        /// progress.
        /// </summary>
        public bool SetOrderItemsWithShortFallQuantityInProgress;
        public bool DeleteItemsIfOrderItemIsDeleted = true;
        /// <summary>
        /// Refreshes the local storages for all article numbers of the started orders, but only
        /// when a web service request is made.
        /// </summary>
        public bool UpdateLocalStorages = false;
        /// <summary>
        /// Only used together with UpdateLocalStorages; empties the whole csstorage and
        /// csstorageitem tables before refreshing, not just the rows for these articles.
        /// </summary>
        public bool DeleteOtherStorages = false;
        /// <summary>
        /// When false, every web service step runs regardless of connectivity; when true, they run
        /// only if hasConnection was found true.
        /// </summary>
        public bool AllowOfflineMode = false;
        /// <summary>
        /// Reads the connection state from the stored preference instead of testing the connection
        /// anew; the preference text must parse as a bool or bool.Parse throws.
        /// </summary>
        public bool UseLastIsWsConnectionEstablished = false;
        /// <summary>
        /// Controls whether the prepared send action is performed at the end to upload the new
        /// state.
        /// </summary>
        public bool SendNewStatus = true;
        /// <summary>
        /// When set, order items that were started with less than their target quantity, or with
        /// more than one non-deleted item, are split.
        /// </summary>
        public bool SplitOrderItemIfActualQuantitySmallerTargetQuantity = false;


        /// <summary>
        /// Set once per Perform call and only when AllowOfflineMode is true; otherwise it keeps its
        /// previous value, which MakeWsRequest then ignores.
        /// </summary>
        private bool hasConnection;

        /// <summary>
        /// True when online mode is enforced (AllowOfflineMode false) or when the connection check
        /// at the start of Perform succeeded.
        /// </summary>
        private bool MakeWsRequest()
        {
            return !AllowOfflineMode || hasConnection;
        }

        /// <summary>
        /// Returns true when all orders were started and the transaction (if opened here) was
        /// committed. A false return from any sub-action or user question ends early, and the
        /// finally block then rolls back the transaction opened here. Exceptions are rethrown after
        /// the rollback.
        /// </summary>
        public override bool Perform()
        {
            string statusPrefix;
            string orderTable = SmartUtil.CurrentPluginConfig.OrderTable.ToString();
            Type orderTableType = SmartUtil.CurrentPluginConfig.OrderTableType;
            string orderItemTable = SmartUtil.CurrentPluginConfig.OrderItemTable.ToString();
            Type orderItemTableType = SmartUtil.CurrentPluginConfig.OrderItemTableType;
            string captureTable = SmartUtil.CurrentPluginConfig.CaptureTable.ToString();
            Type captureTableType = SmartUtil.CurrentPluginConfig.CaptureTableType;
            Type itemTableType = SmartUtil.CurrentPluginConfig.ItemTableType;
            string itemTable = SmartUtil.CurrentPluginConfig.ItemTable.ToString();
            // captureOrderNo and orderItemOrderNo are the mapped order number column names;
            // itemMapping and orderItemMapping supply mapped column names for the SQL below.
            string captureOrderNo = new MappingTable(captureTableType).OrderNo;
            string orderItemOrderNo = new MappingTable(orderItemTableType).OrderNo;
            MappingTable itemMapping = new MappingTable(itemTableType);
            MappingTable orderItemMapping = new MappingTable(orderItemTableType);

            // Each supported order table has its own status prefix, and statuses are stored as
            // "<prefix>_<suffix>", which all later status checks and updates rely on.
            switch (orderTable)
            {
                case "CsPicklistOrder":
                    statusPrefix = "100";
                    break;
                case "CsPurchaseOrder":
                    statusPrefix = "110";
                    break;
                case "CsStockTransferOrder":
                    statusPrefix = "120";
                    break;
                default:
                    throw new ZalraRixException($"Die Tabelle {orderTable} wird nicht unterstützt!");
            }

            if (AllowOfflineMode)
            {
                // Only one of the two sources is consulted; with a fresh check the CheckCondition
                // result is used directly as the connection state.
                hasConnection = (UseLastIsWsConnectionEstablished) ?
                    bool.Parse(SmartUtil.ReplacePlaceholdersWithValues("{Pref.lastIsWsConnectionEstablished}")) :
                    new CheckCondition
                    {
                        ActionListCondition = EActionListCondition.IsWsConnectionEstablished,
                        PerformActionListOnFail = -1,
                        PerformActionListOnSuccess = -1,
                    }.Perform();
            }


            // The transaction is only opened, committed and rolled back here when no caller
            // already holds one, so nested use leaves those decisions to the outer caller.
            bool wasInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            if (!wasInTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            try
            {
                string orderNoString = SmartUtil.ReplacePlaceholdersWithValues(OrderNo);

                // Splits on commas first and only falls back to semicolons if no comma is present,
                // so mixed separators are not split on both. A single value becomes a one-element
                // list.
                List<string> orderNos = orderNoString.Contains(",") ? orderNoString.Split(',').ToList() :
                    orderNoString.Contains(";") ? orderNoString.Split(';').ToList() : new List<string> { orderNoString };

                // Trims entries and strips single quotes so they can be requoted safely below,
                // e.g. "'A1', 'A2'" becomes A1 and A2.
                orderNos = orderNos.Select(x => x.Trim().Replace("'", "")).ToList();

                string orderIdString = SmartUtil.ReplacePlaceholdersWithValues(OrderId);

                List<string> orderIds = orderIdString.Contains(",") ? orderIdString.Split(',').ToList() :
                    orderIdString.Contains(";") ? orderIdString.Split(';').ToList() : new List<string> { orderIdString };

                orderIds = orderIds.Select(x => x.Trim().Replace("'", "")).ToList();

                // Chooses the filter column: e.g. OrderId "x1;x2" gives "WsId IN('x1','x2')",
                // while an empty OrderId falls back to "OrderNo IN(...)" built from the obsolete
                // OrderNo.
                string where = (!string.IsNullOrEmpty(orderIdString)) ?
                    $"WsId IN({string.Join(",", orderIds.Select(x => ("'" + x + "'")))})" :
                    $"OrderNo IN({string.Join(",", orderNos.Select(x => ("'" + x + "'")))})";

                var orderArrayOrg = DataAccess.GetAll(orderTableType, where);
                var orderArray = orderArrayOrg.Cast<SDataClassOrder>().ToList();
                // The following region checks three specific statuses first (with dedicated
                // messages) and then any other status not listed here.
                string[] allowedStatusArray = AllowedStatus.Split(';');

                #region Fehlerprüfungen

                //wenn 30 alles ok
                if (!allowedStatusArray.Contains("30"))
                {
                    //Orders mit Status 30, also bereits abgeschlossen
                    List<string> processedOrders = orderArray.Where(x => SmartUtil.GetPropertyValue(x, "status")?.ToString() == statusPrefix + "_30").Select(x => x.GetMapped("OrderNo").ToString()).ToList();

                    // Lists all matching orders if several, names the single order if one; no
                    // match passes silently. The same pattern repeats for the checks below.
                    if (processedOrders.Count > 1)
                        throw new Exception("Folgende Aufträge wurden bereits abgeschlossen: \r\n" + string.Join(", ", processedOrders));
                    if (processedOrders.Count == 1)
                        throw new Exception($"Der Auftrag {processedOrders[0]} wurde bereits abgeschlossen.");
                }


                //wenn 100 alles ok
                if (!allowedStatusArray.Contains("100"))
                {
                    //Orders mit Status 100, also bereits abgeschlossen
                    List<string> processedOrders = orderArray.Where(x => SmartUtil.GetPropertyValue(x, "status")?.ToString() == statusPrefix + "_100").Select(x => x.GetMapped("OrderNo").ToString()).ToList();

                    if (processedOrders.Count > 1)
                        throw new Exception("Folgende Aufträge wurden bereits abgeschlossen: \r\n" + string.Join(", ", processedOrders));
                    if (processedOrders.Count == 1)
                        throw new Exception($"Der Auftrag {processedOrders[0]} wurde bereits abgeschlossen.");
                }


                //wenn 20 alles ok
                if (!allowedStatusArray.Contains("20"))
                {
                    //Orders mit Status 20, also bereits in Bearbeitung
                    List<string> processedOrders = orderArray.Where(x => SmartUtil.GetPropertyValue(x, "status")?.ToString() == statusPrefix + "_20").Select(x => x.GetMapped("OrderNo").ToString()).ToList();

                    if (processedOrders.Count > 1)
                        throw new Exception("Folgende Aufträge sind bereits in Bearbeitung: \r\n" + string.Join(", ", processedOrders));
                    if (processedOrders.Count == 1)
                        throw new Exception($"Der Auftrag {processedOrders[0]} ist bereits in Bearbeitung!");
                }


                // //alles andere, auf dem Handy gesperrten
                var notAllowedOrders = new List<string>();
                // Catch-all check: strips "<prefix>_" from the status, e.g. "110_40" becomes "40",
                // and collects orders whose suffix is not in AllowedStatus; orders without a
                // status are skipped.
                foreach (var order in orderArray)
                {
                    var statusValue = SmartUtil.GetPropertyValue(order, "Status")?.ToString()?.Replace($"{statusPrefix}_", "");
                    if (statusValue != null && !allowedStatusArray.Contains(statusValue))
                    {
                        notAllowedOrders.Add(order.GetMapped(EMappingColumns.OrderNo).ToString());
                    }
                }
                if (notAllowedOrders?.Count > 1)
                    throw new Exception("Folgende Aufträge können nicht ausgewählt werden, da sie einen nicht erlaubten Status haben: \r\n" + string.Join(", ", notAllowedOrders));
                if (notAllowedOrders?.Count == 1)
                    throw new Exception("Der folgende Auftrag kann aufgrund seines Status nicht ausgewählt werden: " + notAllowedOrders[0]);

                //gesperrte Nachfragen prüfen
                //Speichert die verwendeten Benutzer (Key = Auftragsnummer, Value = Benutzer-WSID)
                Dictionary<string, string> blockedOrders = new Dictionary<string, string>();

                // The lock-state sync class matches the configured order table; it tolerates an
                // empty result so orders unknown to the server do not fail here.
                WsUpdateLocalOrderSpecsByFilters wsUpdateOrderLockState = null;

                switch (SmartUtil.CurrentPluginConfig.OrderTable)
                {
                    case EDataTable.CsPicklistOrder:
                        wsUpdateOrderLockState = new WsUpdateLocalPicklistOrderSpecsByFilters { ThrowExceptionOnEmptyResult = false };
                        break;

                    case EDataTable.CsPurchaseOrder:
                        wsUpdateOrderLockState = new WsUpdateLocalPurchaseOrderSpecsByFilters { ThrowExceptionOnEmptyResult = false };
                        break;

                    case EDataTable.CsStockTransferOrder:
                        wsUpdateOrderLockState = new WsUpdateLocalStockTransferOrderSpecsByFilters { ThrowExceptionOnEmptyResult = false };
                        break;
                }

                // For each order, the lock state is refreshed from the server (when requests are
                // allowed) before the local CsOrderSpec is read, so the lock check uses current
                // data where possible.
                foreach (SDataClassOrder order in orderArray)
                {
                    // The same sync instance is reused, with only its OrderWsId changed per order.
                    wsUpdateOrderLockState.OrderWsId = order.WsId;

                    if (MakeWsRequest() && !wsUpdateOrderLockState.Perform())
                    {
                        return false;
                    }

                    // Locking der Order (Spec) prüfen
                    CsOrderSpec orderSpec = DataAccess.Get<CsOrderSpec>($"referenceTable = '{SmartUtil.CurrentPluginConfig.OrderTable.ToString().ToLower()}' AND referenceTableFk = '{order.WsId}'");
                    // Only specs locked by a different user count as blocked; locks held by the
                    // current user are ignored. Dictionary.Add throws if two blocked orders share
                    // the same order number.
                    if (orderSpec?.IsLocked == true)
                    {
                        if (orderSpec?.LockingUserId != SmartUtil.CurrentUser.WsId)
                        {
                            blockedOrders.Add(order.GetMapped(EMappingColumns.OrderNo).ToString(), orderSpec.LockingUserId);
                        }
                    }
                }

                // Users with this right are not rejected for locked orders, but their blocked
                // orders are still skipped in the order item sync below.
                if (!DataAccess.HasUserRight(SmartUtil.CurrentUser.WsId, "de.seldanix.mobilesolutions.mde_warehouse_canEnterLockedOrders"))
                {
                    if (blockedOrders.Count == 1)
                        throw new Exception($"Der Auftrag {blockedOrders.First().Key} wurde von Nutzer {blockedOrders.First().Value} gesperrt.");
                    if (blockedOrders.Count > 1)
                        throw new Exception("Folgende Aufträge wurden gesperrt:\r\n " + string.Join(", ", blockedOrders.Select(x => x.Key + " (von " + x.Value + ")")));
                }

                #endregion

                #region Benutzer fragen  
                // Declining either question returns false, which rolls back the transaction opened
                // here.
                if (orderArray.Count == 1 && AskUserBeforeStartingSingleOrder)
                {
                    if (!new ShowQuestionMessageBox { MessageBoxMessage = string.Format("Den Auftrag {0} wirklich beginnen?", orderArray[0].GetMapped(EMappingColumns.OrderNo)) }.Perform())
                    {
                        return false;
                    }
                }
                else if (orderArray.Count > 1 && AskUserBeforeStartingMultipleOrders)
                {
                    if (!new ShowQuestionMessageBox { MessageBoxMessage = "Folgende Aufträge wirklich beginnen?\r\n " + string.Join(", ", orderArray.Select(x => x.GetMapped("OrderNo").ToString())) }.Perform())
                    {
                        return false;
                    }
                }
                #endregion

                // Quoted, comma-joined WsIds reused in every IN clause below, e.g. 'a','b'.
                string orderWsIdString = string.Join(",", orderArray.Select(x => "'" + x.WsId + "'"));

                WsSendLocalCaptures sendAction = null;
                // All web service downloads and the preparation of sendAction happen only here, so
                // when no request is made sendAction stays null.
                if (MakeWsRequest())
                {
                    #region WsOrderItems
                    WsUpdateLocal orderItemsSync = null;

                    // The per-order item sync class depends on the order table; each branch then
                    // sets the same OrderId field through SmartUtil.SetFieldValue.
                    switch (SmartUtil.CurrentPluginConfig.OrderTable)
                    {
                        case EDataTable.CsPicklistOrder:
                            orderItemsSync = new WsUpdateLocalPicklistOrderById();
                            break;

                        case EDataTable.CsPurchaseOrder:
                            orderItemsSync = new WsUpdateLocalPurchaseOrderById();
                            break;

                        case EDataTable.CsStockTransferOrder:
                            orderItemsSync = new WsUpdateLocalStockTransferOrderById();
                            break;
                    }

                    foreach (SDataClassOrder order in orderArray)
                    {
                        string orderNo = order.GetMapped(EMappingColumns.OrderNo).ToString();

                        // Orders locked by another user are not synced, even when the current user
                        // may enter locked orders.
                        if (!blockedOrders.ContainsKey(orderNo))
                        {
                            switch (SmartUtil.CurrentPluginConfig.OrderTable)
                            {
                                case EDataTable.CsPicklistOrder:
                                    SmartUtil.SetFieldValue(orderItemsSync, "OrderId", order.WsId);
                                    break;

                                case EDataTable.CsPurchaseOrder:
                                    SmartUtil.SetFieldValue(orderItemsSync, "OrderId", order.WsId);
                                    break;

                                case EDataTable.CsStockTransferOrder:
                                    SmartUtil.SetFieldValue(orderItemsSync, "OrderId", order.WsId);
                                    break;
                            }
                            if (!orderItemsSync.Perform())
                            {
                                return false;
                            }
                        }
                    }
                    #endregion

                    #region Captures herunterladen
                    // Downloads existing captures for the orders: with SOAP, one call receives the
                    // whole quoted WsId list; otherwise one filter call is made per order. Empty
                    // results are tolerated either way.
                    switch (SmartUtil.CurrentPluginConfig.OrderTable)
                    {
                        case EDataTable.CsPicklistOrder:
                            if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP)
                            {
                                if (!new WsUpdateLocalPicklistByPicklistOrderId { OrderWsId = orderWsIdString, IgnoreEmptyResult = true }.Perform())
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                foreach (string orderWsId in orderArray.Select(x => x.WsId))
                                {
                                    if (!new WsUpdateLocalPicklistsByFilters { OrderWsId = orderWsId, ThrowExceptionOnEmptyResult = false }.Perform())
                                    {
                                        return false;
                                    }
                                }
                            }

                            // Prepared here but performed only at the end, after the local data
                            // has been rebuilt; it sends the captures of these orders and leaves
                            // captures, orders and sent flags untouched.
                            sendAction = new WsSendLocalPicklists
                            {
                                AskUserBeforeSending = false,
                                CaptureCanBeEmpty = true,
                                AskForNotProcessedOrderItems = false,
                                DeleteCaptureAfterSending = false,
                                DeleteOrderAfterSending = false,
                                SetCaptureIsSendedAfterSending = false,
                                SetItemsIsSendedAfterSending = false,
                                CaptureWhere = $"orderWsId IN ({orderWsIdString})"
                            };
                            break;

                        case EDataTable.CsPurchaseOrder:
                            if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP)
                            {
                                if (!new WsUpdateLocalGoodsReceiptByPurchaseOrderId { OrderWsId = orderWsIdString, IgnoreEmptyResult = true }.Perform())
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                foreach (string orderWsId in orderArray.Select(x => x.WsId))
                                {
                                    if (!new WsUpdateLocalGoodsReceiptsByFilters { OrderWsId = orderWsId, ThrowExceptionOnEmptyResult = false }.Perform())
                                    {
                                        return false;
                                    }
                                }
                            }
                            sendAction = new WsSendLocalGoodsReceipts
                            {
                                AskUserBeforeSending = false,
                                CaptureCanBeEmpty = true,
                                AskForNotProcessedOrderItems = false,
                                DeleteCaptureAfterSending = false,
                                DeleteOrderAfterSending = false,
                                SetCaptureIsSendedAfterSending = false,
                                SetItemsIsSendedAfterSending = false,
                                CaptureWhere = $"orderWsId IN ({orderWsIdString})"
                            };
                            break;

                        case EDataTable.CsStockTransferOrder:
                            if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP)
                            {
                                if (!new WsUpdateLocalStockTransferByStockTransferOrderId { OrderWsId = orderWsIdString, IgnoreEmptyResult = true }.Perform())
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                foreach (string orderWsId in orderArray.Select(x => x.WsId))
                                {
                                    if (!new WsUpdateLocalStockTransfersByFilters { OrderWsId = orderWsId, ThrowExceptionOnEmptyResult = false }.Perform())
                                    {
                                        return false;
                                    }
                                }
                            }

                            sendAction = new WsSendLocalStockTransfers()
                            {
                                AskUserBeforeSending = false,
                                CaptureCanBeEmpty = true,
                                AskForNotProcessedOrderItems = false,
                                DeleteCaptureAfterSending = false,
                                DeleteOrderAfterSending = false,
                                SetCaptureIsSendedAfterSending = false,
                                SetItemsIsSendedAfterSending = false,
                                CaptureWhere = $"orderWsId IN ({orderWsIdString})"
                            };
                            break;
                    }
                    #endregion
                }

                #region OrderItems anlegen falls Pickzeit und Fehlspezifikation existieren

                //Alle OrderItems löschen für die akutellen Aufträge, die nicht auch in Captures vorhanden sind. Ohne das bekommt man doppelte OrderPostion
                //nach Start des Auftrags
                DataAccess.DeleteAll(orderItemTableType, $"orderWsId IN ({orderWsIdString}) AND wsId IS NULL");

                // Recreates order items for non-deleted items of these orders that are not yet
                // assigned to an order item.
                GenerateOrderItemsFromItems generateOrderItems = new GenerateOrderItemsFromItems
                {
                    ItemWhere = $"orderWsId IN({orderWsIdString}) AND orderItemWsId IS NULL AND {itemMapping.Deleted} = 0"
                };
                if (!generateOrderItems.Perform())
                {
                    return false;
                }

                #endregion

                #region Auftragsdaten neu kalkulieren (Menge, Verarbeitet, ...)

                // Menge an Auftragsposition anpassen

                DataAccess.SendSqlWithoutResult(orderItemTableType, $"UPDATE {orderItemTable} SET Quantity = (SELECT TOTAL(Quantity) FROM {itemTable} WHERE OrderItemId = {orderItemTable}.Id AND {itemMapping.Deleted} = 0) WHERE {orderItemTable}.orderWsId IN ({orderWsIdString})");
                // Any order item with a positive quantity counts as in progress; zero quantities
                // keep their previous flag.
                DataAccess.SendSqlWithoutResult(orderItemTableType, $"UPDATE {orderItemTable} SET InProgress = 1 WHERE Quantity > 0 AND {orderItemTable}.orderWsId IN ({orderWsIdString})");

                if (SplitOrderItemIfActualQuantitySmallerTargetQuantity)
                {
                    // PickItems herausfiltern, die gesplittet werden sollen (Wenn Menge < Target oder mehrere Stellen defniert sind)
                    var orderItemsToSplit = DataAccess.GetAll(orderItemTableType, $@"InProgress = 1 AND orderWsId IN({orderWsIdString}) AND ({orderItemMapping.Quantity} < {orderItemMapping.TargetQuantity} OR (SELECT COUNT(*) FROM {itemTable} WHERE {itemMapping.Deleted} = 0 AND  orderItemWsId = A.WsId) > 1)");
                    foreach (SDataClassOrderItem orderItem in orderItemsToSplit.Cast<SDataClassOrderItem>())
                    {
                        // Splitting happens through StartWarehouseOrder2.SplitOrderItem, and the
                        // totals and in-progress flags are recomputed afterwards so they reflect
                        // the split items.
                        StartWarehouseOrder2.SplitOrderItem(orderItem, itemTableType, itemMapping);
                    }
                    DataAccess.SendSqlWithoutResult(orderItemTableType, $"UPDATE {orderItemTable} SET Quantity = (SELECT TOTAL(Quantity) FROM {itemTable} WHERE OrderItemId = {orderItemTable}.Id AND {itemMapping.Deleted} = 0) WHERE {orderItemTable}.orderWsId IN ({orderWsIdString})");
                    DataAccess.SendSqlWithoutResult(orderItemTableType, $"UPDATE {orderItemTable} SET InProgress = 1 WHERE Quantity > 0 AND {orderItemTable}.orderWsId IN ({orderWsIdString})");
                }
                //Verarbeitet an OrderItem setzen, wenn Menge <= Ziel
                DataAccess.SendSqlWithoutResult(orderItemTableType, $"UPDATE {orderItemTable} SET processed = 1 WHERE {orderItemMapping.TargetQuantity} = Quantity AND {orderItemTable}.orderWsId IN ({orderWsIdString})");

                // InProgresss an OrderItem setzen, wenn Menge <= Ziel und Status = Fehlspezifikation
                if (SetOrderItemsWithShortFallQuantityInProgress)
                {
                    // In LIKE, the underscore is a single-character wildcard, so "%_1" matches any
                    // status of at least two characters ending in 1.
                    DataAccess.SendSqlWithoutResult(orderItemTableType, $@"UPDATE {orderItemTable} SET InProgress = 1 WHERE (status LIKE ""%90"" OR status LIKE ""%95"" OR status Like ""%_1"") AND {orderItemTable}.orderWsId IN ({orderWsIdString})");
                }
                //Verarbeite an OrderItem setzen, wenn Menge <= Ziel und Status = Fehlspezifikation
                if (SetOrderItemsWithShortFallQuantityProcessed)
                {
                    // Runs after the in-progress update, so with both flags set the matching items
                    // end up processed and in progress.
                    DataAccess.SendSqlWithoutResult(orderItemTableType, $@" UPDATE {orderItemTable} SET Processed = 1, InProgress = 1 WHERE (status LIKE ""%90"" OR status LIKE ""%95"" OR status Like ""%_1"") AND {orderItemTable}.orderWsId IN ({orderWsIdString})");
                }
                #endregion

                #region Neue Captures den Aufträge zuordnen bzw. die offenen Captures starten
                // Assigns existing captures or creates new ones for the orders before their flags
                // and status are set below.
                if (!new SetCaptureOrCreateNewCaptureByOrderWsId { OrderWsId = orderWsIdString }.Perform())
                {
                    return false;
                }

                string captureStatusSet = string.IsNullOrEmpty(NewStatus) ? "" : $", status = '{statusPrefix}_{NewStatus}'";
                // Captures are marked in progress and unsent so they are picked up by the next
                // send; the status is only changed when NewStatus is set.
                DataAccess.SendSqlWithoutResult(captureTableType, $@"UPDATE {captureTable} SET InProgress = 1, isSended = 0{captureStatusSet} WHERE OrderWsId IN ({orderWsIdString})");

                if (UpdateLocalStorages && MakeWsRequest())
                {
                    if (DeleteOtherStorages)
                    {
                        DataAccess.SendSqlWithoutResult(typeof(CsStorage), @"DELETE FROM csstorage");
                        DataAccess.SendSqlWithoutResult(typeof(CsStorageItem), @"DELETE FROM csstorageitem");
                    }

                    //Artikelnummern des Auftrags holen, falls cosproduct nicht existiert die Nummer aus der Tabelle übernehmen
                    string articleNoString;
                    // If any order item lacks an article number, all article numbers are taken
                    // from CsProduct via the items' product ids; otherwise they come from the
                    // order item column directly.
                    if (DataAccess.Exists(orderItemTableType, new MappingTable(orderItemTableType).ArticleNo + $@" IS NULL AND OrderWsId IN({orderWsIdString})"))
                    {
                        var productIdString = DataAccess.ExecuteScalar<string>(orderItemTableType, $@"SELECT GROUP_CONCAT(DISTINCT(productId)) FROM {orderItemTable} WHERE OrderWsId IN ({orderWsIdString})");
                        articleNoString = $"{DataAccess.ExecuteScalar<string>(typeof(CsProduct), $@"SELECT GROUP_CONCAT(DISTINCT(articleNo)) FROM CsProduct WHERE Id in ({productIdString})")}";
                    }
                    else
                    {
                        articleNoString = $"{DataAccess.ExecuteScalar<string>(orderItemTableType, $@"SELECT GROUP_CONCAT(DISTINCT({new MappingTable(orderItemTableType).ArticleNo})) FROM {orderItemTable} WHERE OrderWsId IN ({orderWsIdString})")}";
                    }

                    // GROUP_CONCAT joins with commas by default, which the split relies on; the
                    // result of each storage refresh is ignored, so a failed article does not stop
                    // the start.
                    if (!string.IsNullOrEmpty(articleNoString))
                    {
                        foreach (string articleNo in articleNoString.Split(','))
                        {
                            new WsUpdateLocalStoragesByArticleNumber { ArticleNumber = articleNo, UpdateStorageItems = true, ThrowExceptionOnEmptyResult = false }.Perform();
                        }
                    }
                }
                #endregion

                #region Neuen Status an AES hochladen
                // sendAction is only non-null when a request was made earlier, which matches this
                // same MakeWsRequest condition.
                if (MakeWsRequest() && SendNewStatus)
                {
                    if (!sendAction.Perform())
                    {
                        return false;
                    }
                }
                #endregion

                #region Captures und Aufträge auf InBearbeitung setzen, gesendet auf false, AuftragsNeuer status
                // Orders are reset to in progress and unsent, with the sent time cleared, e.g.
                // "UPDATE CsPurchaseOrder SET InProgress = 1, processed = 0, isSended = 0,
                // sendedTime = NULL, status = '110_20' WHERE WsId IN('a')".
                string updateOrdersStatement = $"UPDATE {orderTable} SET InProgress = 1, processed = 0, isSended = 0, sendedTime = NULL";

                if (!string.IsNullOrEmpty(NewStatus))
                {
                    updateOrdersStatement += $", status = '{statusPrefix}_{NewStatus}'";
                }

                updateOrdersStatement += $" WHERE WsId IN({orderWsIdString})";
                DataAccess.SendSqlWithoutResult(orderTableType, updateOrdersStatement);
                #endregion

                // Commits only a transaction begun here; an outer transaction is committed by its
                // owner.
                if (!wasInTransaction)
                {
                    DataAccess.CommitTransaction(EDatabase.DataCapture);
                }

                return true;
            }
            catch
            {
                // On any exception, a transaction begun here is rolled back before rethrowing, so
                // none of the local changes remain.
                if (!wasInTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }
                throw;
            }
            finally
            {
                // Catches the early return-false paths, which leave a transaction begun here open;
                // it is rolled back so those partial changes are discarded.
                if (!wasInTransaction && DataAccess.IsInTransaction(EDatabase.DataCapture))
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }
            }
        }
    }
}
