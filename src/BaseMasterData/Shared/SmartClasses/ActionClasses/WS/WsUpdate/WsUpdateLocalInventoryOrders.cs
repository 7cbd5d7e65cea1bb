using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// All inventory orders; only offered over SOAP.
    /// </summary>
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalInventoryOrders : WsUpdateLocal
    {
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

                // The list is empty because this request carries no arguments.
                return SmartUtilWsSOAP.GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalInventoryOrders, new List<string>(), this);

            }, typeof(CsInventoryOrder), null, "Keine Aufträge gefunden!", "Die Übertragung der Aufträge war nicht erfolgreich!");
        }
    }
}
