using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Container transfer orders of one tour instance; only offered over SOAP.
    /// </summary>
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalContainerTransferOrdersByTourInstanceId : WsUpdateLocal
    {
        public string TourInstanceId;

        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                // With REST configured, this throws only when
                // ThrowExceptionIfWebserviceTypeNotAvailable is set; otherwise the SOAP request
                // goes out anyway.
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                {
                    throw new WebserviceNotImplementedException();
                }

                // The single argument is TourInstanceId with its placeholders replaced, and the
                // request id selects the SOAP operation.
                return SmartUtilWsSOAP.GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalContainerTransferOrdersByTourInstanceId, new List<string> { SmartUtil.ReplacePlaceholdersWithValues(TourInstanceId) }, this);

            }, typeof(CsContainerTransferOrder), null, "Keine Aufträge gefunden!", "Die Übertragung der Aufträge war nicht erfolgreich!");
        }
    }
}
