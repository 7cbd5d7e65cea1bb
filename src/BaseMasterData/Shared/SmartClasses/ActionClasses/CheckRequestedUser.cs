/*
 * Checks that the orders named in OrderWsId are not assigned to a user other than the current one.
 * Perform skips the check when the page preference checkRequestedUser (default true) is false.
 * Otherwise it loads the orders and the allowOtherUser safeguard and passes both to InnerAction.
 * InnerAction finds the orders whose RequestedUserId is set and differs from the current user's
 * WsId. If there are none, it succeeds. If the safeguard is enabled, it runs the safeguard through
 * the static Safeguard state. Otherwise it throws OrderAssignedToOtherUserException.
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
    [Serializable]
    public class CheckRequestedUser : IBaseSAction
    {
        [Description("Gibt an, welcher Auftrag (bzw. welche Aufträge) geprüft werden soll.")]
        [MultipleValueString]
        public string OrderWsId;

        [Description("Gibt an, welche Auftragsstatus betreten werden können. Es wird nur der Status-Suffix angegeben (statt 110_0 nur 0)")]
        public List<string> AllowedOrderStatusSuffix;

        /// <summary>
        /// Returns true at once when the preference is off, and otherwise returns InnerAction's
        /// result.
        /// </summary>
        public override bool Perform()
        {
            bool checkRequestedUser = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("checkRequestedUser", true);

            if (!checkRequestedUser)
            {
                return true;
            }

            var orders = WarehouseUtil.GetOrdersFromDbByOrderWsIds(OrderWsId);
            var allowOtherUserSafeguard = Safeguard.GetFromPreferencsBySafeguardId("allowOtherUser");

            // If no orders are found for OrderWsId, the empty list makes the InnerAction
            // constructor throw an ArgumentException.
            return new InnerAction(orders, allowOtherUserSafeguard).Perform();
        }

        /// <summary>
        /// Takes the order list and the safeguard as arguments, so it never reads OrderWsId or
        /// preferences itself.
        /// </summary>
        public class InnerAction
        {
            private readonly List<SDataClassOrderWithOrderSpec> orders;
            private readonly Safeguard allowOtherUserSafeguard;

            public InnerAction(List<SDataClassOrderWithOrderSpec> orders,
                Safeguard allowOtherUserSafeguard = null)
            {
                this.orders = orders ?? throw new ArgumentNullException(nameof(orders));
                if (orders.Count == 0)
                {
                    throw new ArgumentException($"{nameof(orders)} cannot be empty", nameof(orders));
                }

                // A null safeguard is replaced with Safeguard.DisabledSafeguard, so the field is
                // never null when Perform reads Enabled.
                this.allowOtherUserSafeguard = allowOtherUserSafeguard ?? Safeguard.DisabledSafeguard;
            }

            public bool Perform()
            {
                var ordersAssignedToOtherUser = orders
                    .Where(order =>
                    {
                        // An order with a null or empty RequestedUserId counts as unassigned and
                        // passes. For example, "u7" against a current WsId of "u3" is flagged.
                        var requestedUser = order.GetMapped<string>("RequestedUserId");
                        return !string.IsNullOrEmpty(requestedUser) &&
                               requestedUser != SmartUtil.CurrentUser.WsId;
                    })
                    .ToList();

                // Builds a fresh generator on each call, so the safeguard message and the
                // exception both describe the same flagged orders.
                OrderAssignedToOtherUserException.MessageGenerator createMessageGenerator()
                {
                    return new OrderAssignedToOtherUserException.MessageGenerator
                    {
                        Orders = ordersAssignedToOtherUser,
                        UseModuleSpecificLanguageKeys = true
                    };
                }

                bool prepareAndPerformSafeguard()
                {
                    try
                    {
                        // These are static, shared slots that the safeguard reads. They are filled
                        // just before Perform and cleared in finally, so values cannot leak into a
                        // later safeguard even if Perform throws.
                        Safeguard.CurrentSafeguardExceptionMessage = createMessageGenerator().ToString();
                        Safeguard.CurrentSafeguardObjects = ordersAssignedToOtherUser.Cast<SDataClass>().ToList();

                        return allowOtherUserSafeguard.Perform();
                    }
                    finally
                    {
                        Safeguard.ResetCurrentAttributes();
                    }
                }

                // Returns before touching the safeguard, so the shared static state is set only
                // when there is something to report.
                if (ordersAssignedToOtherUser.Count() == 0)
                {
                    return true;
                }

                if (allowOtherUserSafeguard.Enabled)
                {
                    return prepareAndPerformSafeguard();
                }

                // With no enabled safeguard, a conflict throws instead of returning false.
                throw OrderAssignedToOtherUserException.FromMessageGenerator(createMessageGenerator());
            }
        }
    }
}
