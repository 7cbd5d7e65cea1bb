/*
 * Turns selected items into order items. Items matching ItemWhere are loaded from the current
 * plugin's item table, and their distinct orders are collected. For each order a capture is looked
 * up or created. Every item of that order that has no order item yet then gets a new one, and the
 * item is linked back to it. All inserts and updates share one DataCapture transaction, which is
 * opened here only when none is running and is rolled back on failure under the same condition
 * before the exception is rethrown.
 */
using System;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Collections.Generic;
using BaseMasterData.Shared.Data;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// This action generates an order item for each selected item that has none yet. A capture is generated for an order only if none exists.
    /// </summary>
    [Serializable]
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [SuppressMessage("ReSharper", "FieldCanBeMadeReadOnly.Global")]
    [SuppressMessage("ReSharper", "ConvertPropertyToExpressionBody")]
    [SuppressMessage("ReSharper", "UnusedType.Global")]
    public class GenerateOrderItemsFromItems : IBaseSAction
    {
        /// <summary>
        /// Where clause to select the items for the order items
        /// </summary>
        public string ItemWhere;

        /// <summary>
        /// Sets the InProgress- and Processed-Property of the OrderItems to true
        /// </summary>
        public bool SetOrderItemsProcessed;

        /// <summary>
        /// Sets the generated order item to the current order item (SmartUtil.CurrentOrderItem)
        /// </summary>
        public bool SetToCurrentOrderItem;

        /// <summary>
        /// Performs this action.
        /// </summary>
        /// <returns></returns>
        public override bool Perform()
        {
            // Read before anything else so the commit and the catch know whether this action owns
            // the transaction.
            var oldInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            var items = DataAccess.GetAll(SmartUtil.CurrentPluginConfig.ItemTableType, SmartUtil.ReplacePlaceholdersWithValues(ItemWhere)).Cast<SDataClassItem>().ToList();
            var orders = new List<SDataClassOrder>();
            foreach (var item in items)
            {
                // Orders are deduplicated by id, so an order with many selected items is loaded
                // once; these reads happen before the transaction begins.
                if (!orders.Exists(x => x.Id == item.OrderId))
                    orders.Add((SDataClassOrder)DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderTableType, "id = " + item.OrderId));
            }

            try
            {
                if (!oldInTransaction)
                    DataAccess.BeginTransaction(EDatabase.DataCapture);

                foreach (var order in orders)
                {
                    SDataClassCapture currentCapture = DataAccess.Get(SmartUtil.CurrentPluginConfig.CaptureTableType, "orderId = " + order.Id) as SDataClassCapture;

                    // The processed flags are applied only to a newly created capture; an existing
                    // capture keeps its own flags.
                    if (currentCapture == null)
                    {
                        currentCapture = SmartUtilWs.ConvertFromOrderToCapture(SmartUtil.CurrentPluginConfig.CaptureTableType, order);
                        if (SetOrderItemsProcessed)
                        {
                            currentCapture.InProgress = true;
                            currentCapture.Processed = true;
                        }
                        DataAccess.Insert(currentCapture);
                    }

                    // Items that already have an order item are skipped, so running the action
                    // again on the same selection adds no further order items.
                    foreach (var item in items.Where(x => x.OrderId == order.Id && x.OrderItemId == null))
                    {
                        SDataClassOrderItem op = SmartUtilWs.ConvertFromItemToOrderItem(SmartUtil.CurrentPluginConfig.OrderItemTableType, item);
                        // OrderId is assigned after conversion from the loop's order, so the link
                        // does not rely on what the converter copies.
                        op.OrderId = order.Id;
                        if (SetOrderItemsProcessed)
                        {
                            item.InProgress = true;
                            item.Processed = true;
                            op.InProgress = true;
                            op.Processed = true;
                        }

                        DataAccess.Insert(op);
                        // The item is linked and updated only after the insert, taking op.Id from
                        // the inserted object.
                        item.OrderItemId = op.Id;
                        DataAccess.Update(item);

                        if (SetToCurrentOrderItem)
                        {
                            // With several new order items, the one created last remains the
                            // current order item.
                            SmartUtil.CurrentOrderItem = op;
                        }
                    }
                }
                if (!oldInTransaction)
                    DataAccess.CommitTransaction(EDatabase.DataCapture);
            }
            catch (Exception)
            {
                if (!oldInTransaction)
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                throw;
            }
            // Returns true whenever no exception occurs, including when no items matched.
            return true;
        }
    }
}
