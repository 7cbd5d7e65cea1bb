using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalPurchaseOrderById : WsUpdateLocal
    {
        /// <summary>
        /// Placeholders in the id are replaced before use. When it is null or empty,
        /// SmartUtil.CurrentOrder must be set, or the fallback fails.
        /// </summary>
        public string OrderId;

        public override bool Perform()
        {
            // Falls back to the current order's WsId when no id is given.
            string replacedOrderId = !String.IsNullOrEmpty(OrderId) ? SmartUtil.ReplacePlaceholdersWithValues(OrderId) : SmartUtil.CurrentOrder.WsId;

            // replacedOrderId is both the SOAP argument and the parameter of "WsId = ?", so
            // request and query use the same resolved id.
            return SmartUtilWs.WsUpdateLocal(this
                , delegate
                {
                    if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                        throw new WebserviceNotImplementedException();

                    return SmartUtilWsSOAP.WsUpdateLocalPurchaseOrderById(this, replacedOrderId);
                }
                , typeof(CsPurchaseOrder), "WsId = ?", "Kein Auftrag! Bitte Import durchführen."
                    , "Die Übertragung des Auftrags war nicht erfolgreich!", replacedOrderId);
        }
    }
}
