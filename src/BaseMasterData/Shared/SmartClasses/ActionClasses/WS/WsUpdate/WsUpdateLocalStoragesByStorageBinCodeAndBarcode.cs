/*
 * Refreshes local stock for a storage bin code and barcode over SOAP. Both inputs have
 * placeholders replaced once; the SOAP call gets them directly, and SmartUtilWs.WsUpdateLocal gets
 * a CsStorage filter built from them.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt die Bestände aus dem SOAP einer Filiale anhand des Labels und des Barcodes
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalStoragesByStorageBinCodeAndBarcode : WsUpdateLocal
    {
        public string StorageBinCode;
        public string Barcode;

        public override bool Perform()
        {
            string replacedStorageBinCode = SmartUtil.ReplacePlaceholdersWithValues(StorageBinCode);
            string replacedBarcode = SmartUtil.ReplacePlaceholdersWithValues(Barcode);

            // The barcode is tested against ArticleNo or Ean. Bin B1 and barcode 400 give
            // StorageBinCode = 'B1' AND (ArticleNo = '400' OR Ean = '400'), with quotes doubled; a
            // null input becomes an empty literal.
            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebserviceType.NONE && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalStoragesByStorageBinCodeAndBarcode(replacedStorageBinCode, replacedBarcode);

            }, typeof(CsStorage), "StorageBinCode = '" + replacedStorageBinCode?.Replace("'", "''") + "' AND (ArticleNo = '" + replacedBarcode?.Replace("'", "''") + "' OR Ean = '" + replacedBarcode?.Replace("'", "''") + "')", "Keine Filialen!", "Die Übertragung der Filialen war nicht erfolgreich!");
        }
    }
}
