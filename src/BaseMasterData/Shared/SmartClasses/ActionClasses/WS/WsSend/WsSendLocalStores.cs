/*
 * Sends stores, REST-only: this non-item settings instance goes to SmartUtilWs.WsSendLocal and
 * Perform returns the Result.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle Stores an den Webservice
    /// </summary>
    [Description("Sende alle Märkte")]
    [RestOnlyWsAction()]
    [Serializable()]
    public class WsSendLocalStores : WsSendLocalNonItems
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
