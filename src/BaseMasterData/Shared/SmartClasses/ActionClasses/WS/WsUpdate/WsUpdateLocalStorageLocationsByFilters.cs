/*
 * Fetches storage locations filtered by optional bin code and storage location type id, then
 * checks the local store for matching rows. Placeholders are resolved first. Each value then goes
 * through SmartUtilWsREST.AddCustomFilterAndWhere, which fills a list of SQL conditions and a list
 * of REST CustomFilter entries. The joined where text and the combined filter are passed to the
 * REST fetch, and the same where text drives the local existence check after
 * SmartUtilWs.WsUpdateLocal runs the fetch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Webservice.REST;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    public class WsUpdateLocalStorageLocationsByFilters : WsUpdateLocalByFilters
    {
        public string StorageBinCode;
        public string StorageLocationTypeWsId;

        public WsUpdateLocalStorageLocationsByFilters()
        {
            ProgressBarTitle = "lang:storageBins";
            ErrorEmptyResult = "lang:errorNoStorageBinsFound";
        }

        public override bool Perform()
        {
            List<string> whereClauseConditions = new List<string>();
            List<CustomFilter> customFiltersListForSQLite = new List<CustomFilter>();
            string storageBinCode = SmartUtil.ReplacePlaceholdersWithValues(StorageBinCode);
            string storageLocationTypeWsId = SmartUtil.ReplacePlaceholdersWithValues(StorageLocationTypeWsId);

            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsStorageLocation), "storagebinCode"), storageBinCode, whereClauseConditions, customFiltersListForSQLite);
            // This call also passes "=" and the explicit filter path "storageLocationType.id" for
            // the REST side.
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsStorageLocation), "StorageLocationTypeWsId"), storageLocationTypeWsId, whereClauseConditions, customFiltersListForSQLite, "=", "storageLocationType.id");

            string where = string.Join(" AND ", whereClauseConditions);

            // No filters gives null, one filter has no list condition, and two filters are
            // combined with "AND".
            CustomFilter customFilterForSQLite = customFiltersListForSQLite.Count <= 0 ? null : new CustomFilter
            {
                FilterListCondition = customFiltersListForSQLite.Count > 1 ? "AND" : null,
                Filters = customFiltersListForSQLite
            };

            bool success = SmartUtilWs.WsUpdateLocal(this, delegate
            {
                switch (SmartUtil.ProjectConfig.Webservice)
                {
                    case EWebservice.REST:
                        return SmartUtilWsREST.WsUpdateLocalStorageLocationsByFilters(this, where, customFilterForSQLite);
                    default: //EWebservice.SOAP
                        // The SOAP call gets only the action and none of the prebuilt where text
                        // or filter.
                        return SmartUtilWsSOAP.WsUpdateLocalStorageLocationsByFilters(this);
                }

            }, delegate
            {
                // Same where text as the REST request, so the check matches the requested bin code
                // and type.
                return DataAccess.Exists(typeof(CsStorageLocation), where);

            }, null, "Die Übertragung der Lagerplätze war nicht erfolgreich!");

            return success;
        }
    }
}
