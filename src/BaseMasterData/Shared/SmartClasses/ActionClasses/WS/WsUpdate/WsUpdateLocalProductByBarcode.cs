using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt einen Artikel anhand eines Barcodes (EAN oder Artikelbarcode) aus dem SOAP
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalProductByBarcode : WsUpdateLocal
    {
        public string Barcode;

        public override bool Perform()
        {
            string replacedBarcode = SmartUtil.ReplacePlaceholdersWithValues(Barcode);

            // The SOAP call throws when no article has the barcode, so no local check is passed.
            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalProductByBarcode(replacedBarcode);

            }, null, null, "Keine Artikel! Bitte Import durchführen.", "Die Übertragung der Artikel war nicht erfolgreich!");
        }
    }
}
