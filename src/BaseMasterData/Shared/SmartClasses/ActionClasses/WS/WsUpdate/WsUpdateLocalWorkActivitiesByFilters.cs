/*
 * Loads all work activities from the REST webservice without filters through
 * SmartUtilWs.WsUpdateLocal. DataExists accepts any CsWorkActivity row. Unlike most siblings, the
 * action's own ErrorEmptyResult is passed as the empty-result message.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalWorkActivitiesByFilters : WsUpdateLocalByFilters
    {
        public WsUpdateLocalWorkActivitiesByFilters()
        {
            // Literal texts; ErrorEmptyResult is also handed to WsUpdateLocal below as the
            // empty-result message.
            ProgressBarTitle = "Tätigkeiten";
            ErrorEmptyResult = "Keine Tätigkeiten gefunden!";
        }

        public override bool Perform()
        {
            return
                SmartUtilWs.WsUpdateLocal(this
                    , delegate
                    {
                        // A SOAP configuration aborts only when
                        // ThrowExceptionIfWebserviceTypeNotAvailable is set.
                        if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP &&
                            SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                            throw new WebserviceNotImplementedException();
                        // No filter arguments are built; the REST helper receives only this
                        // action.
                        return SmartUtilWsREST.WsUpdateLocalWorkActivitiesByFilters(this);
                    }
                    , DataExists
                    , ErrorEmptyResult, "Die Übertragung der Tätigkeiten war nicht erfolgreich!");
        }

        /// <summary>
        /// Any stored work activity counts as found, since no condition is applied.
        /// </summary>
        bool DataExists()
        {
            return DataAccess.Exists(typeof(CsWorkActivity));
        }
    }
}
