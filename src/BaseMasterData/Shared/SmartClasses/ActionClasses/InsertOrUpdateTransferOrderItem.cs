/*
 * Adds one unit of the current product to the current transfer order. The order is first marked
 * unsent and unprocessed. Then the order's item for that product is either incremented by one or
 * created with quantity 1.
 */
using System;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class InsertOrUpdateTransferOrderItem : IBaseSAction
    {
        public override bool Perform()
        {
            // The reset is saved before the item lookup, so the order is marked for sending again
            // in both branches.
            CsTransferOrder transferOrder = (CsTransferOrder)SmartUtil.CurrentOrder2;
            transferOrder.IsSended = false;
            transferOrder.Processed = false;
            DataAccess.Update(transferOrder);

            // The order's numeric Id is matched unquoted, while the product WsId is quoted and
            // escaped.
            CsTransferOrderItem orderItem = DataAccess.Get<CsTransferOrderItem>($"orderId = {transferOrder.Id} AND productWsId = '{EscapeSql(SmartUtil.CurrentProduct.WsId)}'");

            if (orderItem == null)
            {
                CsProduct product = (CsProduct)SmartUtil.CurrentProduct;
                CsTourInstanceItem item = (CsTourInstanceItem)SmartUtil.CurrentOrderItem;

                // The source is the storage location of the current order item's customer. If no
                // row exists, reading StorageLocationWsId below fails.
                CsCustomerStorageLocation sourceStorageLocation = DataAccess.Get<CsCustomerStorageLocation>($"customerWsId = '{EscapeSql(item.CustomerWsId)}'");

                orderItem = new CsTransferOrderItem()
                {
                    OrderWsId = transferOrder.WsId,
                    OrderId = transferOrder.Id,
                    ProductWsId = product.WsId,
                    Custom1 = product.Text1,
                    QuantityUnit = product.QuantityUnit,
                    Quantity = 1,
                    TargetStorageLocationWsId = SmartUtil.CurrentCustomerStorageLocation.WsId,  // im Mobilen Verkauf stellen wir immer in die aktuell ausgewählte Location in
                    SourceStorageLocationWsId = sourceStorageLocation.StorageLocationWsId,
                    InProgress = true
                };

                SmartUtil.UpdateDefaultValuesForSDataClass(orderItem);

                DataAccess.Insert(orderItem);
            }
            else
            {
                orderItem.IsSended = false;
                orderItem.Processed = false;
                // A null quantity stays null after += 1, because the addition is lifted over a
                // nullable value.
                orderItem.Quantity += 1;    // Menge immer + 1
                DataAccess.Update(orderItem);
            }

            return true;
        }

        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
