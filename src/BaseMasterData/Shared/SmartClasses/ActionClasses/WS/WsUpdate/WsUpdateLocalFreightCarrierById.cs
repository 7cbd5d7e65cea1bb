using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt einen Lieferanten anhand seiner WsId aus dem SOAP
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalFreightCarrierById : WsUpdateLocal
    {
        public string FreightCarrierWsId;

        public override bool Perform()
        {
            // Resolved once, so the request and the local check use the same value.
            string replacedFreightCarrierWsId = SmartUtil.ReplacePlaceholdersWithValues(FreightCarrierWsId);

            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalFreightCarrierById(replacedFreightCarrierWsId);

            }, typeof(CsFreightCarrier), "wsId = ?", "Keine Lieferanten! Bitte Import durchführen.", "Die Übertragung des Lieferanten war nicht erfolgreich!", replacedFreightCarrierWsId);
        }
    }
}
