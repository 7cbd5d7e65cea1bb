/*
 * Finds the undeleted item attached to a selected current order item and stores it in a selected
 * current-item slot. When no item is found, it can create an unsaved one. A missing order item or
 * item throws unless its error flag is off. Creation happens only when the item error flag is off
 * and GenerateNewIfItemIsNull is on.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetCurrentItemByCurrentOrderItem: IBaseSAction
    {
        public bool GenerateNewIfItemIsNull;
        public bool ShowErrorIfOrderItemIsNull = true;
        public bool ShowErrorIfItemIsNull = true;
        public ECurrentOrderItemObject CurrentOrderItemObject;
        public ECurrentCaptureObject CurrentCaptureObject;
        public ECurrentItemObject CurrentItemObject;
        public EDataTable OtherItemTable;
        public override bool Perform()
        {
            SDataClassOrderItem currentOrderItem = SmartUtil.GetCurrentOrderItemObjectByEnum(CurrentOrderItemObject);
            Type itemTableType = OtherItemTable != EDataTable.None ? SmartUtil.GetTableTypeByEnum(OtherItemTable) : SmartUtil.CurrentPluginConfig.ItemTableType;
            SDataClassItem currentItem = null;
            if (currentOrderItem == null)
            {
                if (ShowErrorIfOrderItemIsNull)
                {
                    throw new ZalraRixException("OrderItem konnte nicht befüllt werden!");
                }
            }
            else
            {
                // Only items whose deleted column is NULL or 0 match, so a deleted item counts as
                // missing.
                string dbColumnOfDeleted = new MappingTable(itemTableType).Deleted;
                currentItem = DataAccess.Get(itemTableType, $"orderItemId = {currentOrderItem.Id} AND ({dbColumnOfDeleted} IS NULL OR {dbColumnOfDeleted} = 0)") as SDataClassItem;
            }

            // ShowErrorIfItemIsNull wins over GenerateNewIfItemIsNull; with both off, the item
            // slot is set to null.
            if (currentItem == null)
            {
                if (ShowErrorIfItemIsNull)
                {
                    throw new ZalraRixException("Item konnte nicht befüllt werden!");
                }
                else if (GenerateNewIfItemIsNull)
                {
                    // Without an order item, a blank instance of the item table type is used
                    // instead of a conversion.
                    currentItem = currentOrderItem != null ? 
                        SmartUtilWs.ConvertFromOrderItemToItem(itemTableType, currentOrderItem, SmartUtil.CurrentProduct, 0d) : 
                        (SDataClassItem)SmartHelper.GetNewInstanceOfType(itemTableType);

                    SmartUtil.UpdateDefaultValuesForSDataClass(currentItem);
                    currentItem.Quantity = null;
                    // The new item is not inserted here; it is marked in progress with no quantity
                    // and only placed in the slot.
                    currentItem.InProgress = true;
                    SDataClassCapture currentCapture = SmartUtil.GetCurrentCaptureObjectByEnum(CurrentCaptureObject);
                    if (currentCapture != null)
                    {
                        currentItem.CaptureId = currentCapture.Id;
                    }
                }
            }
            SmartUtil.SetCurrentItemObjectByEnum(CurrentItemObject, currentItem);
            return true;
        }
    }
}
