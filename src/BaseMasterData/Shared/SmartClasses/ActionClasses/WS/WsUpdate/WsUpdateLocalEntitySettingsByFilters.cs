/*
 * Downloads entity settings over REST into local storage for one reference table. The same where
 * clause feeds both the REST download, which also receives TargetType, and the local existence
 * check on CsEntitySettings passed to WsUpdateLocal.
 */
using System;
using System.Security.Cryptography;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
	[Serializable]
	[RestOnlyWsAction]
	public class WsUpdateLocalEntitySettingsByFilters : WsUpdateLocalByFilters
	{
		public string TargetType;
		public string ReferenceTable;

        public WsUpdateLocalEntitySettingsByFilters()
        {
            this.ProgressBarTitle = "EntitySettings";
            this.ErrorEmptyResult = "Keine EntitySettings gefunden!";
        }
        public override bool Perform()
        {
            // Single quotes are doubled, so a value like O'Brien becomes 'O''Brien' in the SQL
            // literal; a null ReferenceTable gives referenceTable = ''.
            var where = $"referenceTable = '{ReferenceTable?.Replace("'", "''")}'";
            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                // A SOAP project with ThrowExceptionIfWebserviceTypeNotAvailable set throws here.
                if(SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable) { throw new WebserviceNotImplementedException(); }
                return SmartUtilWsREST.WsUpdateLocalEntitySettingsByFilters(this, TargetType, where);
            }, () =>
            {
                return DataAccess.Exists(typeof(CsEntitySettings), where);
            }, null, "Übertragung der EntitySettings nicht erfolgreich!");
        }
	}
}
