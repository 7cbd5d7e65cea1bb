using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt die Bestände anhand eines Barcodes (Artikelnummer oder EAN) aus dem SOAP
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalStoragesByBarcode : WsUpdateLocal
    {
        public string Barcode;

        public override bool Perform()
        {
            // Resolved once and passed twice, once per "?". A barcode "4001" therefore matches
            // rows whose articleNo or ean is "4001".
            string replacedBarcode = SmartUtil.ReplacePlaceholdersWithValues(Barcode);

            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                // SOAP-only. Under a REST setting it throws only when
                // ThrowExceptionIfWebserviceTypeNotAvailable is set.
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalStoragesByBarcode(this, replacedBarcode);

            }, typeof(CsStorage), "articleNo = ? OR ean = ?", "Keine Bestände!", "Die Übertragung der Bestände war nicht erfolgreich!", replacedBarcode, replacedBarcode);
        }
    }
}
