/*
 * Optionally warns the user, then replaces the data-capture database with the file shipped in the
 * app assets. Only a No answer cancels, returning false.
 */
using System;

using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class ResetDatacaptureFileFromAssets : IBaseSAction
	{
		public bool AskBeforeReset = true;

		public override bool Perform()
		{
			// question to abort
			if (this.AskBeforeReset)
			{
				EMessageBoxResult messageBoxResult = SmartUtil.CurrentSmartForm.ShowWarningQuestionDialog("Soll die Datenbank wirklich zurückgesetzt werden? Alle erfassten Daten gehen verloren!", "lang:warning", EBeep.BadBeep).Result;

				if (messageBoxResult == EMessageBoxResult.No)
				{
					return false;
				}
			}

			SmartUtil.ResetDataCaptureFileFromAssets();

			return true;
		}
	}
}
