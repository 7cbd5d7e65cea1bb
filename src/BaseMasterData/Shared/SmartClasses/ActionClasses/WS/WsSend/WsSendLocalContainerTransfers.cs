/*
 * Sends local container transfers by handing this capture-settings instance to
 * SmartUtilWs.WsSendLocal and returning the Result it yields.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen ContainerTransfers an den Webservice
    /// </summary>
    [Description("Sende alle ContainerTransfers")]
    [Serializable()]
    public class WsSendLocalContainerTransfers : WsSendLocalCaptures
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
