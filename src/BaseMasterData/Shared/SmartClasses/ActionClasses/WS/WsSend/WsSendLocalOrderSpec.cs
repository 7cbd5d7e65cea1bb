using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle Orderspecs an den Webservice
    /// </summary>
    [RestOnlyWsAction()]
    [Serializable()]
    public class WsSendLocalOrderSpec : WsSendLocalNonItems
    {
        public override bool Perform()
        {
            // .Result waits synchronously for the send to complete.
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
