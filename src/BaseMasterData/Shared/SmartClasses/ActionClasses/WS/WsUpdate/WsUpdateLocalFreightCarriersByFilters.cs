/*
 * Refreshes local freight carriers through the REST helper, passing this action with its filter
 * and progress settings. ErrorEmptyResult, set in the constructor, is forwarded to WsUpdateLocal
 * as the empty-result message, and DataExists checks CsFreightCarrier with no where clause. The
 * delegate throws WebserviceNotImplementedException for a SOAP configuration when
 * ThrowExceptionIfWebserviceTypeNotAvailable is set.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [System.Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalFreightCarriersByFilters : WsUpdateLocalByFilters
    {
        public WsUpdateLocalFreightCarriersByFilters()
        {
            ProgressBarTitle = "Lieferanten";
            ErrorEmptyResult = "Keine Lieferanten gefunden!";
        }

        public override bool Perform()
        {
            bool DataExists()
            {
                return DataAccess.Exists(typeof(CsFreightCarrier), null);
            }

            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                if(SmartUtil.ProjectConfig.Webservice == Enums.EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsREST.WsUpdateLocalFreightCarriersByFilters(this);
            }, DataExists, ErrorEmptyResult, "Die Übertragung der Lieferanten war nicht erfolgreich!");
        }
    }
}
