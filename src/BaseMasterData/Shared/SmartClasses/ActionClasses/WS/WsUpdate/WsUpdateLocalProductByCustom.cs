/*
 * Updates local products matching one custom value as a SOAP-only action. A REST configuration
 * with ThrowExceptionIfWebserviceTypeNotAvailable set throws WebserviceNotImplementedException.
 * Any other configuration runs the SOAP call. The check then looks for a local product whose
 * custom column equals the resolved value.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalProductByCustom : WsUpdateLocal
    {
        public string Custom;

        public override bool Perform()
        {
            string replacedCustom = SmartUtil.ReplacePlaceholdersWithValues(Custom);

            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                {
                    throw new WebserviceNotImplementedException();
                }

                return SmartUtilWsSOAP.WsUpdateLocalProductByCustom(replacedCustom);

            }, delegate
            {
                // Quotes are doubled before embedding, so a'b is compared as 'a''b'.
                bool exists = DataAccess.Exists(DataAccess.CsProductType, "custom = '" + replacedCustom?.Replace("'", "''") + "'");
                return exists;
            }, "Keine Artikel! Bitte Import durchführen.", "Die Übertragung der Artikel war nicht erfolgreich!");
        }
    }
}
