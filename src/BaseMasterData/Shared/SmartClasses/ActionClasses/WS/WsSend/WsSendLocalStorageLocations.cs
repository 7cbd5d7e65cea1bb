/*
 * Marked SOAP-only, this action sends all local storage locations. It blocks on WsSendLocal and
 * returns its result.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
	[Serializable]
	[SoapOnlyWsAction]
	[Description("Sende alle Lagerplätze")]
	public class WsSendLocalStorageLocations : WsSendLocalNonItems
	{
		public override bool Perform()
		{
			return SmartUtilWs.WsSendLocal(this).Result;
		}
	}
}
