/*
 * Lets the user choose a Bluetooth printer, blocking on the dialog's Result, then prints through
 * the same static PrintShipmentList call as the shiplist action. The where clauses and column
 * names are passed unchanged. It returns false without printing when no printer is confirmed.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using System;
using AndroidCommon;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class PrintDeliveryTransportReceipt : IBaseSAction
    {
        #region Attributes

        public string ShipmentWhere;
        public string CommentWhere;
        public string ShipmentNoColumnName = "Talonnr.";
        public string ShimentCountName = "Talons";
        public string ShipmentQuantityColumn = "ContainedQuantity";

        #endregion

        public override bool Perform()
        {
            SmartActivity smartActivity = (SmartActivity)SmartUtil.CurrentSmartForm;
            if (!smartActivity.ShowBluetoothActivity("Bitte Drucker auswählen", true).Result)
            {
                return false;
            }

            SmartActivity.PrintShipmentList(this.ShipmentWhere, this.CommentWhere, this.ShipmentNoColumnName, this.ShimentCountName, this.ShipmentQuantityColumn);
            return true;
        }
    }
}
