using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Delivery transport orders of one tour; only offered over SOAP.
    /// </summary>
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalDeliveryTransportOrdersByTourNo : WsUpdateLocal
    {
        public string TourNo;

        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                // With REST configured, this throws only when
                // ThrowExceptionIfWebserviceTypeNotAvailable is set; otherwise the SOAP call still
                // runs.
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                {
                    throw new WebserviceNotImplementedException();
                }

                // The only argument is TourNo after placeholder replacement, and the request id
                // picks the transport order operation.
                return SmartUtilWsSOAP.GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalDeliveryTransportOrdersByTourNo, new List<string> { SmartUtil.ReplacePlaceholdersWithValues(TourNo) }, this);

            }, typeof(CsDeliveryTransportOrder), null, "Keine Aufträge gefunden!", "Die Übertragung der Aufträge war nicht erfolgreich!");
        }
    }
}
