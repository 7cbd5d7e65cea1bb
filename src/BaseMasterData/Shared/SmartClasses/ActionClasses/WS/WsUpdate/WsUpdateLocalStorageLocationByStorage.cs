using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt die Lagerplätze eines Lagers aus dem SOAP
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalStorageLocationByStorage : WsUpdateLocal
    {
        public string Storage;

        public override bool Perform()
        {
            // Resolved once, so the request and the local check use the same value.
            string replacedStorage = SmartUtil.ReplacePlaceholdersWithValues(Storage);

            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalStorageLocationByStorage(replacedStorage);

            }, typeof(CsStorageLocation), "Storage = ?", "Keine Lagerplätze! Bitte Import durchführen.", "Die Übertragung der Lagerplätze war nicht erfolgreich!", replacedStorage);
        }
    }
}
