/*
 * Fetches one inventory instance by id from the SOAP webservice. The call runs inside
 * SmartUtilWs.WsBaseGet, which gets the action, the call as a delegate, the Cancelable setting and
 * a failure message, and Perform returns what WsBaseGet reports.
 */
using System;
using System.Security.Cryptography;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS
{
	[Serializable]
    [SoapOnlyWsAction]
	public class WsGetInventoryInstanceById : WsAction
	{
		public string InventoryInstanceId;

        public override bool Perform()
        {
            var id = SmartUtil.ReplacePlaceholdersWithValues(InventoryInstanceId);
            return (SmartUtilWs.WsBaseGet(this, () =>
            {
                // A REST project with ThrowExceptionIfWebserviceTypeNotAvailable set throws here
                // before any SOAP call is tried.
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable) { throw new WebserviceNotImplementedException(); }
                return SmartUtilWsSOAP.WsGetInventoryInstanceById(id);
            },false, Cancelable, "Die Übertragung der Inventurinstanz war nicht erfolgreich!"));
        }
	}
}
