/*
 * Asks the REST webservice for a value from the number pool and, when OutputPref names a
 * preference, writes that value to it on the current form. The call runs inside
 * SmartUtilWs.WsBaseGet, and Perform returns WsBaseGet's result.
 */
using System;
using System.Data.Common;
using System.Security.Cryptography;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS
{
	[Serializable]
    [RestOnlyWsAction]
	public class WsGetNoPool : WsAction
	{
		public string OutputPref;
        public override bool Perform()
        {
            return (SmartUtilWs.WsBaseGet(this, () =>
            {
                // A SOAP project with ThrowExceptionIfWebserviceTypeNotAvailable set throws here,
                // so the REST call is never made.
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable) { throw new WebserviceNotImplementedException(); }
                var returnValue = SmartUtilWsREST.WsGetNoPool();
                // With OutputPref null or empty the value is fetched and then dropped, and the
                // delegate still returns true.
                if (!string.IsNullOrEmpty(OutputPref))
                {
                    SmartUtil.CurrentSmartForm.SetPrefValue(OutputPref, returnValue);
                }

                return true;
            },false, Cancelable));
        }
	}
}
