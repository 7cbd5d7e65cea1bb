using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Inventory orders of one store, of one inventory instance when InventoryInstanceId is given; only offered over SOAP.
    /// </summary>
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalInventoryOrdersByInventoryInstanceIdAndStoreNo : WsUpdateLocal
    {
        public string InventoryInstanceId;
        public string StoreNo;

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

                // The arguments are positional: instance id first, then store number. Both have
                // their placeholders replaced, so swapping them changes the query.
                return SmartUtilWsSOAP.GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalInventoryOrdersByInventoryInstanceIdAndStoreNo, new List<string> { SmartUtil.ReplacePlaceholdersWithValues(InventoryInstanceId), SmartUtil.ReplacePlaceholdersWithValues(StoreNo) }, this);

            }, typeof(CsInventoryOrder), null, "Keine Aufträge gefunden!", "Die Übertragung der Aufträge war nicht erfolgreich!");
        }
    }
}
