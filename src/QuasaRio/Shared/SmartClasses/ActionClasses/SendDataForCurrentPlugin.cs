/*
 * Action that sends local data for the current plugin. Shipment plugins go through a
 * WsSendLocalShipments action built from this action's settings; all others go through
 * WsSendLocalCurrentCapture with the plugin's capture table type.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
    using BaseMasterData.Shared.Util;

    using System;

    [Serializable]
    public class SendDataForCurrentPlugin : IBaseSAction
    {
        public bool AskUserBeforeSending = true;

        public bool DeleteCaptureAfterSending = true;

        public bool SendCapturesAsync;

        public override bool Perform()
        {
            if (SmartUtil.CurrentPluginConfig.ItemTable == EDataTable.CsShipment)
            {
                // The inner action is bound to the same action list, and DeleteCaptureAfterSending
                // maps to DeleteShipmentsAfterSending.
                return new WsSendLocalShipments
                {
                    ActionList = this.ActionList,
                    AskUserBeforeSending = this.AskUserBeforeSending,
                    DeleteShipmentsAfterSending = this.DeleteCaptureAfterSending
                }.Perform();
            }
            else
            {
                // .Result blocks the action list's background thread until sending completes, and
                // returns whether it succeeded.
                return SmartUtilWs.WsSendLocalCurrentCapture(
                    SmartUtil.CurrentPluginConfig.CaptureTableType,
                    null,
                    this.AskUserBeforeSending,
                    this.DeleteCaptureAfterSending,
                    this.SendCapturesAsync).Result;
            }
        }
    }
}
