/*
 * Sends local delivery transports, SOAP-only, through SmartUtilWs.WsSendLocal. Its added
 * SetOnlyIdForShipment flag defaults to false and is handed over only inside this instance, whose
 * Result Perform returns.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen DeliveryTransports an den Webservice
    /// </summary>
    [Description("Sende alle DeliveryTransports")]
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsSendLocalDeliveryTransports : WsSendLocalCaptures
    {
        public bool SetOnlyIdForShipment;

        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
