using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// One inventory order by its number; only offered over SOAP.
    /// </summary>
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalInventoryOrderByNo : WsUpdateLocal
    {
        public string OrderNo;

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

                // The only argument is OrderNo after placeholder replacement, and the request id
                // selects lookup by number.
                return SmartUtilWsSOAP.GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalInventoryOrderByNo, new List<string> { SmartUtil.ReplacePlaceholdersWithValues(OrderNo) }, this);

            }, typeof(CsInventoryOrder), null, "Kein Auftrag gefunden!", "Die Übertragung des Auftrags war nicht erfolgreich!");
        }
    }
}
