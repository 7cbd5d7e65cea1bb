/*
 * Loads all settings from the REST webservice without filters and with IgnoreClient set.
 * SmartUtilWs.WsUpdateLocal runs the REST download and then DataExists, which looks for any
 * CsSetting row at all.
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
    public class WsUpdateLocalSettingsByFilters : WsUpdateLocalByFilters
    {
        public WsUpdateLocalSettingsByFilters()
        {
            ProgressBarTitle = "Settings";
            ErrorEmptyResult = "Keine Settings gefunden!";
            // Set true for settings only; the REST call receives this action and can read the
            // flag.
            IgnoreClient = true;
        }

        public override bool Perform()
        {
            return
                SmartUtilWs.WsUpdateLocal(this
                    , delegate
                    {
                        if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP &&
                            SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                            throw new WebserviceNotImplementedException();
                        // Only the action object is passed; no where string or custom filter is
                        // built for settings.
                        return SmartUtilWsREST.WsUpdateLocalSettingsByFilters(this);
                    }
                    , DataExists
                    , null, "Die Übertragung der Settings war nicht erfolgreich!");
        }

        /// <summary>
        /// Checks the whole CsSetting table without a condition, so any stored setting counts as
        /// found.
        /// </summary>
        bool DataExists()
        {
            return DataAccess.Exists(typeof(CsSetting));
        }
    }
}
