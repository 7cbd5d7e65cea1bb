/*
 * Marked SOAP-only, this action sends all local sales orders. It blocks on the shared WsSendLocal
 * helper and returns its result.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
	[Serializable]
	[SoapOnlyWsAction]
	[Description("Sende alle SalesOrders")]
	public class WsSendLocalSalesOrders : WsSendLocalOrders
	{
		public override bool Perform()
		{
			return SmartUtilWs.WsSendLocal(this).Result;
		}
	}
}
