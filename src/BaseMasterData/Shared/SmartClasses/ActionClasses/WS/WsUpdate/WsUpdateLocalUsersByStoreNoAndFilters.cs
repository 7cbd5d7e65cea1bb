/*
 * Refreshes local users by store and filters over SOAP. The SOAP call receives this whole
 * instance, so StoreNo, UserId, UseAfterImportTime (default true) and PartLength (default 200)
 * reach it as fields. Perform itself replaces no placeholders.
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
    public class WsUpdateLocalUsersByStoreNoAndFilters : WsUpdateLocal
    {
        public string StoreNo;
        public string UserId;
        public bool UseAfterImportTime = true;
        public int PartLength = 200;

        public override bool Perform()
        {
            // As in WsUpdateLocalUsersByStoreNo, only a failure message is passed; the record
            // type, filter and empty message are null.
            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebserviceType.NONE && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalUsersByStoreNoAndFilters(this);

            }, null, null, null, "Die Übertragung der Nutzer war nicht erfolgreich!");
        }
    }
}
