/*
 * Wires the developer-mode and related entries of a PreferenceFragment partial class to their
 * actions. SmartFormPreferenceSetup looks up preferences by key through the activity's preference
 * manager. It then attaches click and change handlers that rebuild the preference activity, write
 * the app preferences to a file, switch the login mode, reset the app or lift the write protection
 * on camera-scan keys. The developer category is shown only while the stored developerModeActive
 * flag is true. Three helpers tie the Enabled state of dependent entries to a switch and, in
 * expert mode, to a selection, and ShowAppHelpPage opens a help dialog.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Preferences;
using BaseMasterData.Shared.Enums;

namespace AndroidCommon.Activities
{
	public partial class PrefFragment : PreferenceFragment, ISharedPreferencesOnSharedPreferenceChangeListener
	{
		#region DevloperScreen

		/// <summary>
		/// All lookups use FindPreference, which returns null for a key that is not in the
		/// preference hierarchy, so each key used here must exist before its handler is attached.
		/// </summary>
		private void SmartFormPreferenceSetup()
		{
			// The category is kept in a local so it can be removed from the main screen right away
			// and added back at the end of setup, or removed again when developer mode is ended.
			var developerModeCategory = (PreferenceCategory)preferenceActivity.AndroidPreferenceManager.FindPreference("developerModeCategory");

			PreferenceScreen mainScreen = PreferenceScreen;
			// Null until the end of setup. The handler that dismisses its dialog captures the
			// variable rather than its value, so at click time it sees the screen assigned further
			// down.
			PreferenceScreen developerModeScreen = null;

			// Damit der Screen *sofort* neu aufgebaut wird nach dem Umschalten des Schreibschutzes.
			void RecreateScreen()
			{
				// Starting a fresh SmartPreferenceActivity and finishing the current one replaces
				// the screen; the new activity receives ShowSlideAnimation as false.
				var intent = new Intent(preferenceActivity, typeof(SmartPreferenceActivity));
				intent.PutExtra("ShowSlideAnimation", false);
				preferenceActivity.StartActivity(intent);
				preferenceActivity.Finish();
			}

			((PreferenceGroup)mainScreen).RemovePreference(developerModeCategory);
			var testPref1 = preferenceActivity.AndroidPreferenceManager.FindPreference("testPref1");
			testPref1.PreferenceClick += delegate (object sender, Preference.PreferenceClickEventArgs args) {
				RecreateScreen();
			};
			var testPref2 = preferenceActivity.AndroidPreferenceManager.FindPreference("testPref2");
			testPref2.PreferenceClick += delegate (object sender, Preference.PreferenceClickEventArgs args) {
				// The file goes into a preferences folder under the app root, and the toast shows
				// the full path built with Path.Combine, for example
				// <root>/preferences/preferences_output.txt.
				var preferenceFilesDir = BaseMasterData.Shared.Util.SmartUtil.AppRootDir + "/preferences";

				var filename = "preferences_output.txt";
				BaseMasterData.Shared.Util.SmartUtil.WriteAppPreferencesToFile(preferenceFilesDir, filename);

				preferenceActivity.ShowToast(
					"Die Datei wurden hier abgelegt: " + System.IO.Path.Combine(preferenceFilesDir, filename), EToastLength.Long);
				preferenceActivity.PlayBeep(EBeep.GoodBeep);
			};
			var restartPref = preferenceActivity.AndroidPreferenceManager.FindPreference("restart_key");
			restartPref.PreferenceClick += delegate (object sender, Preference.PreferenceClickEventArgs args) {
				RecreateScreen();
			};

			var changeLoginModePref = preferenceActivity.AndroidPreferenceManager.FindPreference("authLoginMode");
			// Handled is set before the first await because an async handler hands control back at
			// that point. False keeps the switch from storing its boolean; the same key gets the
			// LoginMode name instead, so true stores "Password".
			changeLoginModePref.PreferenceChange += async delegate (object sender, Preference.PreferenceChangeEventArgs args) {
				args.Handled = false;
				var loginMode = (bool)args.NewValue ? LoginMode.Password : LoginMode.None;
				preferenceActivity.SetPrefValue("authLoginMode", loginMode.ToString());
				await preferenceActivity.ShowInfoDialog(
					"Der Login wurde erfolgreich geändert. Die App wird nun neugestartet.", "Info");
				// The restart happens only after the awaited info dialog has been closed.
				preferenceActivity.RestartApp();
			};

			var resetPref = preferenceActivity.AndroidPreferenceManager.FindPreference("reset_key");
			resetPref.PreferenceClick += async delegate (object sender, Preference.PreferenceClickEventArgs args) {
				// Only an explicit Yes continues with the reset.
				var question = await preferenceActivity.ShowImportantQuestionDialog("Soll die App wirklich zurückgesetzt werden? Alle Daten werden dabei gelöscht!", "Zurücksetzen?");
				if (question != EMessageBoxResult.Yes)
				{
					return;
				}

				preferenceActivity.ShowWaitingCursor();
				// ResetApp runs on a thread-pool thread so the UI thread is not blocked while the
				// waiting cursor is shown; the cursor is hidden after it returns.
				await Task.Run(() => preferenceActivity.ResetApp());
				preferenceActivity.HideWaitingCursor();

				await preferenceActivity.ShowInfoDialog(
					"Die App wurde erfolgreich zurückgesetzt und wird nun neugestartet.", "Info");

				preferenceActivity.RestartApp();
			};

			var continueWithoutResetPref = preferenceActivity.AndroidPreferenceManager.FindPreference("continueWithoutResetPref");
			continueWithoutResetPref.PreferenceClick += async delegate (object sender, Preference.PreferenceClickEventArgs args) {
				var question = await preferenceActivity.ShowQuestionDialog("Entwicklermodus wirklich aufheben? (Achtung: Einstellungen werden nicht automatisch zurückgesetzt!)", "lang:question", beepType: EBeep.NeutralBeep);
				// Only an explicit No aborts; any other result ends developer mode.
				if (question == EMessageBoxResult.No)
				{
					return;
				}

				// Clearing the flag, removing the category and dismissing the nested screen's
				// dialog leave the main screen without developer entries. No other setting is
				// changed.
				preferenceActivity.SetPrefValue("developerModeActive", false);
				((PreferenceGroup)mainScreen).RemovePreference(developerModeCategory);
				developerModeScreen.Dialog.Dismiss();
			};

			var changeCameraLicencePref = preferenceActivity.AndroidPreferenceManager.FindPreference("changeCameraLicence");
			changeCameraLicencePref.PreferenceChange += async delegate (object sender, Preference.PreferenceChangeEventArgs args)
			{
				// Only switching on is intercepted; nothing is done here when the new value is
				// false.
				if (Convert.ToBoolean(args.NewValue))
				{
					// The switch is kept from storing true and is set back to "false" before any
					// await, so it stays off unless the user confirms.
					args.Handled = false;
					SetPreferenceValue(changeCameraLicencePref, "false");

					// The dialog task is started here and awaited in the condition below.
					var question = preferenceActivity.ShowImportantQuestionDialog("Soll der Schreibschutz für die Kamera-Scan AppKeys wirklich aufgehoben werden? Die aktuell hinterlegten Keys werden dabei verworfen!", caption: "Achtung");
					if (await question == EMessageBoxResult.Yes)
					{
						// On Yes, the three key preferences are emptied, the switch is set to
						// "true" and the screen is rebuilt.
						preferenceActivity.SetPrefValue("cortexAppKey", "");
						preferenceActivity.SetPrefValue("cortexCustomerId", "");
						preferenceActivity.SetPrefValue("scanditAppKey", "");
						SetPreferenceValue(changeCameraLicencePref, "true");
						RecreateScreen();
					}
				}
			};

			developerModeScreen = (PreferenceScreen)preferenceActivity.AndroidPreferenceManager.FindPreference("developerModeScreen");

			// Re-adds the category removed at the start only when the stored flag is true; the
			// default is false.
			if (preferenceActivity.GetPrefValue<bool>("developerModeActive", false))
			{
				((PreferenceGroup)mainScreen).AddPreference(developerModeCategory);
			}
		}

		/// <summary>
		/// Only attaches change handlers. The Enabled states are recomputed when one of the two
		/// entries changes, not at setup.
		/// </summary>
		private void SetupStagingStorageLocationPreferences(bool isExpert, Preference prefStagingStorageLocationCaptureEnabled,
			Preference prefStagingStorageLocations, Preference prefStorageLocationTypeId, Preference prefCustomWhere)
		{
			// The locations entry follows the capture switch. In expert mode the type-id and
			// custom-where entries are enabled only when capture is on and the matching kind is
			// selected; with capture on and CustomWhere selected, only custom-where of the two is
			// enabled. Outside expert mode both are left unchanged.
			void UpdateStagingStorageLocationPreferences(bool stagingStorageLocationCaptureEnabled, EStorageLocations stagingStorageLocations)
			{
				prefStagingStorageLocations.Enabled = stagingStorageLocationCaptureEnabled;
				if (isExpert)
				{
					prefStorageLocationTypeId.Enabled = stagingStorageLocationCaptureEnabled && stagingStorageLocations == EStorageLocations.StorageLocationTypeId;
					prefCustomWhere.Enabled = stagingStorageLocationCaptureEnabled && stagingStorageLocations == EStorageLocations.CustomWhere;
				}
			}

			// A change event carries only the changed value, so the other input comes from stored
			// preferences: here the locations value, with All as the default.
			prefStagingStorageLocationCaptureEnabled.PreferenceChange += delegate (object sender, Preference.PreferenceChangeEventArgs args)
			{
				UpdateStagingStorageLocationPreferences(Convert.ToBoolean(args.NewValue),
					preferenceActivity.GetPrefValue<EStorageLocations>(prefStagingStorageLocations.Key, EStorageLocations.All));
			};
			// Here the other input is the stored capture flag, false by default. The new value is
			// parsed by name with Enum.Parse, which throws for a name that is not an
			// EStorageLocations member.
			prefStagingStorageLocations.PreferenceChange += delegate (object sender, Preference.PreferenceChangeEventArgs args)
			{
				UpdateStagingStorageLocationPreferences(preferenceActivity.GetPrefValue<bool>(prefStagingStorageLocationCaptureEnabled.Key, false),
					(EStorageLocations)Enum.Parse(typeof(EStorageLocations), args.NewValue.ToString()));
			};
		}

		private void SetupPartialFinishOrderPreferences(bool isExpert, Preference prefPartialFinishOrder, Preference prefSafeguardPartialFinishOrderEnabled,
			Preference prefGotoOrderSelectionPageAfterPartialFinish, Preference safeguardPartialFinishOrder)
		{
			// The go-to-selection entry follows partial finish, and the safeguard entry also does,
			// but only in expert mode.
			void SetPartialFinishOrderPreferencesEnabled(bool partialFinishOrderEnabled)
			{
				prefGotoOrderSelectionPageAfterPartialFinish.Enabled = partialFinishOrderEnabled;
				if (isExpert)
				{
					safeguardPartialFinishOrder.Enabled = partialFinishOrderEnabled;
				}
			}

			// This switch also sets safeguardPartialFinishOrder.Enabled, regardless of isExpert,
			// so whichever of the two switches changed last decides that state.
			prefSafeguardPartialFinishOrderEnabled.PreferenceChange += delegate (object sender, Preference.PreferenceChangeEventArgs args)
			{
				safeguardPartialFinishOrder.Enabled = Convert.ToBoolean(args.NewValue);
			};
			prefPartialFinishOrder.PreferenceChange += delegate (object sender, Preference.PreferenceChangeEventArgs args)
			{
				SetPartialFinishOrderPreferencesEnabled(Convert.ToBoolean(args.NewValue));
			};
		}

		/// <summary>
		/// The max-orders entry is enabled exactly while multi-order processing is on, and it is
		/// updated only when that switch changes.
		/// </summary>
		private void SetupMultiOrderProcessingPreferences(Preference prefMultiOrderProcessing, Preference multiOrderProcessingMaxOrders)
		{
			void SetMultiOrderProcessingPreferencesEnabled(bool multiOrderPocessing)
			{
				multiOrderProcessingMaxOrders.Enabled = multiOrderPocessing;
			}

			prefMultiOrderProcessing.PreferenceChange += delegate (object sender, Preference.PreferenceChangeEventArgs args)
			{
				SetMultiOrderProcessingPreferencesEnabled(Convert.ToBoolean(args.NewValue));
			};
		}

		private void ShowAppHelpPage()
		{
			// Uses the bottom-sheet dialog style and the help page layout. The toolbar navigation
			// button and the mail, call and post buttons all close the dialog.
			var dialog = new Dialog(this.preferenceActivity, Resource.Style.PrefBottomSheetDialogStyle);
			dialog.SetContentView(Resource.Layout.PrefAppHelpPage);
			var helpToolbar = dialog.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
			helpToolbar.NavigationClick += (sender, args) => dialog.Dismiss();
			dialog.FindViewById(Resource.Id.mailSupport_Btn).Click += delegate
			{
				dialog.Dismiss();
			};
			dialog.FindViewById(Resource.Id.callSupport_Btn).Click += delegate
			{
				dialog.Dismiss();
			};
			dialog.FindViewById(Resource.Id.postSupport_Btn).Click += delegate
			{
				dialog.Dismiss();
			};
			dialog.Show();
		}

		#endregion DevloperScreen
	}
}
