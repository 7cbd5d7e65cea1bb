using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// All purchase orders; only offered over SOAP.
    /// </summary>
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalPurchaseOrders : WsUpdateLocal
    {
        /// <summary>
        /// Fetches over SOAP. Under a REST setting it throws only when
        /// ThrowExceptionIfWebserviceTypeNotAvailable is set; otherwise the SOAP call still runs.
        /// </summary>
        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                {
                    throw new WebserviceNotImplementedException();
                }

                return SmartUtilWsSOAP.GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalPurchaseOrders, new List<string>(), this);

            }, typeof(CsPurchaseOrder), null, "Keine Aufträge gefunden!", "Die Übertragung der Aufträge war nicht erfolgreich!");
        }
    }
}
