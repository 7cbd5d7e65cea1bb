/*
 * Creates capture items for the order items matched by a filter, after its placeholders are
 * replaced, with one capture per order. The order items and their distinct orders are loaded
 * first. A DataCapture transaction is then opened, but only if none exists. Each order reuses the
 * capture whose orderId matches or gets a new one converted from the order. Each of its order
 * items that has no item yet is converted and inserted. SetItemsProcessed also marks new captures,
 * new items and the source order items as in progress and processed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BaseMasterData.Shared.AttributeExtensions;
using BaseMasterData.Shared.CommonData;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses;

[AdditionalDecoratorAttribute(ActionType = ActionTypes.CsNotInSmartDesigner)]
[Serializable]
public class GenerateItemsFromOrderItems : IBaseSAction
{
    // Filter for OrderItems for which new items shall be created/assumed. Placeholders with format {blabla} are replaced before usage and the return text is displayed as is.
    public string OrderItemWhere;
    public bool SetItemsProcessed;

    public override bool Perform()
    {
        var isInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

        var orderItems = DataAccess.GetAll(SmartUtil.CurrentPluginConfig.OrderItemTableType, SmartUtil.ReplacePlaceholdersWithValues(OrderItemWhere)).Cast<SDataClassOrderItem>().ToList();

        var orders = new List<SDataClassOrder>();
        foreach (var orderItem in orderItems)
        {
            // Orders are deduplicated by id, so order items with OrderIds 5, 5 and 7 load two
            // orders with one Get each.
            if (!orders.Exists(x => x.Id == orderItem.OrderId))
                orders.Add((SDataClassOrder)DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderTableType, $"id = {orderItem.OrderId}"));
        }

        try
        {
            if (!isInTransaction)
                DataAccess.BeginTransaction(EDatabase.DataCapture);

            foreach (var order in orders)
            {
                // settle capture
                var capture = DataAccess.Get(SmartUtil.CurrentPluginConfig.CaptureTableType, $"orderId = {order.Id}") as SDataClassCapture;
                if (capture == null)
                {
                    capture = SmartUtilWs.ConvertFromOrderToCapture(SmartUtil.CurrentPluginConfig.CaptureTableType, order);
                    if (SetItemsProcessed)
                    {
                        capture.InProgress = true;
                        capture.Processed = true;
                    }
                    DataAccess.Insert(capture);
                }

                // The orderItemId existence check runs for each order item during the loop, so
                // order items that already have an item are skipped and running the action again
                // adds no duplicates.
                foreach (var orderItem in orderItems.Where(x => x.OrderId == order.Id && !DataAccess.Exists(SmartUtil.CurrentPluginConfig.ItemTableType, $"orderItemId = {x.Id}")))
                {
                    var item = SmartUtilWs.ConvertFromOrderItemToItem(SmartUtil.CurrentPluginConfig.ItemTableType, orderItem);
                    item.CaptureId = capture.Id;
                    if (SetItemsProcessed)
                    {
                        orderItem.InProgress = true;
                        orderItem.Processed = true;
                        DataAccess.Update(orderItem);
                        item.InProgress = true;
                        item.Processed = true;
                    }
                    DataAccess.Insert(item);
                }
            }

            // The commit sits inside the try, so a failing commit also reaches the rollback.
            if (!isInTransaction)
                DataAccess.CommitTransaction(EDatabase.DataCapture);
        }
        catch (Exception)
        {
            if (!isInTransaction)
                DataAccess.RollbackTransaction(EDatabase.DataCapture);
            throw;
        }

        return true;
    }
}
