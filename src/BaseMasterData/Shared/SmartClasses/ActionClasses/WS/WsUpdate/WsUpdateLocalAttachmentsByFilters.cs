/*
 * Downloads attachments from the REST service into local storage, filtered by target type, target
 * WsId and title, and optionally only those with no export time. For each filter value,
 * AddCustomFilterAndWhere can add a CustomFilter for the request and a SQL condition for the local
 * table. The joined conditions drive both the REST download and the local existence check on
 * CsAttachment that WsUpdateLocal gets as its second delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
	[Serializable]
	[RestOnlyWsAction]
	public class WsUpdateLocalAttachmentsByFilters : WsUpdateLocalByFilters
    {
        public bool ExportTimeIsNull;
        public string TargetType;
        public string TargetWsId;
        public string Title;

        /// <summary>
        /// Sets the inherited progress bar title and empty-result error text for this action.
        /// </summary>
        public WsUpdateLocalAttachmentsByFilters()
        {
            this.ProgressBarTitle = "Anhänge";
            this.ErrorEmptyResult = "Keine Anhänge gefunden!";
        }
        public override bool Perform()
        {
            var targetTypeValue = SmartUtil.ReplacePlaceholdersWithValues(this.TargetType);
            var targetWsIdValue = SmartUtil.ReplacePlaceholdersWithValues(this.TargetWsId);
            var titleValue = SmartUtil.ReplacePlaceholdersWithValues(this.Title);

            List<string> sqlWhereConditions = new List<string>();
            List<CustomFilter> customFilters = new List<CustomFilter>();

            // Each call gets the CsAttachment property and its resolved value, and may append to
            // both lists that are passed in.
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsAttachment), nameof(CsAttachment.TargetType)), targetTypeValue, sqlWhereConditions, customFilters);
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsAttachment), nameof(CsAttachment.TargetWsId)), targetWsIdValue, sqlWhereConditions, customFilters);
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsAttachment), nameof(CsAttachment.Title)), titleValue, sqlWhereConditions, customFilters);

            if (ExportTimeIsNull)
            {
                // Added by hand because it tests for null instead of comparing with a value; the
                // remote property is exportTime and the local column is exporttime.
                customFilters.Add(new CustomFilter { Property = "exportTime", Operator = "is null" });
                sqlWhereConditions.Add("exporttime IS NULL");
            }

            // Conditions "a" and "b" give "a AND b"; with no conditions the where string is empty.
            var where = string.Join(" AND ", sqlWhereConditions);
            // No filters gives null, a single filter gets a wrapper with no list condition, and
            // two or more are joined with "AND".
            CustomFilter customFilter = customFilters.Count > 0 ? new CustomFilter
            {
                FilterListCondition = customFilters.Count > 1 ? "AND" : null,
                Filters = customFilters
            } : null;

            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                // A SOAP project with ThrowExceptionIfWebserviceTypeNotAvailable set throws before
                // the REST download.
                if(SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable) { throw new WebserviceNotImplementedException(); }
                return SmartUtilWsREST.WsUpdateLocalAttachmentsByFilters(this, where, customFilter);
            }, () =>
            {
                return DataAccess.Exists(typeof(CsAttachment), where);
            }, null, "Das Herunterladen der Anhänge war nicht erfolgreich!");
        }
    }
}
