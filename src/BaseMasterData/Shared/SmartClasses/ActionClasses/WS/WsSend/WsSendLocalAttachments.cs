/*
 * Sends local attachments: Perform gives this instance, carrying the WsSendLocalNonItems and
 * WsSendLocal settings, to SmartUtilWs.WsSendLocal and returns the Result of that call.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen Attachments an den Webservice
    /// </summary>
    [Description("Sende alle lokalen Attachments an den Webservice")]
    [Serializable()]
    public class WsSendLocalAttachments : WsSendLocalNonItems
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
