/*
 * Refreshes local departments through the REST helper, passing this action so the helper gets its
 * filter and progress settings. The guard inside the delegate throws
 * WebserviceNotImplementedException only for a SOAP configuration with
 * ThrowExceptionIfWebserviceTypeNotAvailable set; otherwise the REST call runs. DataExists checks
 * CsDepartment without a where clause, and null is passed as the empty-result message.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [System.Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalDepartmentsByFilters : WsUpdateLocalByFilters
    {
        public WsUpdateLocalDepartmentsByFilters()
        {
            ProgressBarTitle = "Abteilungen";
            ErrorEmptyResult = "Keine Abteilungen gefunden!";
        }

        public override bool Perform()
        {
            bool DataExists()
            {
                return DataAccess.Exists(typeof(CsDepartment), null);
            }

            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                if(SmartUtil.ProjectConfig.Webservice == Enums.EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsREST.WsUpdateLocalDepartmentsByFilters(this);
            }, DataExists, null, "Die Übertragung der Abteilungen war nicht erfolgreich!");
        }
    }
}
