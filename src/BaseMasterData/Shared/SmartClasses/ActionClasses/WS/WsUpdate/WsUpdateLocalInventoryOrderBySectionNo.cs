using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// The inventory order of one section; only offered over SOAP.
    /// </summary>
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalInventoryOrderBySectionNo : WsUpdateLocal
    {
        public string SectionNo;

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

                // The only argument is SectionNo after placeholder replacement, and the request id
                // selects lookup by section.
                return SmartUtilWsSOAP.GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalInventoryOrderBySectionNo, new List<string> { SmartUtil.ReplacePlaceholdersWithValues(SectionNo) }, this);

            }, typeof(CsInventoryOrder), null, "Kein Auftrag gefunden!", "Die Übertragung des Auftrags war nicht erfolgreich!");
        }
    }
}
