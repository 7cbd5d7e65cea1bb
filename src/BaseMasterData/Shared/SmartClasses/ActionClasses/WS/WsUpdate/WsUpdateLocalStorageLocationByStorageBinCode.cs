using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt einen Lagerplatz anhand seines Lagerplatzcodes aus dem SOAP
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalStorageLocationByStorageBinCode : WsUpdateLocal
    {
        public string StorageBinCode;

        public override bool Perform()
        {
            // Resolved once, so the request and the local check use the same value.
            string replacedStorageBinCode = SmartUtil.ReplacePlaceholdersWithValues(StorageBinCode);

            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalStorageLocationByStorageBinCode(replacedStorageBinCode);

            }, typeof(CsStorageLocation), "StorageBinCode = ?", "Keine Lagerplätze! Bitte Import durchführen.", "Die Übertragung der Lagerplätze war nicht erfolgreich!", replacedStorageBinCode);
        }
    }
}
