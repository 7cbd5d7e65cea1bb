/*
 * Marked REST-only, this action sends all local transfers. It blocks on the shared WsSendLocal
 * helper and returns its result.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
	[Serializable]
	[RestOnlyWsAction]
	[Description("Sende alle Transfers")]
	public class WsSendLocalTransfers : WsSendLocalCaptures
	{
		public override bool Perform()
		{
			return SmartUtilWs.WsSendLocal(this).Result;
		}
	}
}
