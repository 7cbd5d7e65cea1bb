using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt die Bestände mit dem angegebenen Text1 aus dem SOAP
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalStoragesByText1 : WsUpdateLocal
    {
        public string Text1;

        public override bool Perform()
        {
            // Resolved once, so the SOAP request and the "text1 = ?" parameter get the same value.
            string replacedText1 = SmartUtil.ReplacePlaceholdersWithValues(Text1);

            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                // SOAP-only. Under a REST setting it throws only when
                // ThrowExceptionIfWebserviceTypeNotAvailable is set.
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalStoragesByText1(this, replacedText1);

            }, typeof(CsStorage), "text1 = ?", "Keine Bestände!", "Die Übertragung der Bestände war nicht erfolgreich!", replacedText1);
        }
    }
}
