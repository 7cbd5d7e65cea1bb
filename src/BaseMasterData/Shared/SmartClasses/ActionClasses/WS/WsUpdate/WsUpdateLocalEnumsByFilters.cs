using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Loads the enums of one group, or of all groups when no group is given.
    /// </summary>
    [Serializable]
    public class WsUpdateLocalEnumsByFilters : WsUpdateLocalByFilters
    {
        public string EnumGroupWsId;

        public WsUpdateLocalEnumsByFilters()
        {
            ProgressBarTitle = "Enums";
            ErrorEmptyResult = "Keine Enums gefunden!";
        }

        public override bool Perform()
        {
            // Resolved once, so the REST filter, the SOAP call and the local existence check all
            // use the same group id.
            string enumGroupWsId = SmartUtil.ReplacePlaceholdersWithValues(EnumGroupWsId);

            List<string> whereConditions = new List<string>();
            List<CustomFilter> customFilters = new List<CustomFilter>();
            // Adds a condition on EnumGroupWsId to the where list and a custom filter on the REST
            // field enumGroup.id.
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsEnum), nameof(CsEnum.EnumGroupWsId)), enumGroupWsId, whereConditions, customFilters, "=", "enumGroup.id");
            string where = string.Join(" AND ", whereConditions);
            // Only the first custom filter is passed on; the AND join of no conditions yields an
            // empty where clause.
            CustomFilter customFilter = customFilters.Count > 0 ? customFilters[0] : null;

            // The existence check afterwards reuses the same where clause against the local CsEnum
            // rows.
            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                switch (SmartUtil.ProjectConfig.Webservice)
                {
                    case EWebservice.REST:
                        return SmartUtilWsREST.WsUpdateLocalEnumsByFilters(this, where, customFilter);
                    // Any configured value other than REST falls through to the SOAP call.
                    default: //EWebservice.SOAP
                        return SmartUtilWsSOAP.WsUpdateLocalEnumsByFilters(enumGroupWsId);
                }
            }, () => DataAccess.Exists(typeof(CsEnum), where), "Keine Enums! Bitte Import durchführen.", "Die Übertragung der Enums war nicht erfolgreich!");
        }
    }
}
