/*
 * Loads the tracking history of one tracking code from the REST webservice. Perform builds an
 * equality filter on TrackingCodeRaw as a where string and a custom filter. It then passes a REST
 * download and a local DataAccess.Exists check on that where string to SmartUtilWs.WsUpdateLocal.
 * GetErrorEmptyResultMessage builds the empty-result text and puts the resolved tracking code into
 * it when a code is configured.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;
using System.Linq;
using System.Collections.Generic;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalProductTrackingHistoriesByFilters : WsUpdateLocalByFilters
    {
        /// <summary>
        /// Holds the configured text, which may contain placeholders; the override below and
        /// Perform both resolve it.
        /// </summary>
        public string TrackingCodeRaw;

        public WsUpdateLocalProductTrackingHistoriesByFilters()
        {
            ProgressBarTitle = "lang:trackingHistory";
            ErrorEmptyResult = "lang:errorNoTrackingHistoryFound";
        }

        public override string GetErrorEmptyResultMessage()
        {
            // With no tracking code configured, the key is returned as it stands, without
            // translation or formatting.
            if (string.IsNullOrEmpty(TrackingCodeRaw))
                return ErrorEmptyResult;
            string trackingCode = SmartUtil.ReplacePlaceholdersWithValues(TrackingCodeRaw);
            // The translated text is used as a format string with the resolved code as argument
            // {0}; for code "X1", "{0}" in the text becomes "X1".
            return string.Format(SmartUtil.Translate(ErrorEmptyResult, false), trackingCode);
        }

        public override bool Perform()
        {
            // Resolved separately from the message override, so each path reads the placeholders
            // at its own call time.
            string trackingCode = SmartUtil.ReplacePlaceholdersWithValues(TrackingCodeRaw);

            List<string> andWhere = new List<string>();
            List<CustomFilter> customFilters = new List<CustomFilter>();

            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsProductTrackingHistory), "TrackingCodeRaw"), trackingCode, andWhere, customFilters, "=");
            var where = String.Join(" AND ", andWhere);

            // One filter here, so the wrapper has no FilterListCondition.
            var customFilterList = customFilters.Count > 0 ? new CustomFilter() { FilterListCondition = customFilters.Count > 1 ? "AND" : null, Filters = customFilters, } : null;

            return
                SmartUtilWs.WsUpdateLocal(this
                    , delegate
                    {
                        // The SOAP guard throws only when the project also asks for exceptions on
                        // unavailable webservice types.
                        if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP &&
                            SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                            throw new WebserviceNotImplementedException();
                        return SmartUtilWsREST.WsUpdateLocalProductTrackingHistoriesByFilters(this, where, customFilterList);
                    }
                    , delegate { return DataAccess.Exists(typeof(CsProductTrackingHistory), where); }
                    , null, "Die Übertragung der Trackinghistorien war nicht erfolgreich!");
        }
        
    }
}
