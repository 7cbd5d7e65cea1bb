/*
 * Finds the capture that belongs to a selected current order and puts it in a selected
 * current-capture slot, building and inserting a new capture from the order when none exists. The
 * order slot must already hold an order, since its Id forms the lookup condition. Both branches
 * end by writing the chosen capture slot.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetCaptureOrCreateNewCaptureByCurrentOrder: IBaseSAction
    {
        public ECurrentOrderObject CurrentOrderObject;
        public ECurrentCaptureObject CurrentCaptureObject;
        public bool UpdateNewCaptureBySControls = true;
        public EDataTable OtherCaptureTable;
        public override bool Perform()
        {
            SDataClassOrder currentOrder = SmartUtil.GetCurrentOrderObjectByEnum(CurrentOrderObject);
            // A table other than EDataTable.None replaces the plugin's capture table for both the
            // lookup and the insert.
            Type captureTableType = OtherCaptureTable != EDataTable.None ? SmartUtil.GetTableTypeByEnum(OtherCaptureTable) : SmartUtil.CurrentPluginConfig.CaptureTableType;
            SDataClassCapture currentCapture = DataAccess.Get(captureTableType, $"orderId = {currentOrder.Id}") as SDataClassCapture;
            if (currentCapture != null)
            {
                SmartUtil.SetCurrentCaptureObjectByEnum(CurrentCaptureObject, currentCapture);
            }
            else
            {
                SDataClassCapture newCapture = SmartUtilWs.ConvertFromOrderToCapture(captureTableType, currentOrder);
                // Defaults go first so that, with UpdateNewCaptureBySControls on, the SControl
                // values are written after them.
                SmartUtil.UpdateDefaultValuesForSDataClass(newCapture);
                if (UpdateNewCaptureBySControls)
                {
                    SmartUtil.UpdateBySControls(newCapture);
                }
                DataAccess.Insert(newCapture);
                SmartUtil.SetCurrentCaptureObjectByEnum(CurrentCaptureObject, newCapture);
            }
            return true;
        }
    }
}
