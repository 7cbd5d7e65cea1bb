/*
 * Loads all users from the REST webservice without filters through SmartUtilWs.WsUpdateLocal.
 * After the download, DataExists counts any CsUser row as success for the existence check.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalUsersByFilters : WsUpdateLocalByFilters
    {
        public WsUpdateLocalUsersByFilters()
        {
            ProgressBarTitle = "lang:users";
            ErrorEmptyResult = "lang:errorNoUsersFound";
        }

        /// <summary>
        /// Passes null as the empty-result message, and the transfer error as a lang: key.
        /// </summary>
        public override bool Perform()
        {
            return
                SmartUtilWs.WsUpdateLocal(this
                    , delegate
                    {
                        // Throws only when the project runs SOAP and
                        // ThrowExceptionIfWebserviceTypeNotAvailable is set.
                        if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP &&
                            SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                            throw new WebserviceNotImplementedException();
                        return SmartUtilWsREST.WsUpdateLocalUsersByFilters(this);
                    }
                    , DataExists, null, "lang:errorTransferUsersNotSuccessful");
        }

        /// <summary>
        /// Checks the whole CsUser table without a condition.
        /// </summary>
        bool DataExists()
        {
            return DataAccess.Exists(typeof(CsUser));
        }
    }
}
