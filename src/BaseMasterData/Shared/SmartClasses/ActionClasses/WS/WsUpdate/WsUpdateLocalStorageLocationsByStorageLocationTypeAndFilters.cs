/*
 * Updates storage locations for a location type as a SOAP-only action. If the project uses REST
 * and ThrowExceptionIfWebserviceTypeNotAvailable is set, the fetch throws
 * WebserviceNotImplementedException. Otherwise the SOAP helper receives the whole action. No check
 * delegate or entity type is passed to SmartUtilWs.WsUpdateLocal; only the failure message is
 * given.
 */
using System;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalStorageLocationsByStorageLocationTypeAndFilters : WsUpdateLocalByFilters
    {
        public string LocationTypeWsId;

        public WsUpdateLocalStorageLocationsByStorageLocationTypeAndFilters()
        {
            ProgressBarTitle = "lang:storageBins";
            ErrorEmptyResult = "lang:errorNoStorageBinsFound";
        }

        public override bool Perform()
        {
            bool success = SmartUtilWs.WsUpdateLocal(this, delegate
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                {
                    throw new WebserviceNotImplementedException();
                }

                return SmartUtilWsSOAP.WsUpdateLocalStorageLocationsByStorageLocationTypeAndFilters(this);

            }, null, null, null, "Die Übertragung der Lagerplätze war nicht erfolgreich!");

            return success;
        }
    }
}
