/*
 * Decides whether the orders named by OrderWsId may be entered although another user holds a lock
 * on them. Perform loads the orders and the "allowEnterLockedOrder" safeguard from the preferences
 * and hands both to InnerAction, which can also be built directly from orders that are already
 * loaded. InnerAction collects the orders locked by someone other than the current user. It
 * returns true if there are none or if the user holds the enter-locked-orders right. Otherwise it
 * runs the safeguard when that is enabled, or throws OrderLockedException listing the locked
 * orders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Safeguard;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Prüft ob den/die Aufträge, welche durch den übergebenen WSID definiert werden von einem anderen Benutzer gesperrt sind.
    /// </summary>
    [Serializable]
    public class CheckIsLocked : IBaseSAction
    {
        /// <summary>
        /// Passed unchanged to WarehouseUtil.GetOrdersFromDbByOrderWsIds; the attribute marks it as
        /// able to carry more than one id.
        /// </summary>
        [Description("Gibt an, welcher Auftrag (bzw. welche Aufträge) hinsichlich der Sperrung geprüft werden sollen")]
        [MultipleValueString]
        public string OrderWsId;
        
        /// <summary>
        /// Returns false only when the enabled safeguard itself returns false; every other refusal
        /// is an exception.
        /// </summary>
        public override bool Perform()
        {
            var orders = WarehouseUtil.GetOrdersFromDbByOrderWsIds(OrderWsId);
            var allowEnterLockedOrderSafeguard = Safeguard.GetFromPreferencsBySafeguardId("allowEnterLockedOrder");

            return new InnerAction(orders, allowEnterLockedOrderSafeguard).Perform();
        }
        public class InnerAction
        {
            /// <summary>
            /// The constructor guarantees this list is non-null, non-empty and that every element
            /// has an OrderSpec, so GetLockedOrders can dereference OrderSpec without checks.
            /// </summary>
            private readonly List<BaseMasterData.Shared.Data.SDataClassOrderWithOrderSpec> orders;
            private readonly Safeguard allowEnterLockedOrderSafeguard;
            
            public InnerAction(List<BaseMasterData.Shared.Data.SDataClassOrderWithOrderSpec> orders, Safeguard allowEnterLockedOrderSafeguard = null)
            {
                this.orders = orders ?? throw new ArgumentNullException(nameof(orders));
                if (orders.Count == 0) throw new ArgumentException("orders cannot be empty", nameof(orders));
                if (!orders.All(x => x.OrderSpec != null))
                    throw new ArgumentException("at least one order has no orderSpec", nameof(orders));
                // A null safeguard is replaced by Safeguard.DisabledSafeguard, so Perform can read
                // Enabled and call Perform without a null check.
                this.allowEnterLockedOrderSafeguard = allowEnterLockedOrderSafeguard ?? Safeguard.DisabledSafeguard;
            }

            public bool Perform()
            {
                var lockedOrders = GetLockedOrders();
                // A local function, so the message text is only built on the two paths that need
                // it: the safeguard and the exception.
                OrderLockedException.MessageGenerator createMessageGenerator() 
                    => new OrderLockedException.MessageGenerator { Orders = lockedOrders, UseModuleSpecificLanguageKeys = true };

                bool prepareAndPerformSafeguard()
                {
                    try
                    {
                        // The message and objects are static state read while the safeguard runs,
                        // so they must be set before Perform is called.
                        Safeguard.CurrentSafeguardExceptionMessage = createMessageGenerator().ToString();
                        Safeguard.CurrentSafeguardObjects = lockedOrders.Cast<SDataClass>().ToList();
                        return allowEnterLockedOrderSafeguard.Perform();
                    }
                    finally
                    {
                        // Runs even when the safeguard throws, so these values never carry over
                        // into a later safeguard.
                        Safeguard.ResetCurrentAttributes();
                    }
                }

                // Checked first, so the user right is only looked up when something is actually
                // locked.
                if (lockedOrders.Count == 0) return true;
                if (DataAccess.HasUserRight(SmartUtil.CurrentUser.WsId, "de.seldanix.mobilesolutions.mde_warehouse_canEnterLockedOrders")) return true;
                if (allowEnterLockedOrderSafeguard.Enabled) return prepareAndPerformSafeguard();
                throw OrderLockedException.FromMessageGenerator(createMessageGenerator());
            }

            private List<BaseMasterData.Shared.Data.SDataClassOrderWithOrderSpec> GetLockedOrders()
            {
                var result = new List<BaseMasterData.Shared.Data.SDataClassOrderWithOrderSpec>();

                foreach (var order in orders)
                {
                    // A null IsLocked counts as unlocked. An order locked by the current user is
                    // not reported, e.g. IsLocked true with LockingUserId equal to
                    // CurrentUser.WsId is skipped.
                    if (order.OrderSpec.IsLocked.GetValueOrDefault() && order.OrderSpec.LockingUserId != SmartUtil.CurrentUser.WsId)
                        result.Add(order);
                }

                return result;
            }
        }
    }
}
