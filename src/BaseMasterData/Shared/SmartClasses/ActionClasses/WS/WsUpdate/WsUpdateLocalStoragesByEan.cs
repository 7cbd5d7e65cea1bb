/*
 * Refreshes local stock for one EAN over SOAP. Placeholders in Ean are replaced once, and that
 * value feeds both the SOAP delegate and the CsStorage filter that SmartUtilWs.WsUpdateLocal
 * receives along with German empty and failure messages.
 */
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Data;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt die Bestände aus dem SOAP, der die Bestände vom EAN-Code liefert
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalStoragesByEan : WsUpdateLocal
    {
        public string Ean;

        public override bool Perform()
        {
            string replacedEan = SmartUtil.ReplacePlaceholdersWithValues(Ean);

            // Single quotes are doubled in the filter, so EAN 12'3 gives EAN = '12''3'; a null
            // value gives EAN = ''.
            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebserviceType.NONE && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalStoragesByEan(replacedEan);

            }, typeof(CsStorage), "EAN = '" + replacedEan?.Replace("'", "''") + "'", "Keine Bestände!", "Die Übertragung der Bestände war nicht erfolgreich!");
        }
    }
}
