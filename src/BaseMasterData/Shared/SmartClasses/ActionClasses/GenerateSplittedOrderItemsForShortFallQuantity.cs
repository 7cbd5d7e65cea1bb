/*
 * Splits an order item whose counted quantity fell short of its target. The shortfall moves to a
 * new item with quantity zero, and the original keeps only the counted amount and is marked
 * processed. Nothing is written when the flag is off or when the actual quantity reaches the
 * target.
 */
using System;
using System.Globalization;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class GenerateSplittedOrderItemsForShortFallQuantity : IBaseSAction
    {
        public string OrderItemId;
        public bool SplitOrderItemIfActualQuantitySmallerTargetQuantity;

        public override bool Perform()
        {
            var orderItemId = SmartUtil.ReplacePlaceholdersWithValues(OrderItemId);

            // After placeholders are replaced, the id text must be a plain integer, or long.Parse
            // throws.
            var orderItemIdValue = long.Parse(orderItemId, NumberStyles.Integer, CultureInfo.InvariantCulture);

            var orderItem = (SDataClassOrderItem)DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderItemTableType, "id = " + orderItemIdValue.ToString(CultureInfo.InvariantCulture));
            
            var targetQuantity = orderItem.GetMapped<double>(EMappingColumns.TargetQuantity);
            var actualQuantity = orderItem.GetMapped<double>("quantity");
            
            if (SplitOrderItemIfActualQuantitySmallerTargetQuantity && actualQuantity < targetQuantity)
            {
                // Split OrderItem

                var newOrderItem = (SDataClassOrderItem)SmartUtilWs.AssumeFromOrderItemWs(orderItem, SmartUtil.CurrentPluginConfig.OrderItemTableType);
                // The copy gets the same WsId as the original, so both items carry one WsId.
                newOrderItem.WsId = orderItem.WsId;
                
                // Example: with a target of 10 and an actual of 7, the new item gets target 3 and
                // quantity 0, and the original's target becomes 7.
                var shortfallQuantity = targetQuantity - actualQuantity;
                newOrderItem.SetMapped(EMappingColumns.TargetQuantity, shortfallQuantity);
                newOrderItem.SetMapped(EMappingColumns.Quantity, 0);
                DataAccess.Insert(newOrderItem);
                
                orderItem.SetMapped(EMappingColumns.TargetQuantity, actualQuantity);
                orderItem.Set("processed", true);
                DataAccess.Update(orderItem);
            }
            
            return true;
        }
    }
}
