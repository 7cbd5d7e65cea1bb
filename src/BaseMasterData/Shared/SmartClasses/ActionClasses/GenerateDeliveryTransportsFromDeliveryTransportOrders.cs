/*
 * Builds delivery transports from delivery transport order items picked by OrderItemWhere. Each
 * distinct parent order becomes one transport, and that order's selected items become its
 * transport items. Two flags decide whether the new items are marked delivered and whether the
 * source order items and new records are marked in progress and processed. All writes run in one
 * transaction unless a caller's transaction is already open.
 */
using System;
using System.Collections.Generic;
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
    public class GenerateDeliveryTransportsFromDeliveryTransportOrders : IBaseSAction
    {
        /// <summary>
        /// Passed to the query as given, without the placeholder replacement used by the other
        /// actions here.
        /// </summary>
        public string OrderItemWhere;
        /// <summary>
        /// When true, the new transport, its items and the source order items are all set
        /// InProgress and Processed.
        /// </summary>
        public bool SetItemsProcessed = false;
        /// <summary>
        /// On by default, so unless switched off every new transport item gets Delivered set to
        /// true.
        /// </summary>
        public bool SetItemsDelivered = true;
        public override bool Perform()
        {
            var inTransaction = DataAccess.IsInTransaction();
            
            #region Get order items
            var orderItems =
                DataAccess.GetAll<CsDeliveryTransportOrderItem>(OrderItemWhere);
            #endregion

            #region Get orders
            // Gathers each parent order once. For example, items with OrderId 5, 5 and 7 give the
            // orders 5 and 7, read with two Get calls.
            var orders = new List<CsDeliveryTransportOrder>();
            foreach (var orderItem in orderItems)
            {
                if (!orders.Exists(x => x.Id == orderItem.OrderId))
                {
                    orders.Add(DataAccess.Get<CsDeliveryTransportOrder>("id = " + orderItem.OrderId));
                }
            }
            #endregion
            
            try
            {
                if (!inTransaction)
                {
                    DataAccess.BeginTransaction();
                }

                foreach (var order in orders)
                {
                    #region Insert capture
                    var capture = SmartUtilWs.ConvertFromOrderToCapture(typeof(CsDeliveryTransport), order);
                    if (SetItemsProcessed)
                    {
                        capture.InProgress = true;
                        capture.Processed = true;
                    }
                    DataAccess.Insert(capture);
                    #endregion

                    #region Insert capture items
                    // Only the selected items of this order become its transport items. Order
                    // items outside OrderItemWhere are not copied.
                    foreach (var orderItem in orderItems.Where(x => x.OrderId == order.Id))
                    {
                        #region Insert item
                        // The current product is passed to the conversion along with the order
                        // item.
                        var item = SmartUtilWs.ConvertFromOrderItemToItem(typeof(CsDeliveryTransportItem), orderItem, SmartUtil.CurrentProduct);
                        // Links the item to the transport inserted just above for the same order.
                        item.CaptureId = capture.Id;
                        if (SetItemsDelivered)
                        {
                            item.Set("Delivered", true);
                        }
                        if (SetItemsProcessed)
                        {
                            orderItem.InProgress = true;
                            orderItem.Processed = true;
                            // The source order item is written back here, so its processed state
                            // is saved in the same transaction as the new item.
                            DataAccess.Update(orderItem);
                            item.InProgress = true;
                            item.Processed = true;
                        }
                        DataAccess.Insert(item);
                        #endregion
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
                    DataAccess.RollbackTransaction();
                }
                throw;
            }
            
            return true;
        }
    }
}
