/*
 * Aborts one or more warehouse orders of the plugin's configured order table inside a DataCapture
 * transaction. It loads the target orders from placeholder-expanded ids, or from order numbers if
 * the expanded id text is empty. If any order's status is outside AllowedStatus, it rejects the
 * whole batch; otherwise it may ask the user to confirm. It then deletes the orders' captured
 * items and sets the capture status to NewStatus. Depending on its settings, it sends the new
 * status through a sender for the order table and releases the orders, and finally resets each
 * capture. A transaction is opened and committed here only when none is active already.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Enums;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Public fields configure the action and are read by Perform.
    /// </summary>
    [Serializable]
    public class AbortWarehouseOrder : IBaseSAction
    {
        /// <summary>
        /// Used for filtering only when the expanded OrderId is empty.
        /// </summary>
        [Obsolete("OrderId wird bevorzugt!")]
        public string OrderNo;

        /// <summary>
        /// After placeholder expansion this may hold several ids separated by commas or semicolons;
        /// single quotes are stripped from each one.
        /// </summary>
        public string OrderId;

        public bool AskUserBeforeAbortingMultipleOrders = true;

        public bool AskUserBeforeAbortingSingleOrder;

        public bool SendNewStatus = true;

        /// <summary>
        /// Semicolon-separated status codes without the prefix, compared as exact strings against
        /// each order's status after its prefix is removed.
        /// </summary>
        public string AllowedStatus = "10;20;30";

        /// <summary>
        /// Written into the capture status as prefix, underscore, code; for example, prefix 100
        /// gives '100_90'.
        /// </summary>
        public string NewStatus = "90";

        public bool ReleaseOrders = true;

        /// <summary>
        /// When true, the capture UPDATE also sets concurrentFinished = 1.
        /// </summary>
        public bool SetConcurrentFinishedTrue;

        public override bool Perform()
        {

            var currentPluginTable = SmartUtil.CurrentPluginConfig.OrderTable.ToString();
            var currentPluginOrderTableType = SmartUtil.CurrentPluginConfig.OrderTableType;
            var currentPluginOrderItemTableType = SmartUtil.CurrentPluginConfig.OrderItemTableType;
            var currentPluginCaptureTable = SmartUtil.CurrentPluginConfig.CaptureTable.ToString();
            var currentPluginCaptureTableType = SmartUtil.CurrentPluginConfig.CaptureTableType;
            var currentPluginItemTableType = SmartUtil.CurrentPluginConfig.ItemTableType;
            var currentPluginItemImageTableType = SmartUtil.CurrentPluginConfig.ItemImageTableType;
            // Status values are stored as '<prefix>_<code>'; picklist orders use prefix 100 and
            // every other order table uses 110.
            var statusPrefix = currentPluginTable == "CsPicklistOrder" ? "100" : "110";
            // If a transaction is already open, this method neither begins, commits nor rolls it
            // back; the caller keeps ownership.
            var alreadyHasTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
            if (!alreadyHasTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            try
            {
                var replacedOrderNo = SmartUtil.ReplacePlaceholdersWithValues(OrderNo);
                List<string> replacedOrderNos;

                // Commas take precedence, so 'A,B;C' is split on commas only, giving 'A' and
                // 'B;C'.
                if (replacedOrderNo.Contains(","))
                    replacedOrderNos = replacedOrderNo.Split(',').ToList();
                else if (replacedOrderNo.Contains(";"))
                    replacedOrderNos = replacedOrderNo.Split(';').ToList();
                else
                    replacedOrderNos = new List<string> { replacedOrderNo };

                // Trimming and stripping quotes lets each value be wrapped in single quotes in the
                // IN list below.
                replacedOrderNos = replacedOrderNos.Select(x => x.Trim().Replace("'", "")).ToList();

                var replacedOrderId = SmartUtil.ReplacePlaceholdersWithValues(OrderId);
                List<string> replacedOrderIds;

                if (replacedOrderId.Contains(","))
                    replacedOrderIds = replacedOrderId.Split(',').ToList();
                else if (replacedOrderId.Contains(";"))
                    replacedOrderIds = replacedOrderId.Split(';').ToList();
                else
                    replacedOrderIds = new List<string> { replacedOrderId };

                replacedOrderIds = replacedOrderIds.Select(x => x.Trim().Replace("'", "")).ToList();

                // A non-empty expanded OrderId selects by WsId; for example, OrderId 'x; y' yields
                // WsId IN('x','y'). Only an empty OrderId falls back to OrderNo.
                var where = !string.IsNullOrEmpty(replacedOrderId) ? $"WsId IN({string.Join(",", replacedOrderIds.Select(x => $"'{x}'"))})" : $"OrderNo IN({string.Join(",", replacedOrderNos.Select(x => $"'{x}'"))})";

                var orderList = DataAccess.GetAll(currentPluginOrderTableType, where).Cast<SDataClassOrder>().ToList();

                // Codes are matched as exact strings, so spaces around entries in AllowedStatus
                // would prevent a match.
                var allowedStatus = AllowedStatus.Split(';');

                //Falls 30 im Status nicht erlaubt, dann dürfen keine Aufträge mit 30 in der Liste sein
                if (!allowedStatus.Contains("30"))
                {
                    var listOfOrdersWith30Status = orderList.Where(x => SmartUtil.GetPropertyValue(x, "status")?.ToString() == statusPrefix + "_30").Select(x => x.GetMapped("OrderNo").ToString()).ToList();
                    if (listOfOrdersWith30Status.Count > 1)
                    {
                        throw new Exception("Folgende Aufträge wurden bereits abgeschlossen: \r\n" + string.Join(", ", listOfOrdersWith30Status));
                    }
                    else if (listOfOrdersWith30Status.Count == 1)
                    {
                        throw new Exception("Der Auftrag " + listOfOrdersWith30Status[0] + " wurde bereits abgeschlossen.");
                    }
                }

                // Same check for status 100, so that these orders get the 'already finished'
                // message rather than the generic one below.
                if (!allowedStatus.Contains("100"))
                {
                    var listOfOrdersWith100Status = orderList.Where(x => SmartUtil.GetPropertyValue(x, "status")?.ToString() == statusPrefix + "_100").Select(x => x.GetMapped("OrderNo").ToString()).ToList();
                    if (listOfOrdersWith100Status.Count > 1)
                    {
                        throw new Exception("Folgende Aufträge wurden bereits abgeschlossen: \r\n" + string.Join(", ", listOfOrdersWith100Status));
                    }
                    else if (listOfOrdersWith100Status.Count == 1)
                    {
                        throw new Exception("Der Auftrag " + listOfOrdersWith100Status[0] + " wurde bereits abgeschlossen.");
                    }
                }


                var listOfOrdersWithWrongStatus = new List<string>();
                foreach (var singleOrder in orderList)
                {
                    // Reads the property 'Status' and strips the prefix, so '110_20' becomes '20'.
                    // A value without the prefix stays unchanged and fails unless it is listed as
                    // is.
                    var currentStatus = SmartUtil.GetPropertyValue(singleOrder, "Status").ToString().Replace(statusPrefix + "_", "");
                    if (!allowedStatus.Contains(currentStatus))
                    {
                        listOfOrdersWithWrongStatus.Add(singleOrder.GetMapped(EMappingColumns.OrderNo).ToString());
                    }
                }

                // A single disallowed order aborts the whole batch before anything is changed; the
                // catch block rolls back a transaction this method opened.
                if (listOfOrdersWithWrongStatus.Count > 1)
                {
                    throw new Exception("Folgende Aufträge können nicht abgebrochen werden, da sie einen nicht erlaubten Status haben: \r\n" + string.Join(", ", listOfOrdersWithWrongStatus));
                }
                else if (listOfOrdersWithWrongStatus.Count == 1)
                {
                    throw new Exception("Der folgende Auftrag kann aufgrund seines Status nicht abgebrochen werden: " + listOfOrdersWithWrongStatus[0]);
                }

                // Declining a confirmation returns false; the finally block then rolls back a
                // transaction this method opened.
                if (orderList.Count == 1 && AskUserBeforeAbortingSingleOrder)
                {
                    var mb = new ShowQuestionMessageBox { MessageBoxMessage = string.Format("Den Auftrag {0} wirklich abbrechen?", orderList[0].GetMapped(EMappingColumns.OrderNo)) };

                    if (!mb.Perform())
                        return false;
                }
                else if (orderList.Count > 1 && AskUserBeforeAbortingMultipleOrders)
                {
                    var mb = new ShowQuestionMessageBox { MessageBoxMessage = "Folgende Aufträge wirklich abbrechen?\r\n " + string.Join(", ", orderList.Select(x => x.GetMapped("OrderNo").ToString())) };

                    if (!mb.Perform())
                        return false;
                }

                WsSendLocalCaptures senderInstance = null;
                // Quoted WsId list of the loaded and checked orders, reused in every later WHERE
                // clause.
                var replacedOrderIdList = string.Join(",", orderList.Select(x => $"'{x.WsId}'"));

                // Each sender is set to run without asking, keep captures and orders, and mark
                // nothing as sent; only CaptureWhere limits it to these orders.
                switch (SmartUtil.CurrentPluginConfig.OrderTable)
                {
                    case EDataTable.CsPicklistOrder:
                        senderInstance = new WsSendLocalPicklists { AskUserBeforeSending = false, CaptureCanBeEmpty = true, AskForNotProcessedOrderItems = false, DeleteCaptureAfterSending = false, DeleteOrderAfterSending = false, SendOnlyProcessedCaptures = false, SetCaptureIsSendedAfterSending = false, SetItemsIsSendedAfterSending = false, CaptureWhere = $"OrderWsId IN ({replacedOrderIdList})" };
                        break;
                    case EDataTable.CsPurchaseOrder:
                        senderInstance = new WsSendLocalGoodsReceipts { AskUserBeforeSending = false, CaptureCanBeEmpty = true, AskForNotProcessedOrderItems = false, DeleteCaptureAfterSending = false, DeleteOrderAfterSending = false, SetCaptureIsSendedAfterSending = false, SetItemsIsSendedAfterSending = false, SendOnlyProcessedCaptures = false, CaptureWhere = $"OrderWsId IN ({replacedOrderIdList})" };
                        break;
                    case EDataTable.CsStockTransferOrder:
                        senderInstance = new WsSendLocalStockTransfers { AskUserBeforeSending = false, CaptureCanBeEmpty = true, AskForNotProcessedOrderItems = false, DeleteCaptureAfterSending = false, DeleteOrderAfterSending = false, SetCaptureIsSendedAfterSending = false, SetItemsIsSendedAfterSending = false, SendOnlyProcessedCaptures = false, CaptureWhere = $"OrderWsId IN ({replacedOrderIdList})" };
                        break;
                }

                // Captured items are deleted before the status update and before sending.
                DataAccess.DeleteAll(currentPluginItemTableType, $"orderWsId IN ({replacedOrderIdList})");

                var concurrentFinishedText = SetConcurrentFinishedTrue ? ",concurrentFinished = 1" : "";

                // Sets every capture of these orders to the prefixed new status, e.g. '110_90'.
                DataAccess.SendSqlWithoutResult(currentPluginCaptureTableType, $"UPDATE {currentPluginCaptureTable} SET status = '{statusPrefix}_{NewStatus}' {concurrentFinishedText} WHERE OrderWsId IN ({replacedOrderIdList})");

                // A failed send returns false without committing, and the finally block rolls back
                // a transaction this method opened.
                if (SendNewStatus)
                {
                    var sendNewStatusResult = senderInstance.Perform();
                    if (!sendNewStatusResult)
                        return false;
                }

                // The release runs with all prompts and the status-20 warning suppressed and
                // receives the already quoted id list.
                if (ReleaseOrders)
                {
                    var releaseResult = new ReleaseWarehouseOrder { OrderId = replacedOrderIdList, AskUserBeforeReleaseMultipleOrders = false, AskUserBeforeReleaseSingleOrder = false, IgnoreStatus20Warning = true }.Perform();

                    if (!releaseResult)
                        return false;
                }

                // Only id and orderId are selected; each capture is passed with the configured
                // table types to the reset helper.
                foreach (var item in DataAccess.GetAll(currentPluginCaptureTableType, $"OrderWsId IN ({replacedOrderIdList})", select: "id, orderId").Cast<SDataClassCapture>())
                {
                    SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(currentPluginCaptureTableType, currentPluginItemTableType, currentPluginOrderTableType, currentPluginOrderItemTableType, item);
                }

                // Commit happens only after every step succeeded; a caller-owned transaction stays
                // open for the caller.
                if (!alreadyHasTransaction)
                {
                    DataAccess.CommitTransaction(EDatabase.DataCapture);
                }

                return true;
            }
            catch
            {
                if (!alreadyHasTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                throw;
            }
            finally
            {
                // Covers the early 'return false' paths, where an owned transaction is still open
                // and was not committed.
                if (!alreadyHasTransaction && DataAccess.IsInTransaction(EDatabase.DataCapture))
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }
            }
        }
    }
}
