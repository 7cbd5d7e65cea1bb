/*
 * Sends local inventories by passing this capture-settings instance to SmartUtilWs.WsSendLocal and
 * returning that call's Result.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen Inventorys an den Webservice
    /// </summary>
    [Description("Sende alle Inventories")]
    [Serializable()]
    public class WsSendLocalInventories : WsSendLocalCaptures
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
