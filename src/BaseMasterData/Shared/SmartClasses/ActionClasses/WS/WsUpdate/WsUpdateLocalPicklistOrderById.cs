/*
 * Updates one or more picklist orders over SOAP, one webservice round per order id. OrderId is
 * resolved and split into ids, and each id gets its own SmartUtilWs.WsUpdateLocal call. That call
 * downloads through GetOrdersAndSync and checks CsPicklistOrder locally by OrderNo. The loop stops
 * at the first failed id.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalPicklistOrderById : WsUpdateLocal
    {
        public string OrderId;

        public override bool Perform()
        {
            string replacedOrderId = SmartUtil.ReplacePlaceholdersWithValues(OrderId);
            string[] orders;

            // A comma takes precedence, so "A,B;C" splits only at the comma and gives "A" and
            // "B;C".
            if (replacedOrderId.Contains(","))
            {
                orders = replacedOrderId.Split(',');
            }
            else if (replacedOrderId.Contains(";"))
            {
                orders = replacedOrderId.Split(';');
            }
            else
            {
                // Without separators the whole value is a single id, so the loop always runs at
                // least once.
                orders = new string[] { replacedOrderId };
            }

            bool result = false;

            foreach (string ord in orders)
            {
                // Quotes are stripped from each id but surrounding spaces are kept, so "'A1',
                // 'B2'" yields "A1" and " B2".
                string idReplaced = ord.Replace("'", "");
                // Each pass overwrites result, and the method returns the outcome of the last id
                // it processed.
                result = SmartUtilWs.WsUpdateLocal(this
                    , delegate
                    {
                        // This action is for SOAP, so here a REST configuration is the case that
                        // can throw.
                        if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST &&
                            SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                            throw new WebserviceNotImplementedException();

                        // Daten Laden

                        List<string> ids = new List<string>() { idReplaced };
                        // Only the current id goes into the request list, so each call syncs
                        // exactly one order.
                        return SmartUtilWsSOAP.GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalPicklistOrderById, ids, this);
                    }, typeof(CsPicklistOrder), "OrderNo = '" + idReplaced + "'", "Kein Auftrag! Bitte Import durchführen.", "Die Übertragung des Auftrags war nicht erfolgreich!");
                // A failed id ends the loop, and the ids after it are not requested.
                if (result == false)
                    break;
            }
            return result;

        }
    }
}
