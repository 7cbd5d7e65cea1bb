/*
 * Print action for inventory items, marked SOAP-only. Perform passes itself with its inherited
 * print settings to SmartUtilWs.WsPrintLocalItems and returns that result.
 */
using System;
using System.Security.Cryptography;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsPrint
{
	[Serializable]
    [SoapOnlyWsAction]
	public class WsPrintInventoryItems : WsPrintLocalItems
	{
        public override bool Perform()
        {
            return SmartUtilWs.WsPrintLocalItems(this);
        }
	}
}
