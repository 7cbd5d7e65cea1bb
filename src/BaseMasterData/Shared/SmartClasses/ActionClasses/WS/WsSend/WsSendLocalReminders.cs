/*
 * Sends local reminders, SOAP-only, via SmartUtilWs.WsSendLocal called with this non-item settings
 * instance; its Result is returned.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen Absender an den Webservice
    /// </summary>
    [Description("Sende alle Absender")]
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsSendLocalReminders : WsSendLocalNonItems
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
