/*
 * Ensures that every order named by OrderWsId has one of the allowed statuses. Perform turns the
 * configured suffixes into full statuses through OrderStatusUtil.GetOrderStatusBySuffix.
 * InnerAction then filters out the orders whose Status is not in that list and throws
 * OrderStatusNotAllowedException naming all of them. When nothing is thrown, the action returns
 * true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Prüft den/die Aufträge, welche durch den übergebenen WSID definiert werden auf den übergebenene Status. Sollte einer der Aufträge einen unterschiedliches Status haben, wird eine Ausnahme ausgelöst, welche dies mitteilt. 
    /// </summary>
    [Serializable]
    public class CheckOrderStatus : IBaseSAction
    {
        [Description("Gibt an, welcher Auftrag (bzw. welche Aufträge) hinsichtlich ihres Status geprüft werden sollen.")]
        [MultipleValueString]
        public string OrderWsId;

        /// <summary>
        /// Example from the description: "0" is given here and stands for the full status "110_0".
        /// </summary>
        [Description("Gibt an, welche Auftragsstatus erlaubt sind. Es wird nur der Status-Suffix angegeben (statt 110_0 nur 0)")]
        public List<string> AllowedOrderStatusSuffix;

        public override bool Perform()
        {
            var orders = WarehouseUtil.GetOrdersFromDbByOrderWsIds(OrderWsId);
            var allowedOrderStatus = OrderStatusUtil.GetOrderStatusBySuffix(AllowedOrderStatusSuffix, true);

            // InnerAction.Perform returns nothing, so a failed check shows up only as an exception
            // and the true below is reached only on success.
            new InnerAction(orders, allowedOrderStatus).Perform();
            return true;
        }
        public class InnerAction
        {
            private readonly List<BaseMasterData.Shared.Data.SDataClassOrderWithOrderSpec> orders;
            private readonly List<string> allowedOrderStatus;

            public InnerAction(List<BaseMasterData.Shared.Data.SDataClassOrderWithOrderSpec> orders, List<string> allowedOrderStatus)
            {
                this.orders = orders ?? throw new ArgumentNullException(nameof(orders));
                // Both lists must be non-null and non-empty; an empty list throws
                // ArgumentException rather than passing vacuously.
                if (orders.Count() == 0) throw new ArgumentException("orders cannot be empty", nameof(orders));
                this.allowedOrderStatus = allowedOrderStatus ?? throw new ArgumentNullException(nameof(allowedOrderStatus));
                if (allowedOrderStatus.Count() == 0) throw new ArgumentException("allowedOrderStatus cannot be empty", nameof(allowedOrderStatus));
                // Only the first entry's format is checked: "110_0" passes, while a bare suffix
                // such as "0" is rejected.
                if (!allowedOrderStatus.First().Contains("_")) throw new ArgumentException("orderStatus " + allowedOrderStatus.First() + " not valid. Required format: prefix_suffix", nameof(allowedOrderStatus));
            }

            public void Perform()
            {
                var notAllowedOrders = GetOrdersWithNotAllowedStatus();
                OrderStatusNotAllowedException.MessageGenerator createMessageGenerator() 
                    => new OrderStatusNotAllowedException.MessageGenerator { Orders = notAllowedOrders, UseModuleSpecificLanguageKeys = true };

                // Every offending order is reported in one exception rather than stopping at the
                // first.
                if (notAllowedOrders.Count > 0) throw OrderStatusNotAllowedException.FromMessageGenerator(createMessageGenerator());
            }

            private List<BaseMasterData.Shared.Data.SDataClassOrderWithOrderSpec> GetOrdersWithNotAllowedStatus()
            {
                // Keeps the orders whose full Status string is not among allowedOrderStatus.
                return orders.Where(order => order.Status.NotIn(allowedOrderStatus)).ToList();
            }
        }
    }
}
