/*
 * Assigns a delivery-shiplist order item, found by tour and shipment number, to the current
 * capture by creating a new item record for it. Perform reads two control inputs and loads the
 * order item and its order into SmartUtil's shared current-state properties. If the order item was
 * already assigned and the user confirms, it clears the earlier assignment. It then inserts the
 * item, and a capture when needed, and updates the order item and the order. The writes after the
 * confirmation run in a DataCapture transaction that this action owns only when none was open.
 */
#region

using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

#endregion

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class AssignDeliveryShiplistOrderItemByShipmentNo : IBaseSAction
    {
        /// <summary>
        /// Text with placeholders, resolved at run time to the tour number used in the lookup.
        /// </summary>
        public string TourNo;
        public bool SetItemProcessed = true;
        /// <summary>
        /// Ids of the controls whose current input supplies the shipment number and the cart
        /// number.
        /// </summary>
        public int ShipmentNoSControlId;
        public int CartNoSControlId;
        public bool SetOrderItemProcessed = true;
        /// <summary>
        /// Defaults to false, unlike the other two flags; it marks a capture built here as
        /// processed and is passed on to GetOrCreateCapture.
        /// </summary>
        public bool SetCaptureProcessed;

        public override bool Perform()
        {
            // Read first so that every later begin, rollback and commit happens only when no outer
            // transaction exists.
            var inTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            var shipmentNo = SmartUtil.CurrentScm.SControls.Find(x => x.Id == ShipmentNoSControlId).CurrentInput;
            var cartNo = SmartUtil.CurrentScm.SControls.Find(x => x.Id == CartNoSControlId).CurrentInput;

            var tourNo = SmartUtil.ReplacePlaceholdersWithValues(TourNo);

            // Single quotes are doubled so the values can sit inside SQL string literals; a null
            // tour or shipment number becomes an empty literal.
            SmartUtil.CurrentOrderItem =
                DataAccess.Get<CsDeliveryShiplistOrderItem>($"tourNo = '{tourNo?.Replace("'", "''")}' AND shipmentNo = '{shipmentNo?.Replace("'", "''")}'", "processed");

            if (SmartUtil.CurrentOrderItem == null)
            {
                throw new ZalraRixException("Kein Paket mit dieser Paketnr. gefunden!");
            }

            // Can be null if no order has this id; the later steps check CurrentOrder before using
            // it.
            SmartUtil.CurrentOrder = DataAccess.Get<CsDeliveryShiplistOrder>("id = " + SmartUtil.CurrentOrderItem.OrderId);

            // Answering No for an assigned order item returns false with nothing changed.
            // Otherwise its old item rows are deleted from the configured item table before a new
            // one is inserted.
            if (SmartUtil.CurrentOrderItem.Processed)
            {
                var result = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog(
                                                                                    "Das Paket wurde bereits zugeordnet. Neu zuordnen?",
                                                                                    "lang:question")
                                      .Result;

                if (result == EMessageBoxResult.No)
                {
                    return false;
                }

                DataAccess.SendSqlWithoutResult(typeof(CsDeliveryShiplistItem),
                                                "DELETE FROM " + SmartUtil.CurrentPluginConfig.ItemTable +
                                                " WHERE orderItemId=" + SmartUtil.CurrentOrderItem.Id);
            }

            // The item is built from the order item, current product and default quantity, then
            // filled with default values and the current control inputs before it is saved.
            var newItem =
                SmartUtilWs.ConvertFromOrderItemToItem(
                                                       SmartUtil.CurrentPluginConfig.ItemTableType,
                                                       SmartUtil.CurrentOrderItem,
                                                       SmartUtil.CurrentProduct,
                                                       SmartUtil.CurrentScm.QuantityDefault);

            SmartUtil.UpdateDefaultValuesForSDataClass(newItem, true, true);

            SmartUtil.UpdateBySControls(newItem);

            if (!inTransaction) DataAccess.BeginTransaction(EDatabase.DataCapture);

            try
            {
                // && binds tighter than ||, so a new capture is needed when none exists or when
                // the existing one belongs to another order. For example, a capture with OrderId 5
                // and a current order with Id 7 gives a new capture.
                if (SmartUtil.CurrentCapture == null ||
                    SmartUtil.CurrentOrder != null &&
                    SmartUtil.CurrentCapture.OrderId != SmartUtil.CurrentOrder.Id)
                {
                    // With an order, a fresh capture is built from it, marked in progress and
                    // inserted; without one, GetOrCreateCapture supplies the capture.
                    if (SmartUtil.CurrentOrder != null)
                    {
                        var capture = SmartUtilWs.ConvertFromOrderToCapture(
                                                                            SmartUtil.CurrentPluginConfig.CaptureTableType,
                                                                            SmartUtil.CurrentOrder);

                        SmartUtil.UpdateDefaultValuesForSDataClass(capture, false, false);

                        SmartUtil.UpdateBySControls(capture);

                        capture.InProgress = true;

                        if (SetCaptureProcessed)
                        {
                            capture.Processed = true;
                        }

                        DataAccess.Insert(capture);

                        SmartUtil.CurrentCapture = capture;
                    }
                    else
                    {
                        SmartUtil.CurrentCapture = SmartUtil.GetOrCreateCapture(
                                                                                SmartUtil.CurrentCapture,
                                                                                SmartUtil.CurrentPluginConfig.CaptureTableType,
                                                                                SmartUtil.CurrentPluginConfig.ItemTableType,
                                                                                false,
                                                                                SetCaptureProcessed,
                                                                                true);
                    }
                }

                newItem.CaptureId = SmartUtil.CurrentCapture.Id;
                newItem.Set("loaded", true);
                newItem.InProgress = true;

                if (SetItemProcessed)
                {
                    newItem.Processed = true;
                }

                DataAccess.Insert(newItem);

                SmartUtil.CurrentItem = newItem;

                // The order item records the cart number read at the start and is linked to the
                // same capture as the new item.
                SmartUtil.CurrentOrderItem.Set("cartNo", cartNo);
                SmartUtil.CurrentOrderItem.CaptureId = SmartUtil.CurrentCapture.Id;
                SmartUtil.CurrentOrderItem.InProgress = true;

                if (SetOrderItemProcessed)
                {
                    SmartUtil.CurrentOrderItem.Processed = true;
                }

                DataAccess.Update(SmartUtil.CurrentOrderItem);

                // The order is updated only on its first assignment, while it is not yet in
                // progress.
                if (SmartUtil.CurrentOrder != null && !SmartUtil.CurrentOrder.InProgress)
                {
                    SmartUtil.CurrentOrder.InProgress = true;

                    DataAccess.Update(SmartUtil.CurrentOrder);
                }
            }
            catch (Exception)
            {
                // Only a transaction begun here is rolled back; an outer one is left to its owner,
                // and the exception is rethrown either way.
                if (!inTransaction) DataAccess.RollbackTransaction(EDatabase.DataCapture);
                throw;
            }

            if (!inTransaction) DataAccess.CommitTransaction(EDatabase.DataCapture);

            return true;
        }
    }
}
