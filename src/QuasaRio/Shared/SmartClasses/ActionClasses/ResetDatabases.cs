/*
 * Optionally warns the user, then resets the master-data and/or data-capture databases as the two
 * flags select. Answering No returns false without changes.
 */
using System;

using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class ResetDatabases : IBaseSAction
	{
		public bool AskBeforeReset = true;

		public bool ResetMasterdata = true;

		public bool ResetDataCapture = true;

		public override bool Perform()
		{
			// question to abort
			if (AskBeforeReset)
			{
				EMessageBoxResult messageBoxResult = SmartUtil.CurrentSmartForm.ShowWarningQuestionDialog("lang:questionReallyResetDatabases", "lang:warning", EBeep.BadBeep).Result;

				if (messageBoxResult == EMessageBoxResult.No)
				{
					return false;
				}
			}

			// The two flags pass straight through, so with both false nothing is selected for
			// reset.
			SmartUtil.ResetDatabases(this.ResetMasterdata, this.ResetDataCapture, false);

			return true;
		}
	}
}
