/*
 * Print action for picklist items, marked SOAP-only. Perform hands the action and its inherited
 * filters and print settings to SmartUtilWs.WsPrintLocalItems and returns its result.
 */
using System;
using System.Security.Cryptography;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsPrint
{
	[Serializable]
    [SoapOnlyWsAction]
	public class WsPrintPicklistItems : WsPrintLocalItems
	{
        public override bool Perform()
        {
            return SmartUtilWs.WsPrintLocalItems(this);
        }
    }
}
