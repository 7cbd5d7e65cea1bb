/*
 * Asks the user to confirm, then resets the app, runs InitApp again, shows a success message and
 * restarts. Declining returns false, and a failed InitApp throws before any restart.
 */
using System;

using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class ResetApp : IBaseSAction
	{
		public override bool Perform()
		{
			// Result blocks until the dialog is answered, so the steps below run strictly in
			// order.
			EMessageBoxResult result = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("Soll die App wirklich zurückgesetzt werden? Alle Daten werden dabei gelöscht!", "Zurücksetzen?").Result;

			if (result != EMessageBoxResult.Yes)
			{
				return false;
			}

			// Reset App
			SmartUtil.CurrentSmartForm.ResetApp();

			if (!SmartUtil.CurrentSmartForm.InitApp().Result)
			{
				throw new ZalraRixException("Die App konnte nicht zurückgesetzt werden!");
			}

			// Wait keeps the restart from firing before the user dismisses the info dialog.
			SmartUtil.CurrentSmartForm.ShowInfoDialog("Die App wurde erfolgreich zurückgesetzt und wird nun neugestartet.", "lang:info", EBeep.GoodBeep).Wait();

			// Restart app and trigger app startup workflow
			SmartUtil.CurrentSmartForm.RestartApp();

			return true;
		}
	}
}
