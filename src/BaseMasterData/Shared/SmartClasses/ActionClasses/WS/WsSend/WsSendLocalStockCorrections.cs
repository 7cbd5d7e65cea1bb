/*
 * Sends all local stock corrections through the shared WsSendLocal helper, blocking on it and
 * returning its result.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
	[Serializable]
	[Description("Sende alle StockCorrections")]
	public class WsSendLocalStockCorrections : WsSendLocalCaptures
	{
		public override bool Perform()
		{
			return SmartUtilWs.WsSendLocal(this).Result;
		}
	}
}
