/*
 * Releases one or more warehouse orders after checking their status and asking the user. Perform
 * takes the order tables and a status prefix from the current plugin configuration and parses a
 * comma- or semicolon-separated list of OrderId values, or of OrderNo values when OrderId resolves
 * empty. It loads the matching orders and rejects the run if any of them are completed or not yet
 * processed. It then warns about orders held by another user, asks for confirmation and hands the
 * loaded WsIds to a web-service release action for picklist or purchase orders. Everything runs
 * inside a DataCapture transaction, which the method opens only when none is active.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class ReleaseWarehouseOrder : IBaseSAction
    {
        /// <summary>
        /// These two flags switch the confirmation question for a single order and for several
        /// orders. The web-service action is always created with its own question turned off.
        /// </summary>
        public bool AskUserBeforeReleaseMultipleOrders = true;
        public bool AskUserBeforeReleaseSingleOrder = true;
        [Obsolete("OrderId wird bevorzugt!")]
        public string OrderNo;
        /// <summary>
        /// Comma- or semicolon-separated WsIds, read after placeholder replacement. When it
        /// resolves to a non-empty value it takes precedence over OrderNo.
        /// </summary>
        public string OrderId;
        /// <summary>
        /// When true, the other-user warning for status 20 orders is skipped.
        /// </summary>
        public bool IgnoreStatus20Warning;


        public override bool Perform()
        {
            string orderTableName = SmartUtil.CurrentPluginConfig.OrderTable.ToString();
            Type orderClassType = SmartUtil.CurrentPluginConfig.OrderTableType;

            string orderItemTableName = SmartUtil.CurrentPluginConfig.OrderItemTable.ToString();
            Type orderItemClassType = SmartUtil.CurrentPluginConfig.OrderItemTableType;

            string itemTableName = SmartUtil.CurrentPluginConfig.ItemTable.ToString();
            // Statuses are compared as this prefix plus a suffix. A completed picklist order
            // therefore has "100_100", and an order from any other order table has "110_100".
            string statusPrefix = SmartUtil.CurrentPluginConfig.OrderTable == EDataTable.CsPicklistOrder ? "100" : "110";


            string orderNo = SmartUtil.ReplacePlaceholdersWithValues(OrderNo);

            // Remembers whether a caller already holds the transaction, so that only a transaction
            // opened here is rolled back below.
            bool isInCaptureTransaction = DataAccess.IsInTransaction(BaseMasterData.Shared.Enums.EDatabase.DataCapture);

            if (!isInCaptureTransaction)
            {
                DataAccess.BeginTransaction(BaseMasterData.Shared.Enums.EDatabase.DataCapture);
            }

            try
            {
                // Commas take precedence over semicolons, so "A;B,C" splits into "A;B" and "C". A
                // single value becomes a one-element list.
                List<string> orderNos = orderNo.Contains(",") ?
                   orderNo.Split(',').ToList() : orderNo.Contains(";") ?
                       orderNo.Split(';').ToList() : new List<string> { orderNo };

                // Quotes are stripped here so that each value is wrapped in exactly one pair of
                // quotes in the WHERE clause.
                orderNos = orderNos.Select(x => x.Trim().Replace("'", "")).ToList();


                // Orders via OrderId
                string orderId = SmartUtil.ReplacePlaceholdersWithValues(OrderId);

                List<string> orderIds = orderId.Contains(",") ?
                    orderId.Split(',').ToList() : orderId.Contains(";") ?
                        orderId.Split(';').ToList() : new List<string> { orderId };

                orderIds = orderIds.Select(x => x.Trim().Replace("'", "")).ToList();


                // Example: an OrderId of "'7', 8" gives WsId IN('7','8'). An empty OrderId falls
                // back to an OrderNo IN(...) filter.
                string where = !string.IsNullOrEmpty(orderId) ?
                    $"WsId IN({string.Join(",", orderIds.Select(x => "'" + x + "'"))})" :
                    $"OrderNo IN({string.Join(",", orderNos.Select(x => "'" + x + "'"))})";

                // load Orders via OrderId or OrderNo
                List<SDataClassOrder> orders = DataAccess.GetAll(orderClassType,
                    where).Cast<SDataClassOrder>().ToList();

                // multiple Orders - check if there are already completed orders
                if (orders.Where(x => x.GetPropertyValue("status")?.ToString() == statusPrefix + "_100").Select(x => x.GetMapped("OrderNo").ToString()).ToList() is var orderNosWithStatus100 &&
                    orderNosWithStatus100?.Count > 1)
                {
                    // Completed orders (suffix _100) stop the release with an exception. The
                    // message for several orders lists all of them, and the next check words the
                    // single-order case.
                    throw new Exception(@"Folgende Aufträge sind bereits abgeschlossen und können nicht freigegeben werden: 
" + string.Join(", ", orderNosWithStatus100));
                }

                // one order - check if it is already completed
                if (orderNosWithStatus100?.Count == 1)
                {
                    throw new Exception("Der Auftrag " + orderNosWithStatus100[0] + " wurde bereits abgeschlossen und kann nicht freigegeben werden.");
                }

                // Orders still at suffix _0, which are not yet processed, are rejected the same
                // way, after the completed check.
                if (orders.Where(x => x.GetPropertyValue("status")?.ToString() == statusPrefix + "_0").Select(x => x.GetMapped("OrderNo").ToString()).ToList() is var orderNosNotProcessed &&
                    orderNosNotProcessed?.Count > 1)
                {
                    throw new Exception(@"Folgende Aufträge wurden noch nicht bearbeitet und können nicht freigegeben werden: 
" + string.Join(", ", orderNosNotProcessed));
                }

                if (orderNosNotProcessed?.Count == 1)
                {
                    throw new Exception("Der Auftrag " + orderNosNotProcessed[0] + " wurde noch nicht bearbeitet und kann nicht freigegeben werden.");
                }

                if (!IgnoreStatus20Warning)
                {
                    // Yes is the success answer. Any other answer makes this box's Perform return
                    // false, and the release then stops with false.
                    ShowCustomMessageBox differentUserWarning = new ShowCustomMessageBox()
                    {
                        MessageBoxCaption = "ACHTUNG",
                        MessageBoxButtons = EMessageBoxButton.YesNo,
                        MessageBoxBeep = EBeep.BadBeep,
                        MessageBoxIcon = EMessageBoxIcon.Warning,
                        MessageBoxSuccessResult = EMessageBoxResult.Yes,
                        AbortActionListOnFail = true
                    };

                    // multiple Orders are charged - checked if there are status-20 orders
                    if (orders.Where(x => x.GetPropertyValue("status")?.ToString() == statusPrefix + "_20").Select(x => x.GetMapped("OrderNo").ToString()).ToList() is var orderNosWithStatus20Warning
                        && orderNosWithStatus20Warning?.Count > 1)
                    {
                        // Orders at suffix _20 are being handled by another user. The warning
                        // either lists all of them or names the single order.
                        differentUserWarning.MessageBoxMessage = @"Folgende Aufträge werden von einem anderen Nutzer bearbeitet: 
" + string.Join(", ", orderNosWithStatus20Warning) + @" 
Gleichzeitige Bearbeitung kann zu fehlerhaften Daten führen. Wirklich fortfahren?";

                        if (!differentUserWarning.Perform())
                        {
                            return false;
                        }
                    }


                    // one order is charged - check if there is a status 20 order
                    if (orderNosWithStatus20Warning?.Count == 1)
                    {
                        differentUserWarning.MessageBoxMessage = "Der Auftrag " + orderNosWithStatus20Warning[0] + " wird von einem anderen Nutzer bearbeitet. Gleichzeitige Bearbeitung kann zu fehlerhaften Daten führen. Wirklich fortfahren?";

                        if (!differentUserWarning.Perform())
                        {
                            return false;
                        }
                    }
                }

                // A single order and several orders each get their own confirmation, switched by
                // the two Ask flags. When no orders were loaded, both questions are skipped.
                if (orders.Count() == 1 && AskUserBeforeReleaseSingleOrder)
                {
                    if (!new ShowQuestionMessageBox()
                    {
                        MessageBoxMessage = string.Format("Den Auftrag {0} wirklich freigeben?",
                            orders[0].GetMapped(EMappingColumns.OrderNo))
                    }.Perform())
                    {
                        return false;
                    }
                }
                else if (orders.Count() > 1 && AskUserBeforeReleaseMultipleOrders)
                {
                    if (!new ShowQuestionMessageBox()
                    {
                        MessageBoxMessage = "Folgende Aufträge wirklich freigeben?" + @"
 " + string.Join(", ", orders.Select(x => x.GetMapped("OrderNo").ToString()))
                    }.Perform())
                    {
                        return false;
                    }
                }

                WsAction action = null;
                // The quoted WsId list is built from the loaded orders, so only orders that
                // actually exist reach the release action.
                string orderWsId = string.Join(",", orders.Select(x => "'" + x.WsId + "'"));

                switch (SmartUtil.CurrentPluginConfig.OrderTable)
                {
                    case EDataTable.CsPicklistOrder:
                        // The user was already asked above, so the release action is told not to
                        // ask again.
                        action = new WsReleasePicklistOrders()
                        {
                            AskUserBeforeRelease = false,
                            PicklistOrderWhere = "WsId IN(" + orderWsId + ")"
                        };
                        break;
                    case EDataTable.CsPurchaseOrder:
                        action = new WsReleasePurchaseOrders()
                        {
                            AskUserBeforeRelease = false,
                            PurchaseOrderWhere = "WsId IN(" + orderWsId + ")"
                        };
                        break;
                    case EDataTable.CsStockTransferOrder:
                        // Stock transfer orders are rejected, and the catch block rolls back and
                        // rethrows.
                        throw new NotSupportedException();
                }

                return action.Perform();

            }
            catch
            {
                // Any failure, including the exceptions thrown by the status checks, rolls back a
                // transaction opened here and is rethrown to the caller.
                if (!isInCaptureTransaction)
                {
                    DataAccess.RollbackTransaction(BaseMasterData.Shared.Enums.EDatabase.DataCapture);
                }

                throw;
            }
            finally
            {
                // On every exit, success included, a transaction opened here that is still active
                // is rolled back. This method never commits it itself.
                if (!isInCaptureTransaction && DataAccess.IsInTransaction(BaseMasterData.Shared.Enums.EDatabase.DataCapture))
                {
                    DataAccess.RollbackTransaction(BaseMasterData.Shared.Enums.EDatabase.DataCapture);
                }
            }
        }
    }
}
