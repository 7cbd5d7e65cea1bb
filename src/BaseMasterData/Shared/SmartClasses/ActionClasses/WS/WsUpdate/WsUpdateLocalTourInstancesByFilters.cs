/*
 * Fetches planned tour instances, choosing one of three filter setups before the fetch. With a
 * TourInstanceWsId, only that instance is requested and checked locally. When
 * UseCustomTorbenixFilterOnFirstSync is set and the local table is empty, a nested status-and-date
 * filter is built for the REST request. Otherwise no filter is built. SmartUtilWs.WsUpdateLocal
 * then runs the REST or SOAP fetch and a local existence check on the where text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    public class WsUpdateLocalTourInstancesByFilters : WsUpdateLocalOrdersByFilters
    {
        public bool IgnoreBrokenTourInstances;
        /// <summary>
        /// IgnoreTemporaryTourInstances defaults to true. Perform does not read these flags
        /// directly, so their effect lies with the helpers that receive this action.
        /// </summary>
        public bool IgnoreTemporaryTourInstances = true;

        public bool UseCustomTorbenixFilterOnFirstSync;
        public string TourInstanceWsId;

        public WsUpdateLocalTourInstancesByFilters()
        {
            ProgressBarTitle = "Geplante Touren";
            ErrorEmptyResult = "Keine geplanten Touren gefunden!";
        }

        public override bool Perform()
        {
            List<string> whereClauseConditions = new List<string>();
            List<CustomFilter> customFiltersListForSQLite = new List<CustomFilter>();
            // where is only assigned in the TourInstanceWsId branch. In the other two branches,
            // the REST call and the local check receive null.
            string where = null;
            CustomFilter customFilterForSQLite = null;

            // Mit der TourInstanceWsId direkt nach der tourinstanz filtern (z.B. im Tour-Finish der HHT-App)
            if (!String.IsNullOrEmpty(TourInstanceWsId))
            {
                string tourInstanceWsId = SmartUtil.ReplacePlaceholdersWithValues(TourInstanceWsId);
                // The REST side filters on the remote "id" property, while the local condition
                // uses the wsId column with quotes doubled.
                CustomFilter customFilterForREST = new CustomFilter { Property = "id", Operator = "=", Value1 = tourInstanceWsId };
                customFiltersListForSQLite.Add(customFilterForREST);
                whereClauseConditions.Add("wsId = '" + tourInstanceWsId?.Replace("'", "''") + "'");

                where = string.Join(" AND ", whereClauseConditions);

                // This branch always holds exactly one filter, so the list condition stays null.
                customFilterForSQLite = customFiltersListForSQLite.Count <= 0 ? null : new CustomFilter
                {
                    FilterListCondition = customFiltersListForSQLite.Count > 1 ? "AND" : null,
                    Filters = customFiltersListForSQLite
                };
            }
            // Hier wird die Vorselektion mit dem tourStatus Filter angewendet (wichtig für große Datenmengen beim Tourstart: blocksize text length to big)
            else if (UseCustomTorbenixFilterOnFirstSync && DataAccess.IsTableEmpty(typeof(CsTourInstance)))
            {
                // Wenn noch nichts importiert wurde so der tourStatus filter nach zusätzlichen Regeln
                // Konkret: Nach Statustyp und Datumsbereich
                // Status != 10_150  (TourInstanceArchived)
                List<CustomFilter> customFiltersListForSQLite1 = new List<CustomFilter>();
                // This group has a single entry, TourStatus != "10_150", wrapped in its own AND
                // list.
                SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsTourInstance), "TourStatus"), "10_150", whereClauseConditions, customFiltersListForSQLite1, "!=");
                customFiltersListForSQLite.Add(new CustomFilter() { FilterListCondition = "AND", Filters = customFiltersListForSQLite1 });

                List<CustomFilter> filtersByTourStatus = new List<CustomFilter>();
                SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsTourInstance), "TourStatus"), "10_10", whereClauseConditions, filtersByTourStatus, "!=");
                // The date is yesterday formatted with a fixed midnight time part. The value 8
                // days back in the next group uses the same format.
                SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsTourInstance), "TourDate"), DateTime.Now.AddDays(-1).ToString("yyyy-MM-ddT00:00:00.000"), whereClauseConditions, filtersByTourStatus, ">");
                customFiltersListForSQLite.Add(new CustomFilter() { FilterListCondition = "OR", Filters = filtersByTourStatus });

                List<CustomFilter> filtersByDateRange = new List<CustomFilter>();

                SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsTourInstance), "TourStatus"), "10_0", whereClauseConditions, filtersByDateRange, "!=");
                SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsTourInstance), "TourDate"), DateTime.Now.AddDays(-8).ToString("yyyy-MM-ddT00:00:00.000"), whereClauseConditions, filtersByDateRange, ">");
                customFiltersListForSQLite.Add(new CustomFilter() { FilterListCondition = "OR", Filters = filtersByDateRange });
                // The result nests as AND[AND[AND{status != 10_150}, OR{status != 10_10, date >
                // yesterday}, OR{status != 10_0, date > eight days back}]]. A tour thus matches
                // when it is not 10_150, and is either not 10_10 or dated after yesterday, and is
                // either not 10_0 or dated within the last eight days.
                customFilterForSQLite = new CustomFilter() { FilterListCondition = "AND", Filters = new List<CustomFilter>() { new CustomFilter() { FilterListCondition = "AND", Filters = customFiltersListForSQLite } } };
            }

            bool success = SmartUtilWs.WsUpdateLocal(this, delegate
            {
                // Every webservice value except SOAP takes the REST path, which alone receives the
                // built filters.
                if (SmartUtil.ProjectConfig.Webservice != EWebservice.SOAP)
                {
                    return SmartUtilWsREST.WsUpdateLocalTourInstancesByFilters(this, where, customFilterForSQLite);
                }

                return SmartUtilWsSOAP.WsUpdateLocalTourInstancesByFilters(this);

            }, delegate
            {
                // With where null, this check runs on CsTourInstance without a condition.
                return DataAccess.Exists(typeof(CsTourInstance), where);

            }, null, "lang:errorTransferOrdersNotSuccessful");

            return success;
        }
    }
}
