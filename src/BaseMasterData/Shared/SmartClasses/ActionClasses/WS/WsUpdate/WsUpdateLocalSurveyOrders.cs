using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Survey orders are only offered over SOAP; under REST the action throws only when
    /// ThrowExceptionIfWebserviceTypeNotAvailable is set, otherwise it calls SOAP anyway.
    /// </summary>
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalSurveyOrders : WsUpdateLocal
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                {
                    throw new WebserviceNotImplementedException();
                }

                return SmartUtilWsSOAP.GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalSurveyOrders, new List<string>(), this);

            }, typeof(CsSurveyOrder), null, "Keine Umfragen gefunden!", "Die Übertragung der Umfragen war nicht erfolgreich!");
        }
    }
}
