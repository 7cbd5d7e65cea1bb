/*
 * Refreshes local container types through the REST helper, which receives this action with its
 * filter settings. The constructor stores German texts for the progress title and
 * ErrorEmptyResult, while the WsUpdateLocal call passes null as its empty-result message.
 * DataExists queries CsContainerType with no where clause, and the delegate throws
 * WebserviceNotImplementedException for SOAP configurations when
 * ThrowExceptionIfWebserviceTypeNotAvailable is set.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [System.Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalContainerTypesByFilters : WsUpdateLocalByFilters
    {
        public WsUpdateLocalContainerTypesByFilters()
        {
            ProgressBarTitle= "Packstücktypen";
            ErrorEmptyResult = "Keine Packstücktypen gefunden!";
        }

        public override bool Perform()
        {
            bool DataExists()
            {
                return DataAccess.Exists(typeof(CsContainerType), null);
            }

            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                if(SmartUtil.ProjectConfig.Webservice == Enums.EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsREST.WsUpdateLocalContainerTypesByFilters(this);
            }, DataExists, null, "Die Übertragung der Packstücktypen war nicht erfolgreich!");
        }
    }
}
