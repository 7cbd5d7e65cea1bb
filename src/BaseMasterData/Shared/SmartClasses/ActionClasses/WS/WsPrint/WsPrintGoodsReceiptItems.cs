/*
 * Print action for goods receipt items. Perform passes the action, with the item and printer
 * filters and print settings it inherits from WsPrintLocalItems, to SmartUtilWs.WsPrintLocalItems
 * and returns that result.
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
	public class WsPrintGoodsReceiptItems : WsPrintLocalItems
	{
        public override bool Perform()
        {
            return SmartUtilWs.WsPrintLocalItems(this);
        }
    }
}
