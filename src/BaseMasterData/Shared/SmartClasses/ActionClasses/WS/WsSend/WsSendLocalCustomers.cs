/*
 * Sends customers: the non-item settings in this instance go to SmartUtilWs.WsSendLocal, whose
 * Result becomes Perform's return value.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle Kunden an den Webservice
    /// </summary>
    [Description("Sende alle Kunden")]
    [Serializable()]
    public class WsSendLocalCustomers : WsSendLocalNonItems
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
