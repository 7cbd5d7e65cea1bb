/*
 * Locks each order named by OrderWsId for the current user and writes its OrderSpec back to the
 * DataCapture database. InnerAction validates the orders, then applies every lock inside one
 * transaction. It opens that transaction itself only when none is already running, so the work can
 * also join an outer transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Diese Aktion sperrt einen oder mehrere Aufträge, welche durch den übergebenen WSID definiert wird zum aktuellen Zeitpunkt für den aktuellen Benutzer.
    /// </summary>
    [Serializable]
    public class LockOrder : IBaseSAction
    {
        [MultipleValueString]
        public string OrderWsId;
        
        public override bool Perform()
        {
            var orders = WarehouseUtil.GetOrdersFromDbByOrderWsIds(OrderWsId);

            new InnerAction(orders).Perform();
            return true;
        }

        public class InnerAction
        {
            private readonly List<BaseMasterData.Shared.Data.SDataClassOrderWithOrderSpec> orders;

            /// <summary>
            /// Rejects null, empty lists and orders without an OrderSpec, because
            /// LockOrderAndUpdateDb writes OrderSpec.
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
                // When a transaction is already open, this action neither commits nor rolls back;
                // the exception is rethrown so the outer owner decides.
                var ownsTransaction = !DataAccess.IsInTransaction(EDatabase.DataCapture);
                if (ownsTransaction) DataAccess.BeginTransaction(EDatabase.DataCapture);
                try
                {
                    // An exception on any order stops the remaining ones; when this action owns
                    // the transaction, the rollback also undoes the updates already made.
                    orders.ForEach(order => LockOrderAndUpdateDb(order));
                    if (ownsTransaction) DataAccess.CommitTransaction(EDatabase.DataCapture);
                }
                catch
                {
                    if (ownsTransaction) DataAccess.RollbackTransaction(EDatabase.DataCapture);
                    throw;
                }
            }

            private void LockOrderAndUpdateDb(BaseMasterData.Shared.Data.SDataClassOrderWithOrderSpec order)
            {
                // Only order.OrderSpec is written to the database afterwards.
                order.LockOrder(SmartUtil.CurrentUser);
                DataAccess.Update(order.OrderSpec);
            }
        }
    }
}
