/*
 * Sends local payments, a REST-only capture action, by passing this instance to
 * SmartUtilWs.WsSendLocal and returning that Result.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen Payments an den Webservice
    /// </summary>
    [Description("Sende alle Payments")]
    [RestOnlyWsAction()]
    [Serializable()]
    public class WsSendLocalPayments : WsSendLocalCaptures
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
