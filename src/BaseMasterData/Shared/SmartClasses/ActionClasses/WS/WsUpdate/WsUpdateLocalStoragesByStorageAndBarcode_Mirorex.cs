/*
 * Refreshes local stock for one storage and barcode over SOAP. Both values have placeholders
 * replaced once. They go to the SOAP call together with ThrowExceptionOnEmptyResult, and into the
 * CsStorage filter handed to SmartUtilWs.WsUpdateLocal.
 */
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Data;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt die Bestände aus dem SOAP anhand des Lagers und des Barcodes
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalStoragesByStorageAndBarcode_Mirorex : WsUpdateLocal
    {
        public string Storage;
        public string Barcode;

        public override bool Perform()
        {
            string replacedStorage = SmartUtil.ReplacePlaceholdersWithValues(Storage);
            string replacedBarcode = SmartUtil.ReplacePlaceholdersWithValues(Barcode);

            // The filter lets the barcode match either Articleno or EAN. Storage 01 and barcode
            // 123 give Storage = '01' AND (Articleno = '123' OR EAN = '123'), with any single
            // quotes doubled.
            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebserviceType.NONE && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalStoragesByStorageAndBarcode_Mirorex(replacedStorage, replacedBarcode, ThrowExceptionOnEmptyResult);

            }, typeof(CsStorage), "Storage = '" + replacedStorage?.Replace("'", "''") + "' AND (Articleno = '" + replacedBarcode?.Replace("'", "''") + "' OR EAN = '" + replacedBarcode?.Replace("'", "''") + "')", "Keine Bestände!", "Die Übertragung der Bestände war nicht erfolgreich!");
        }
    }
}
