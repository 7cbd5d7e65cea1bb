/*
 * Opens the capture page configured for the current capture mode by running a GotoPage action with
 * this action's ActionList, and returns that action's result.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable()]
    [System.ComponentModel.Description("Nutzt CurrentProduct und Pref.captureModeNormal bzw. Pref.captureModeSerial bzw. Pref.captureModeBatch")]
    public class ForkByCaptureMode_Warehouse : IBaseSAction
    {
        public int SimpleCapturePageId;
        public int OrderItemSplittingPageId;
        public int OrderItemPositionsPageId;

        public override bool Perform()
        {
            var CaptureMode = WarehouseUtil.GetCurrentCaptureMode();
            switch (CaptureMode)
            {
                case ECaptureMode.Simple:
                    return new GotoPage() { PageId = SimpleCapturePageId, ActionList = ActionList }.Perform();
                case ECaptureMode.OrderItemSplitting:
                    // An order item counts as split when the current item is already saved and
                    // more than one record of the order item type shares its WsId. Single quotes
                    // are doubled so the id stays a valid SQL literal.
                    if (SmartUtil.CurrentOrderItem != null && SmartUtil.CurrentItem.Id > 0 && DataAccess.Count(SmartUtil.CurrentOrderItem.GetType(), "wsId = '" + (SmartUtil.CurrentOrderItem.WsId ?? "").Replace("'", "''") + "'") > 1)
                        return new ThrowException() { ExceptionMessage = "Eine aufgeteilte Position kann nicht bearbeitet werden. Bei Bedarf Position zurücksetzen und neu erfassen." }.Perform();
                    return new GotoPage() { PageId = OrderItemSplittingPageId, ActionList = ActionList }.Perform();
                case ECaptureMode.OrderItemPositions:
                    return new GotoPage() { PageId = OrderItemPositionsPageId, ActionList = ActionList }.Perform();
                case ECaptureMode.Disabled:
                    // Disabled capture raises an error carrying the message for the current
                    // product management.
                    throw new Exception(WarehouseUtil.GetProductManagementDisabledMessage(WarehouseUtil.GetCurrentProductManagement()));
                case ECaptureMode.None:
                    // With no capture page, only the GUI is refreshed.
                    return new UpdateGUI().Perform();
            }
            // Capture modes not listed here end with false.
            return false;
        }
    }
}
