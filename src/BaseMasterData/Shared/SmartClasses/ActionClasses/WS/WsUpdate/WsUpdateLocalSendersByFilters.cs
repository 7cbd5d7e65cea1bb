using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Action that loads the senders; REST is used only for an explicit REST setting, every
    /// other value uses SOAP.
    /// </summary>
    [Serializable]
    public class WsUpdateLocalSendersByFilters : WsUpdateLocalByFilters
    {
        public WsUpdateLocalSendersByFilters()
        {
            ProgressBarTitle = "Absender";
            ErrorEmptyResult = "lang:errorNoSendersFound";
        }

        /// <summary>
        /// There is no guard on either branch, so this action never throws
        /// WebserviceNotImplementedException.
        /// </summary>
        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                switch (SmartUtil.ProjectConfig.Webservice)
                {
                    case EWebservice.REST:
                        // The two nulls stand where the order variants pass their where text and
                        // custom filter.
                        return SmartUtilWsREST.WsUpdateLocalSendersByFilters(this, null, null);
                    default: //EWebservice.SOAP
                        return SmartUtilWsSOAP.WsUpdateLocalSendersByFilters(this);
                }
            }, typeof(CsSender), null, "Keine Absender! Bitte Import durchführen.", "Die Übertragung der Absender war nicht erfolgreich!");
        }
    }
}
