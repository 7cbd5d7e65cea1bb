/*
 * Parks or abandons the warehouse orders listed in OrderWsId, choosing the path from the page
 * preference orderParking. In the No mode it deletes the orders' items, resets the capture status
 * to the open suffix, and updates the order specs. Otherwise, EvaluateCapture rates each capture
 * as changed or unchanged and picks a new status suffix. The Comment mode can first redirect to a
 * comment page or store a validated comment. Next, every order spec is sent, then the changed
 * captures are sent, and GotoOrderSelectionPage commits and navigates. The DataCapture transaction
 * is started, committed or rolled back here only when the caller has none open, so any early false
 * return discards the work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class ParkWarehouseOrder : IBaseSAction
    {
        [MultipleValueString] public string OrderWsId;
        public int CommentSControlId;
        public int CommentPageId;
        public int OrderSelectionPageId;
        public string CustomBackWarningMessage;

        [Description(@"Nutzt Pref.orderParking (default yes). Für orderParking = comment wird auf die extra Kommentarseite gewechselt, wenn CommentPageId nicht der aktuellen Seite entspricht (oder -1). CustomBackWarningMessage wird nur verwendet, wenn orderParking = no und wenn Daten vorhanden sind.")]
        public override bool Perform()
        {
            var orderTableName = SmartUtil.CurrentPluginConfig.OrderTable.ToString();
            var captureTableName = SmartUtil.CurrentPluginConfig.CaptureTable.ToString();
            var captureType = SmartUtil.CurrentPluginConfig.CaptureTableType;
            var itemType = SmartUtil.CurrentPluginConfig.ItemTableType;
            string orderStatusPrefix = OrderStatusUtil.GetOrderStatusPrefix();

            // Falls back to EOrderParking.Yes when the page has no orderParking preference.
            var orderParking = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("orderParking",
                EOrderParking.Yes);

            // Records whether an outer transaction exists, so this action only commits or rolls
            // back a transaction it started itself.
            bool isInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
            if (!isInTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            try
            {
                // The ids are split, quoted and joined into a SQL IN list. The order table name is
                // lowercased to match referenceTable.
                var orderWsIds = WarehouseUtil.SplitValues(OrderWsId);
                var joinedOrderWsIdsApostrophed = WarehouseUtil.JoinValuesApostrophed(orderWsIds);
                var orderSpecs = DataAccess.GetAll<CsOrderSpec>($"referenceTable = '{orderTableName.ToLower()}' AND referenceTableFk IN ({joinedOrderWsIdsApostrophed})");
                var changedCaptures = new List<SDataClassCapture>();

                if (orderParking == EOrderParking.No)
                {
                    // The warning only considers processed, unsent items, but DeleteAll below
                    // removes every item of these orders, whatever its flags.
                    bool hasCapturesToDelete = DataAccess.Exists(itemType,
                        $"IsSended = 0 AND processed = 1 AND OrderWsId IN ({joinedOrderWsIdsApostrophed})");
                    var backWarningMessage = string.IsNullOrEmpty(CustomBackWarningMessage)
                        ? "Die erfassten Daten gehen verloren. Wirklich Abbrechen?"
                        : CustomBackWarningMessage;

                    if (hasCapturesToDelete)
                    {
                        var messageBoxShowResult = new ShowWarningMessageBox
                            { MessageBoxMessage = backWarningMessage }.Perform();

                        if (messageBoxShowResult == false)
                        {
                            // With the warning declined, no commit happens, so finally rolls back
                            // an owned transaction and nothing is changed.
                            return false;
                        }
                    }

                    DataAccess.DeleteAll(itemType, $"orderWsId IN ({joinedOrderWsIdsApostrophed})");
                    var orderStatusSuffixOpen = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("StatusSuffixOpen", "0");
                    // For example, a prefix of "110" and the default suffix "0" set the status to
                    // '110_0' on every capture of these orders.
                    var updateStatement = $@"UPDATE {captureTableName} SET status = '{orderStatusPrefix}_{orderStatusSuffixOpen}' WHERE OrderWsId IN ({joinedOrderWsIdsApostrophed})";
                    DataAccess.SendSqlWithoutResult(captureType, updateStatement);

                    orderSpecs.ForEach(x =>
                        WarehouseUtil.UpdateOrderSpec(x, orderStatusSuffixOpen));
                }
                else
                {
                    var evalResults = new List<EvalResult>();

                    foreach (var orderWsId in orderWsIds)
                    {
                        // Single quotes in the id are doubled to keep the SQL literal intact. The
                        // order spec is matched on capture.OrderWsId, and List.Find yields null
                        // when no spec matches.
                        var capture = (SDataClassCapture)DataAccess.Get(captureType,
                            $"orderWsId = '{orderWsId.Replace("'", "''")}'");
                        var evalResult = EvaluateCapture(capture,
                            orderSpecs.Find(x => x.ReferenceTableFk == capture.OrderWsId),
                            itemType);

                        evalResults.Add(evalResult);
                    }

                    if (orderParking == EOrderParking.Comment)
                    {
                        // The comment step runs only if at least one capture has unsent items.
                        if (evalResults.Exists(x => x.CaptureChanged))
                        {
                            // A CommentPageId of -1 disables the redirect. Returning here skips
                            // the commit, so the finally rolls back an owned transaction before
                            // the comment page takes over.
                            if (CommentPageId > -1 && CommentPageId != SmartUtil.CurrentSmartForm.Scm.PageId)
                            {
                                return new GotoPage
                                {
                                    PageId = CommentPageId,
                                    ActionList = ActionList
                                }.Perform();
                            }

                            // With CommentSControlId at 0 or below, no comment is stored and the
                            // changed captures are not queued for sending in this mode.
                            if (CommentSControlId > 0)
                            {
                                var commentSControl = SmartUtil.FindSControl(null, null, CommentSControlId);

                                // A failed validation of the comment control returns false and
                                // leaves the transaction uncommitted.
                                if (!new Validate
                                    {
                                        SControlId = CommentSControlId,
                                        ActionList = ActionList
                                    }.Perform())
                                {
                                    return false;
                                }

                                foreach (var evalResult in evalResults.Where(x => x.CaptureChanged))
                                {
                                    // Writes the control's current input as the comment on each
                                    // changed order's spec. The status suffix follows in the loop
                                    // below.
                                    WarehouseUtil.UpdateOrderSpec(evalResult.OrderSpec, null,
                                        comment: commentSControl.CurrentInput);
                                    changedCaptures.Add(evalResult.Capture);
                                }
                            }
                        }
                    }
                    else if (orderParking == EOrderParking.Yes)
                    {
                        // Yes mode queues every changed capture for sending, without a comment.
                        foreach (var evalResult in evalResults.Where(x => x.CaptureChanged))
                        {
                            changedCaptures.Add(evalResult.Capture);
                        }
                    }

                    // Every evaluated order gets its new suffix, whether it changed or not.
                    foreach (var evalResult in evalResults)
                    {
                        WarehouseUtil.UpdateOrderSpec(evalResult.OrderSpec, evalResult.NewOrderStatusSuffix);
                    }
                }

                // Every order spec is sent in all modes. The first failure returns false, which
                // prevents the commit.
                foreach (var orderSpec in orderSpecs)
                {
                    var wsSendLocalDataResult = new WS.WsSend.WsSendLocalOrderSpec
                    {
                        NonItemWhere = $"id = {orderSpec.Id}",
                        ActionList = ActionList,
                        AskUserBeforeSending = false
                    }.Perform();

                    if (wsSendLocalDataResult == false)
                    {
                        return false;
                    }
                }

                foreach (var changedCapture in changedCaptures)
                {
                    if (!WarehouseUtil.SendCapture(changedCapture))
                    {
                        return false;
                    }
                }

                // The commit happens only on this path, after all sends have succeeded.
                return GotoOrderSelectionPage(isInTransaction);
            }
            catch
            {
                if (!isInTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                throw;
            }
            finally
            {
                // The IsInTransaction check avoids a second rollback after the catch has already
                // rolled back.
                if (!isInTransaction && DataAccess.IsInTransaction(EDatabase.DataCapture))
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }
            }
        }

        /// <summary>
        /// A capture counts as changed if any of its items is unsent. Its order stays Open only
        /// when it is unchanged and was already Open. An unsent item, or any other previous suffix,
        /// gives Parked.
        /// </summary>
        private EvalResult EvaluateCapture(SDataClassCapture capture, CsOrderSpec orderSpec, Type itemType)
        {
            bool captureChanged = DataAccess.Exists(itemType, $"IsSended = 0 AND captureId = {capture.Id}");
            var oldOrderStatusSuffix = OrderStatusUtil.GetOldOrderStatusSuffix(orderSpec);
            string newOrderStatusSuffix = !captureChanged && oldOrderStatusSuffix == OrderStatusUtil.GetOrderStatusSuffix(EWarehouseOrderStatusSuffix.Open)
                ? OrderStatusUtil.GetOrderStatusSuffix(EWarehouseOrderStatusSuffix.Open)
                : OrderStatusUtil.GetOrderStatusSuffix(EWarehouseOrderStatusSuffix.Parked);

            return new EvalResult
            {
                Capture = capture,
                CaptureChanged = captureChanged,
                NewOrderStatusSuffix = newOrderStatusSuffix,
                OrderSpec = orderSpec
            };
        }

        /// <summary>
        /// Commits only when this action began the transaction, then navigates unless the current
        /// page is already the order selection page.
        /// </summary>
        private bool GotoOrderSelectionPage(bool isInTransaction)
        {
            if (!isInTransaction)
            {
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }

            if (OrderSelectionPageId != SmartUtil.CurrentScm.PageId)
            {
                return new GotoPage
                {
                    PageId = OrderSelectionPageId,
                    ActionList = ActionList
                }.Perform();
            }

            return true;
        }

        /// <summary>
        /// Holds one capture's evaluation, so the mode branches can filter on CaptureChanged and
        /// apply NewOrderStatusSuffix afterwards.
        /// </summary>
        private class EvalResult
        {
            public SDataClassCapture Capture;
            public CsOrderSpec OrderSpec;
            public bool CaptureChanged;
            public string NewOrderStatusSuffix;
        }
    }
}
