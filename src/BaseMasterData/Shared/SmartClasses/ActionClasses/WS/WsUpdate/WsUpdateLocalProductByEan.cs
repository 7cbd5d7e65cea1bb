using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt einen Artikel anhand seiner EAN aus dem SOAP
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalProductByEan : WsUpdateLocal
    {
        public string Ean;

        public override bool Perform()
        {
            // Resolved once, so the request and the local check use the same value.
            string replacedEan = SmartUtil.ReplacePlaceholdersWithValues(Ean);

            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalProductByEan(replacedEan);

            }, DataAccess.CsProductType, "ean = ?", "Keine Artikel! Bitte Import durchführen.", "Die Übertragung der Artikel war nicht erfolgreich!", replacedEan);
        }
    }
}
