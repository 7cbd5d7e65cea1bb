/*
 * Refreshes local stock for one storage bin code over SOAP. The placeholder-replaced code goes to
 * the SOAP call along with this instance, and into a CsStorage filter for
 * SmartUtilWs.WsUpdateLocal.
 */
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Data;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt die Bestände aus dem SOAP einer Filiale anhand des Labels
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalStoragesByStorageBinCode : WsUpdateLocal
    {
        public string StorageBinCode;

        public override bool Perform()
        {
            string replacedStorageBinCode = SmartUtil.ReplacePlaceholdersWithValues(StorageBinCode);

            // Filter example: bin code A'1 becomes StorageBinCode = 'A''1'; the doubled quote
            // keeps the character inside the literal, and a null code gives an empty literal.
            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebserviceType.NONE && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalStoragesByStorageBinCode(this, replacedStorageBinCode);

            }, typeof(CsStorage), "StorageBinCode = '" + replacedStorageBinCode?.Replace("'", "''") + "'", "Keine Filialen!", "Die Übertragung der Filialen war nicht erfolgreich!");
        }
    }
}
