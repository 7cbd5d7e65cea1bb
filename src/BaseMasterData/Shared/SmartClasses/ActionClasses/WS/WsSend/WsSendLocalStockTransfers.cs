/*
 * Sends all local stock transfers through WsSendLocal, blocking for its result. The two flags
 * declared here are not read within this class.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
	[Serializable]
	[Description("Sende alle StockTransfers")]
	public class WsSendLocalStockTransfers : WsSendLocalCaptures
	{
		public bool SetStockTransferConcurrentFinishedTrue;
		public bool SendDummyItemIfCaptureIsEmpty;

		public override bool Perform()
		{
			return SmartUtilWs.WsSendLocal(this).Result;
		}
	}
}
