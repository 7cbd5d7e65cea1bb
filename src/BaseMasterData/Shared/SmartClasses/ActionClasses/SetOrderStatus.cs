/*
 * Sets the status of each order named by OrderWsId. Perform turns OrderStatusSuffix into a full
 * status through OrderStatusUtil.GetOrderStatusBySuffix. InnerAction validates that status and the
 * orders, then sets the status and updates each order inside one DataCapture transaction. It owns
 * the transaction only when none is already open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Diese Aktion setzt im oder mehrere Aufträge, welche durch den übergebenen WSID definiert wird den übergebenen Status.
    /// </summary>
    [Serializable]
    public class SetOrderStatus : IBaseSAction
    {
        [MultipleValueString]
        public string OrderWsId;

        public string OrderStatusSuffix;

        public override bool Perform()
        {
            var orders = WarehouseUtil.GetOrdersFromDbByOrderWsIds(OrderWsId);
            // The suffix is turned into the full status, e.g. "0" into a form such as "110_0".
            var orderStatus = OrderStatusUtil.GetOrderStatusBySuffix(OrderStatusSuffix, true);

            new InnerAction(orders, orderStatus).Perform();
            return true;
        }

        public class InnerAction
        {
            private readonly List<BaseMasterData.Shared.Data.SDataClassOrderWithOrderSpec> orders;
            private readonly string orderStatus;
            
            public InnerAction(List<BaseMasterData.Shared.Data.SDataClassOrderWithOrderSpec> orders, string orderStatus)
            {
                this.orders = orders ?? throw new ArgumentNullException(nameof(orders));
                if (orders.Count == 0) throw new ArgumentException("orders cannot be empty", nameof(orders));
                if (!orders.All(x => x.OrderSpec != null))
                    throw new ArgumentException("at least one order has no orderSpec", nameof(orders));
                // Validated before assignment, so an invalid status throws from the constructor
                // and no order is touched.
                OrderStatusUtil.ValidateOrderStatus(orderStatus);
                this.orderStatus = orderStatus;
            }

            public void Perform()
            {
                // When called inside an existing transaction, the caller commits or rolls back;
                // this action only rethrows.
                var ownsTransaction = !DataAccess.IsInTransaction(EDatabase.DataCapture);
                if (ownsTransaction) DataAccess.BeginTransaction(EDatabase.DataCapture);
                try
                {
                    // A failure on any order stops the loop; when this action owns the
                    // transaction, all earlier changes are rolled back.
                    orders.ForEach(order => SetOrderStatusAndUpdateDb(order));
                    if (ownsTransaction) DataAccess.CommitTransaction(EDatabase.DataCapture);
                }
                catch
                {
                    if (ownsTransaction) DataAccess.RollbackTransaction(EDatabase.DataCapture);
                    throw;
                }
            }

            private void SetOrderStatusAndUpdateDb(BaseMasterData.Shared.Data.SDataClassOrderWithOrderSpec order)
            {
                order.SetOrderStatus(orderStatus);
                // Both the order and its OrderSpec are written, unlike LockOrder and ReleaseOrder,
                // which write only the OrderSpec.
                DataAccess.Update(order);
                DataAccess.Update(order.OrderSpec);
            }
        }
    }
}
