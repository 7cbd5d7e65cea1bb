/*
 * Releases each order named by OrderWsId and writes its OrderSpec back to the DataCapture
 * database. InnerAction validates the orders, then releases all of them inside one transaction. It
 * opens and commits that transaction itself only when none is running; otherwise it joins the
 * caller's transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Diese Aktion meldet einen oder mehrere Aufträge, welche durch den übergebenen WSID definiert wird ab.
    /// </summary>
    [Serializable]
    public class ReleaseOrder : IBaseSAction
    {
        [MultipleValueString]
        public string OrderWsId;

        public override bool Perform()
        {
            var orders = WarehouseUtil.GetOrdersFromDbByOrderWsIds(OrderWsId);

            new ReleaseOrder.InnerAction(orders).Perform();
            return true;
        }

        public class InnerAction
        {
            private readonly List<BaseMasterData.Shared.Data.SDataClassOrderWithOrderSpec> orders;

            /// <summary>
            /// Rejects null, empty lists and orders without an OrderSpec, because
            /// ReleaseOrderAndUpdateDb writes OrderSpec.
            /// </summary>
            public InnerAction(List<BaseMasterData.Shared.Data.SDataClassOrderWithOrderSpec> orders)
            {
                this.orders = orders ?? throw new ArgumentNullException(nameof(orders));
                if (orders.Count == 0) throw new ArgumentException("orders cannot be empty", nameof(orders));
                if (!orders.All(x => x.OrderSpec != null))
                    throw new ArgumentException("at least one order has no orderSpec", nameof(orders));
            }

            public void Perform()
            {
                // An outer transaction stays under the caller's control: no commit or rollback
                // happens here, and the exception is rethrown.
                var ownsTransaction = !DataAccess.IsInTransaction(EDatabase.DataCapture);
                if (ownsTransaction) DataAccess.BeginTransaction(EDatabase.DataCapture);
                try
                {
                    // The first failing order aborts the rest; when this action owns the
                    // transaction, earlier updates are rolled back.
                    orders.ForEach(order => ReleaseOrderAndUpdateDb(order));
                    if (ownsTransaction) DataAccess.CommitTransaction(EDatabase.DataCapture);
                }
                catch
                {
                    if (ownsTransaction) DataAccess.RollbackTransaction(EDatabase.DataCapture);
                    throw;
                }
            }

            private void ReleaseOrderAndUpdateDb(BaseMasterData.Shared.Data.SDataClassOrderWithOrderSpec order)
            {
                // Only order.OrderSpec is written afterwards.
                order.ReleaseOrder();
                DataAccess.Update(order.OrderSpec);
            }
        }
    }
}
