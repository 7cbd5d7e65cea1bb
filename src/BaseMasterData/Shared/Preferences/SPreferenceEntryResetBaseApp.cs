/*
 * A settings button that, after the user confirms, resets the app and waits for its initialization
 * to finish. It then opens the activation page with every other page closed.
 */
using AndroidCommon;
using AndroidCommon.Activities;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.Preferences
{
	[Serializable]
	public class SPreferenceEntryResetBaseApp : SButtonPreferenceEntry
	{
		public SPreferenceEntryResetBaseApp()
		{
			Title = "lang:popupResetApp";
			ButtonClickedAction = () =>
			{
				var sform = SmartUtil.CurrentSmartForm;
				// .Result blocks the click handler until the dialog is answered. Only an explicit
				// No stops the reset; any other answer proceeds.
				var messageBoxResult = sform.ShowImportantQuestionDialog("lang:questionReallyResetBaseApp", "lang:questionReallyResetBaseAppCaption").Result;
				if (messageBoxResult == EMessageBoxResult.No)
				{
					return;
				}

				SmartUtil.ResetApp();
				SmartUtil.CurrentSmartForm.InitApp().Wait();
				SmartStartAppActivity.ShowActivationPage = true;

                var gotoPageAktion = new GotoPageByTypeName
				{
					TypeName = typeof(ActivationActivity).FullName,
					CloseOtherPages = true
				};
				gotoPageAktion.Perform();
			};
		}
	}
}
