/*
 * Refreshes local users for one store over SOAP, replacing placeholders in StoreNo once before the
 * delegate is built.
 */
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt alle Nutzer aus dem SOAP, die an einem bestimmten Store arbeiten dürfen
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalUsersByStoreNo : WsUpdateLocal
    {
        public string StoreNo;

        public override bool Perform()
        {
            string replacedStoreNo = SmartUtil.ReplacePlaceholdersWithValues(StoreNo);

            // Record type, filter and empty message are all null here; only the failure message is
            // given, unlike WsUpdateLocalUsers, which passes CsUser and an empty message.
            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebserviceType.NONE && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalUsersByStoreNo(replacedStoreNo);

            }, null, null, null, "Die Übertragung der Nutzer war nicht erfolgreich!");
        }
    }
}
