/*
 * Action that stores the current item and its capture, then copies the item's values onto the
 * current order item and updates the order. If the page has a shortfall control, the user can
 * first be asked to confirm an over- or underdelivery, and a No answer fails the action. A missing
 * capture for an existing order is loaded by orderId or converted from the order. Each record is
 * inserted or updated depending on whether its Id is still 0.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using BaseMasterData.Shared.Data;
    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.SmartClasses.LeafClasses;
    using BaseMasterData.Shared.Util;

    using System;
    using System.Linq;
    using System.Reflection;

    [Serializable]
    public class SaveCurrentItem : IBaseSAction
    {
        public bool AskUserIfOverdelivered;
        public bool AskUserIfUnderdelivered;
        public bool SetOrderItemInProgress;
        public bool SetOrderItemProcessed;
        public bool UpdateOrderInProgressProcessed;

        public override bool Perform()
        {
            var shortFallSControl = SmartUtil.CurrentScm.SControls.OfType<ShortFallQuantityRefresher>().FirstOrDefault();

            if (shortFallSControl != null)
            {
                shortFallSControl.RefreshShortFallQuantity();

                // After the refresh, the control's input holds the shortfall. A negative value
                // means overdelivered and a positive one underdelivered; for example, -2 asks the
                // overdelivery question and 0 asks nothing. Non-numeric input makes double.Parse
                // throw, and the action list then handles the exception.
                var difference = double.Parse(shortFallSControl.CurrentInput);

                if (difference < 0 && AskUserIfOverdelivered)
                {
                    // Returning false makes the action list treat this as a failed action, with
                    // rollback, a fail list and the bad beep.
                    var result = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("Die Istmenge ist größer als die Sollmenge. Dennoch fortfahren?", "lang:question").Result;

                    if (result == EMessageBoxResult.No)
                    {
                        return false;
                    }
                }
                else if (difference > 0 && AskUserIfUnderdelivered)
                {
                    var result = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("Die Istmenge ist kleiner als die Sollmenge. Dennoch fortfahren?", "lang:question").Result;

                    if (result == EMessageBoxResult.No)
                    {
                        return false;
                    }
                }
            }

            var order = SmartUtil.CurrentOrder;
            var orderItem = SmartUtil.CurrentOrderItem;
            var item = SmartUtil.CurrentItem;
            var capture = SmartUtil.CurrentCapture;

            // Without an order, the current capture must already exist, because it is used
            // directly below.
            if (order != null && capture == null)
            {
                // Es gibt einen Auftrag, aber die Erfassung ist noch nicht gespeichert
                if (DataAccess.Exists(SmartUtil.CurrentPluginConfig.CaptureTableType, "orderId = " + order.Id))
                {
                    capture = (SDataClassCapture)DataAccess.Get(
                        SmartUtil.CurrentPluginConfig.CaptureTableType,
                        "orderId = " + order.Id);
                }
                else
                {
                    capture = SmartUtilWs.ConvertFromOrderToCapture(SmartUtil.CurrentPluginConfig.CaptureTableType, order);
                }
            }

            capture.InProgress = true;

            // An Id of 0 marks a record that has not been stored yet.
            if (capture.Id == 0)
            {
                DataAccess.Insert(capture);
            }
            else
            {
                DataAccess.Update(capture);
            }

            SmartUtil.UpdateBySControls(item);

            // The item is linked to its capture and marked in progress before it is saved.
            item.CaptureId = capture.Id;
            item.InProgress = true;

            if (item.Id == 0)
            {
                DataAccess.Insert(item);
            }
            else
            {
                DataAccess.Update(item);
            }

            if (orderItem != null)
            {
                if (SetOrderItemInProgress)
                {
                    orderItem.InProgress = true;
                }

                if (SetOrderItemProcessed)
                {
                    orderItem.Processed = true;
                }

                // Copies every public property of the item onto the order item by name, except id
                // and inprogress, compared case-insensitively. The order item therefore keeps its
                // own Id and the InProgress value set above.
                foreach (var property in item.GetType().GetProperties().Where(x => !x.Name.Equals("id", StringComparison.OrdinalIgnoreCase) && !x.Name.Equals("inprogress", StringComparison.OrdinalIgnoreCase)))
                {
                    orderItem.Set(property.Name, property.GetValue(item));
                }

                DataAccess.Update(orderItem);
            }

            if (order != null)
            {
                // The order is marked in progress only if one of its order items has inProgress =
                // 1. It is never cleared here, and the order is saved in either case.
                if (UpdateOrderInProgressProcessed && DataAccess.Exists(SmartUtil.CurrentPluginConfig.OrderItemTableType, string.Format("orderId = {0} AND inProgress = 1", order.Id)))
                {
                    order.InProgress = true;
                }

                DataAccess.Update(order);
            }

            return true;
        }
    }
}
