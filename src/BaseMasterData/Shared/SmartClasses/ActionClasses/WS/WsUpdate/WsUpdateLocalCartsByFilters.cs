/*
 * Refreshes local carts through the REST helper, which receives this action with its inherited
 * filter and progress settings. The delegate throws WebserviceNotImplementedException only for a
 * SOAP configuration with ThrowExceptionIfWebserviceTypeNotAvailable set.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [System.Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalCartsByFilters : WsUpdateLocalByFilters
    {
        public WsUpdateLocalCartsByFilters()
        {
            ProgressBarTitle = "lang:carts";
            ErrorEmptyResult = "lang:errorNoCartsFound";
        }

        public override bool Perform()
        {
            // Local existence check handed to WsUpdateLocal in place of a type; it asks
            // DataAccess.Exists about CsCart with no where clause.
            bool DataExists()
            {
                return DataAccess.Exists(typeof(CsCart), null);
            }

            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                if(SmartUtil.ProjectConfig.Webservice == Enums.EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsREST.WsUpdateLocalCartsByFilters(this);
            }, DataExists, null, "lang:errorTransferCartsNotSuccessful");
        }
    }
}
