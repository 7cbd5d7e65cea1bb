/*
 * SOAP-only web service action that releases the picklist orders PicklistOrderWhere matches. It
 * requires at least one order, may ask for confirmation worded for one or several orders, and then
 * runs an optional authentication action list. Each order is released through the SOAP call inside
 * WsBaseGet, and an optional new status is written to both the order object and the local table.
 * The first order whose call reports failure ends the action with false; orders released before it
 * stay released.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [SoapOnlyWsAction()]
    public class WsReleasePicklistOrders : WsAction
    {
        public string PicklistOrderWhere;   //Bedingung für die Kommissionierungsaufträge, die freigegeben werden sollen
        public bool AskUserBeforeRelease = true;
        public int? AuthenticationActionListId;
        public string NewOrderStatus;

        public override bool Perform()
        {
            List<CsPicklistOrder> picklistOrders = DataAccess.GetAll<CsPicklistOrder>(SmartUtil.ReplacePlaceholdersWithValues(PicklistOrderWhere));
            // An empty result counts as an error, not as a silent success.
            if (picklistOrders.Count == 0)
                throw new ZalraRixException("Kein Auftrag ausgewählt!");

            if (AskUserBeforeRelease)
            {
                string question = picklistOrders.Count == 1 ? "Auftrag wirklich wieder freigeben?" : "Aufträge wirklich wieder freigeben?";
                var result = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog(question, "lang:question").Result;
                if (result == EMessageBoxResult.No)
                    return false;
            }

            // Authentication runs after the question, so the user confirms first; a null or
            // non-positive id skips it.
            if (AuthenticationActionListId > 0)
            {
                bool authenticated = SmartUtil.CurrentSmartForm.PerformActionList((int)AuthenticationActionListId, "Authentication", ActionList.IsProjectActionList).Result;
                if (!authenticated)
                    return false;
            }

            foreach (CsPicklistOrder order in picklistOrders)
            {
                // WsBaseGet runs the lambda for one order; when it returns false, the remaining
                // orders are not processed.
                if (!SmartUtilWs.WsBaseGet(this, () =>
                 {
                     // With REST configured, the release is rejected only when
                     // ThrowExceptionIfWebserviceTypeNotAvailable is set; otherwise the SOAP call
                     // is still made.
                     if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST)
                     {
                         if (SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                             throw new WebserviceNotImplementedException();
                     }

                     SmartUtilWsSOAP.WsReleasePicklistOrder(order.WsId);
                     if (!string.IsNullOrEmpty(NewOrderStatus))
                     {
                         order.Status = NewOrderStatus;
                         // The status is escaped by doubling single quotes, so A'B becomes A''B,
                         // before it goes into the UPDATE statement.
                         DataAccess.SendSqlWithoutResult(typeof(CsPicklistOrder), $"UPDATE cspicklistorder SET status = '{NewOrderStatus.Replace("'", "''")}' WHERE id = {order.Id}");
                     }

                     return true;
                 }, false, Cancelable, "Der Auftrag konnte nicht wieder freigegeben!"))
                    return false;
            }

            return true;
        }

    }
}
