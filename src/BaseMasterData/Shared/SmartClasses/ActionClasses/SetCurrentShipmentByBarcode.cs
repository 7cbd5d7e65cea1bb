/*
 * Selects the shipment described by ShipmentWhere, rejecting one that is missing or, if
 * configured, already processed. A serial-numbered product scanned by its article number is
 * refused so the serial number has to be entered. The shipment then becomes CurrentShipment, and
 * its product is loaded as CurrentProduct when the shipment carries a product reference.
 */
using System;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetCurrentShipmentByBarcode : IBaseSAction
    {

        /// <summary>
        /// Clause with placeholders, replaced at run time; it alone decides which shipment is
        /// found.
        /// </summary>
        public string ShipmentWhere;
        public string ErrorShipmentNotFound = "Artikel konnte nicht gefunden werden!";
        public bool ShowErrorIfShipmentAlreadyCaptured = true;
        public string ErrorShipmentAlreadyCaptured = "Artikel bereits gescannt!";

        private static string EscapeSqlValue(string value)
        {
            return value?.Replace("'", "''");
        }

        public override bool Perform()
        {
            string suchWhere = SmartUtil.ReplacePlaceholdersWithValues(ShipmentWhere);

            // Sorting by processed, then inProgress puts open shipments that are not in progress
            // first when several match.
            Data.CsShipment shipment = DataAccess.Get<Data.CsShipment>(suchWhere, "processed, inProgress", "*");

            if (shipment == null)
            {
                throw new ZalraRixException(ErrorShipmentNotFound);
            }

            // Processed shipments are rejected only while ShowErrorIfShipmentAlreadyCaptured is
            // true; otherwise they are selected again.
            if (shipment.Processed && ShowErrorIfShipmentAlreadyCaptured)
            {
                throw new ZalraRixException(ErrorShipmentAlreadyCaptured);
            }

            if (SmartUtil.CurrentScm.BarcodeSControl != null)
            {
                string barcodeInput = SmartUtil.CurrentScm.BarcodeSControl.CurrentInput;
                // Applies only when the shipment's article number differs from its serial number
                // and the scanned input is the article number of a product flagged serialnumber =
                // 1.
                if (shipment.ArticleNo != shipment.SerialNo && DataAccess.Exists(typeof(Data.CsProduct),
                        "ArticleNo = '" + EscapeSqlValue(barcodeInput) + "' AND serialnumber = 1"))
                {
                    throw new ZalraRixException("Dieser Artikel ist seriennummerngeführt. Bitte geben Sie die Seriennummer ein.");
                }
            }

            // update current shipment
            SmartUtil.CurrentShipment = shipment;
            // update current product
            if (shipment.ProductId.HasValue)
            {
                // The product lookup tries ProductId first, then ProductWsId, then ArticleNo; with
                // none of them set, CurrentProduct is left unchanged.
                SmartUtil.CurrentProduct = DataAccess.Get<Data.CsProduct>(string.Format("Id = {0}", shipment.ProductId));
            }
            else if (shipment.ProductWsId != null)
            {
                SmartUtil.CurrentProduct = DataAccess.Get<Data.CsProduct>("WsId = '" + EscapeSqlValue(shipment.ProductWsId) + "'");
            }
            else if (!string.IsNullOrEmpty(shipment.ArticleNo))
            {
                SmartUtil.CurrentProduct = DataAccess.Get<Data.CsProduct>("ArticleNo = '" + EscapeSqlValue(shipment.ArticleNo) + "'");
            }

            return true;

        }
    }
}
