/*
 * Turns delivery shiplists and their loaded items into delivery transport orders, inside a
 * transaction when none is already open. Shiplists are selected with CaptureWhere after
 * placeholder replacement. Each one becomes a new order. If it has no loaded items, a transport is
 * built from that order instead.
 */
using System;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using static Honeywell.AIDC.CrossPlatform.BarcodeReader;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class GenerateDeliveryTransportOrdersFromDeliveryShiplists : IBaseSAction
    {
        /// <summary>
        /// Filter for the shiplists to load; placeholders in it are replaced with values before the
        /// query runs.
        /// </summary>
        public string CaptureWhere;
        
        public override bool Perform()
        {
            // Checked first so that this action only begins, commits or rolls back its own
            // transaction. Inside a caller's transaction, that caller decides the outcome.
            var inTransaction = DataAccess.IsInTransaction();
            
            // The shiplists and their items are read before any transaction starts.
            var captures =
                DataAccess.GetAllCapturesWithItems(typeof(CsDeliveryShiplist), typeof(CsDeliveryShiplistItem), SmartUtil.ReplacePlaceholdersWithValues(CaptureWhere)).Cast<CsDeliveryShiplist>().ToList();
            try
            {
                if (!inTransaction)
                {
                    DataAccess.BeginTransaction();
                }

                foreach (var capture in captures)
                {
                    #region Insert order for this capture

                    var order = SmartUtilWs.ConvertFromCaptureToOrder(typeof(CsDeliveryTransportOrder), capture);
                    DataAccess.Insert(order);
                    #endregion

                    #region Insert transport or order items
                    // An item counts as loaded only when Loaded equals true, so a shiplist whose
                    // items are all unloaded takes this branch.
                    if (capture.Items.Count(x => x.Loaded == true) == 0)
                    {
                        # region If no shiplist items have been loaded, create one transport
                        // The transport is created from the order just inserted, not from the
                        // shiplist, so the two share the converted order values.
                        var orderWithoutItems = SmartUtilWs.ConvertFromOrderToCapture(typeof(CsDeliveryTransport), order);
                        DataAccess.Insert(orderWithoutItems);
                        # endregion
                    }
                    else
                    {
                        # region If shiplist items have been loaded, create a transport order item for each loaded item
                        foreach (var item in capture.Items.Where(x => x.Loaded == true))
                        {
                            var orderItem = SmartUtilWs.ConvertFromItemToOrderItem(typeof(CsDeliveryTransportOrderItem), item);
                            // Links each order item to the order inserted above for the same
                            // shiplist.
                            orderItem.OrderId = order.Id;
                            DataAccess.Insert(orderItem);
                        };
                        # endregion
                    }
                    #endregion
                }
                
                if (!inTransaction)
                {
                    DataAccess.CommitTransaction();
                }
            }
            catch (Exception e)
            {
                if (!inTransaction)
                {
                    // The rollback happens only for a transaction this method began; the bare
                    // throw then passes the original exception on unchanged.
                    DataAccess.RollbackTransaction();
                }
                throw;
            }
            
            return true;
        }
    }
}
