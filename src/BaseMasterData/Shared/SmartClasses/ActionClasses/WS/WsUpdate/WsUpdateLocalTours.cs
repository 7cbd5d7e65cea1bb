/*
 * Loads tours over SOAP through GetOrdersAndSync with the WsUpdateLocalTours request and an empty
 * list. Under REST with ThrowExceptionIfWebserviceTypeNotAvailable set, it throws
 * WebserviceNotImplementedException instead. CsTour is passed to SmartUtilWs.WsUpdateLocal in
 * place of a check delegate, together with the empty-data and failure messages.
 */
using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalTours : WsUpdateLocal
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                {
                    throw new WebserviceNotImplementedException();
                }

                return SmartUtilWsSOAP.GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalTours, new List<string>(), this);

            }, typeof(CsTour), null, "Keine Touren gefunden!", "Die Übertragung der Touren war nicht erfolgreich!");
        }
    }
}
