using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// SOAP-only action that loads the picklist orders matching the filters, ordered by their
    /// priority. Status may be a list such as "(1,'2',null)".
    /// </summary>
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalPicklistOrdersByFiltersOrderedByPriority : WsUpdateLocalOrdersByFilters
    {
        public string PicklistOrderType;
        public string Status;
        public string OrderNo;
        public string RequestedPicklistOrderUser;
        /// <summary>
        /// Limits the orders to the client of the current client or user.
        /// </summary>
        public bool FilterClientWithCustomFilter;

        public WsUpdateLocalPicklistOrdersByFiltersOrderedByPriority()
        {
            PartLength = 20;
            ProgressBarMinimumCount = 10;
            ProgressBarTitle = "lang:picklistOrders";
        }

        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalPicklistOrdersByFiltersOrderedByPriority(this);
            }, typeof(CsPicklistOrder), null, "Kein Auftrag! Bitte Import durchführen.", "lang:errorTransferOrdersNotSuccessful");
        }
    }
}
