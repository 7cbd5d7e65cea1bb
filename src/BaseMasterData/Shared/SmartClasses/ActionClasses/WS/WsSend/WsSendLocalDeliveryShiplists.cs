/*
 * Sends local delivery shiplists over the shared SmartUtilWs.WsSendLocal path. The class is marked
 * SOAP-only and adds SetOnlyIdForShipment, which reaches that routine only as a field of the
 * passed instance.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen DeliveryShiplists an den Webservice
    /// </summary>
    [Description("Sende alle DeliveryShiplists")]
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsSendLocalDeliveryShiplists : WsSendLocalCaptures
    {
        public bool SetOnlyIdForShipment;

        public override bool Perform()
        {
            return SmartUtilWs.WsSendLocal(this).Result;
        }
    }
}
