using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt alle Lagerplätze aus dem SOAP
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalStorageLocations : WsUpdateLocal
    {
        /// <summary>
        /// SOAP-only. Under a REST setting it throws only when
        /// ThrowExceptionIfWebserviceTypeNotAvailable is set; otherwise the SOAP call still runs.
        /// </summary>
        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalStorageLocations(this);

            }, typeof(CsStorageLocation), null, "Keine Lagerplätze! Bitte Import durchführen.", "Die Übertragung der Lagerplätze war nicht erfolgreich!");
        }
    }
}
