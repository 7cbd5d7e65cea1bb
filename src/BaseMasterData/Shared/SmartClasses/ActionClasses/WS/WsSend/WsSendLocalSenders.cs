/*
 * Marked SOAP-only, this action sends all local senders. It blocks on the shared WsSendLocal
 * helper and returns its result.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
	[Serializable]
	[SoapOnlyWsAction]
	[Description("Sende alle Absender")]
	public class WsSendLocalSenders : WsSendLocalNonItems
	{
		public override bool Perform()
		{
			return SmartUtilWs.WsSendLocal(this).Result;
		}
	}
}
