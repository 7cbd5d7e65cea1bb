using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt einen Artikel anhand seiner WsId aus dem SOAP
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalProductById : WsUpdateLocal
    {
        public string WsId;

        public override bool Perform()
        {
            // Resolved once, so the request and the local check use the same value.
            string replacedWsId = SmartUtil.ReplacePlaceholdersWithValues(WsId);

            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalProductById(replacedWsId);

            }, DataAccess.CsProductType, "wsId = ?", "Keine Artikel! Bitte Import durchführen.", "Die Übertragung der Artikel war nicht erfolgreich!", replacedWsId);
        }
    }
}
