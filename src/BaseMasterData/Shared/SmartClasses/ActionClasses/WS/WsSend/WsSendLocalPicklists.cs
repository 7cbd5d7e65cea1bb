/*
 * Sends local picklists through SmartUtilWs.WsSendLocal. The extra
 * SetPicklistConcurrentFinishedTrue flag defaults to false and goes along as part of the passed
 * instance.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen Picklists an den Webservice
    /// </summary>
    [Description("Sende alle Picklists")]
    [Serializable()]
    public class WsSendLocalPicklists : WsSendLocalCaptures
    {
        public bool SetPicklistConcurrentFinishedTrue;

        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
