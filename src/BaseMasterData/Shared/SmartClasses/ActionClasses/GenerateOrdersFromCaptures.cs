/*
 * Creates orders and order items from captures and their items, with the tables chosen by the
 * OrderTable and CaptureTable enum values. The item tables are found by adding "Item" to each enum
 * name. Captures that already have an OrderId and items that already have an OrderItemId are
 * skipped. After each insert, the new Id is written back to its source row, so running the action
 * again does not create duplicates. A transaction is opened only if none is already active.
 */
using System;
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
    public class GenerateOrdersFromCaptures : IBaseSAction
    {
        public string CaptureWhere;
        public EDataTable OrderTable;
        public EDataTable CaptureTable;
        public override bool Perform()
        {
            var inTransaction = DataAccess.IsInTransaction();
            
            var orderTableType = SmartUtil.GetTableTypeByEnum(OrderTable);
            // If there is no enum member named OrderTable plus "Item", Enum.Parse throws here,
            // before any transaction or write.
            var orderItemTableType = SmartUtil.GetTableTypeByEnum((EDataTable)Enum.Parse(typeof(EDataTable), OrderTable.ToString() + "Item"));
            var captureTableType = SmartUtil.GetTableTypeByEnum(CaptureTable);
            var captureItemTableType = SmartUtil.GetTableTypeByEnum((EDataTable)Enum.Parse(typeof(EDataTable), CaptureTable.ToString() + "Item"));
            
            var captures =
                DataAccess.GetAllCapturesWithItems(captureTableType, captureItemTableType, SmartUtil.ReplacePlaceholdersWithValues(CaptureWhere));
            try
            {
                if (!inTransaction)
                {
                    DataAccess.BeginTransaction();
                }

                foreach (var capture in captures)
                {
                    #region Insert order if not already generated for this capture
                    // A capture with an order from an earlier run reuses that OrderId, and only
                    // its newer items are added to the existing order.
                    if (!capture.OrderId.HasValue)
                    {
                        var order = SmartUtilWs.ConvertFromCaptureToOrder(orderTableType, capture);
                        DataAccess.Insert(order);
                        capture.OrderId = order.Id;
                        // Saving the link on the capture is what marks it as done for later runs.
                        DataAccess.Update(capture);
                    }
                    #endregion

                    #region Insert order items if not yet generated
                    // Skips items already linked to an order item and items whose mapped Deleted
                    // value is true. A null Deleted value counts as not deleted.
                    foreach (var item in capture.GetItems().Where(x => !x.OrderItemId.HasValue && x.GetMapped<bool?>(EMappingColumns.Deleted) != true))
                    {
                        var orderItem = SmartUtilWs.ConvertFromItemToOrderItem(orderItemTableType, item);

                        #region Set target quantity to received capture item quantity
                        // What was captured becomes the target. For example, a captured quantity
                        // of 12 gives TargetQuantity 12 and Quantity 0 on the new order item.
                        orderItem.SetMapped(EMappingColumns.TargetQuantity, item.Quantity);
                        orderItem.SetMapped(EMappingColumns.Quantity, 0);
                        #endregion
                        
                        // The cast is valid because OrderId was either already set or was assigned
                        // above in this loop pass.
                        orderItem.OrderId = (int)capture.OrderId;
                        DataAccess.Insert(orderItem);
                        item.OrderItemId = orderItem.Id;
                        // Writes OrderItemId back to the capture item, so it is not converted
                        // again.
                        DataAccess.Update(item);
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
