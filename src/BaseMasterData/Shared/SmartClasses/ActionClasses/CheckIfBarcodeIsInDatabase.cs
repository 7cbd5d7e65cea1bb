/*
 * Checks that the scanned barcode matches an order item under the current where parameters. It can
 * optionally reject an item that is already processed. It can also make that item current and,
 * where the barcode control asks for it, switch the serial number and batch inputs.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using BaseMasterData.Shared.Data;
    using BaseMasterData.Shared.SmartClasses.TopClasses;
    using BaseMasterData.Shared.Util;

    [Serializable]
    [System.ComponentModel.DescriptionAttribute("Prüft, ob ein Barcode bereits in der Datenbank vorhanden ist")]
    public class CheckIfBarcodeIsInDatabase : IBaseSAction
    {
        public string ErrorOrderItemIsAlreadyProcessed = "lang:errorOrderItemAlreadyCaptured";
        public bool CheckIfOrderItemIsAlreadyProcessed = false;
        public bool SetResultToCurrentOrderItem = false;

        public override bool Perform()
        {
            // The barcode condition is appended with " AND " only when there are existing
            // parameters. For example, "orderId = 5", column Ean and input O'K give "orderId = 5
            // AND  Ean = 'O''K'".
            var where = SmartUtil.GetWhereParams();
            if (!where.Equals(string.Empty))
            {
                where += " AND ";
            }
            where += " " + SmartUtil.CurrentScm.BarcodeSControl.ColumnName + " = '" +
                     SmartUtil.CurrentScm.BarcodeSControl.CurrentInput?.Replace("'", "''") + "'";

            // The existence check and the load below use the same where clause, so a missing item
            // throws here before any cast.
            if (!DataAccess.Exists(SmartUtil.CurrentPluginConfig.OrderItemTableType, where))
            {
                throw new ZalraRixException("lang:errorArticleDoesNotBelongToOrder");
            }

            // The loaded object must be an SDataClassOrderItem, otherwise this cast throws.
            var currentOrderItem =
                (SDataClassOrderItem) DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderItemTableType, where);

            if (this.CheckIfOrderItemIsAlreadyProcessed)
            {
                if (currentOrderItem.Processed)
                {
                    throw new ZalraRixException(this.ErrorOrderItemIsAlreadyProcessed);
                }
            }

            if (this.SetResultToCurrentOrderItem)
            {
                SmartUtil.CurrentOrderItem = currentOrderItem;

                // The BarcodeSControl null check appears only here, after it has already been used
                // to build the where clause.
                if (SmartUtil.CurrentScm.BarcodeSControl != null && SmartUtil.CurrentScm.BarcodeSControl.ToggleSerialNoBatch)
                {
                    // A mapped value of null counts as false for both flags.
                    var hasSerial = SmartUtil.CurrentOrderItem.GetMapped<bool?>("SerialNoDefined") ?? false;
                    var hasBatch = SmartUtil.CurrentOrderItem.GetMapped<bool?>("BatchDefined") ?? false;

                    SmartUtil.ToggleSerialNoBatch(hasSerial, hasBatch);
                }
            }
            return true;
        }
    }
}
