/*
 * Sends local booking transactions by passing this instance and its inherited non-item settings to
 * SmartUtilWs.WsSendLocal, returning that call's Result as the action's outcome.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle BookingTransactions an den Webservice
    /// </summary>
    [Description("Sende alle BookingTransactions")]
    [Serializable()]
    public class WsSendLocalBookingTransactions : WsSendLocalNonItems
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
