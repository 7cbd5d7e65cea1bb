/*
 * Base Android screen for the app's menus: it builds the options menu from the project
 * configuration and handles its selections, and it starts and stops shared background jobs
 * (import, web-service sending, dock check, auto logout, auto update). The job objects live in
 * static fields, so every menu screen works on the same instances. A null field means a start call
 * may create a new job. Resuming a screen starts the configured jobs and pausing it only pauses
 * the auto-logout check. Menu actions that leave the screen or need exclusive access first await
 * StopBackgroundThreads, which polls each job until it ends or a timeout passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.Core.Content;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using AndroidCommon.Threads;
using BaseMasterData.Shared.Util;
using Plugin.CurrentActivity;
using Xamarin.Essentials;

namespace AndroidCommon.Activities
{
	/// <summary>
	/// Abstract menu screen; the ConfigChanges flags make Android deliver these configuration
	/// changes to the running activity instead of recreating it, so rotation or keyboard changes
	/// keep the same instance and its dialogs.
	/// </summary>
	[Activity(Theme = "@style/CustomAppCompatMainMenuTheme", ConfigurationChanges = Android.Content.PM.ConfigChanges.Mcc | Android.Content.PM.ConfigChanges.Mnc | Android.Content.PM.ConfigChanges.Locale | Android.Content.PM.ConfigChanges.Touchscreen | Android.Content.PM.ConfigChanges.Keyboard | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Navigation | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.UiMode | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.SmallestScreenSize | Android.Content.PM.ConfigChanges.Density | Android.Content.PM.ConfigChanges.LayoutDirection | Android.Content.PM.ConfigChanges.FontScale)]
	public abstract class SmartMenuActivity : SmartActivity
	{
		/// <summary>
		/// Language item from the inflated menu resource; OnOptionsItemSelected compares the
		/// selected item against this reference.
		/// </summary>
		public IMenuItem MainMenuSelectLanguage;
		/// <summary>
		/// Root view of the screen; keyboard navigation looks up its child view with id 1 and
		/// treats that view's direct children as the menu nodes.
		/// </summary>
		public ViewGroup MainView;

		/// <summary>
		/// The job fields are static, so all menu screens share one instance of each job; null
		/// means the job has not been started, or was stopped or given up on after a timeout.
		/// </summary>
		public static BackgroundWsSending BackgroundWsSending;
		public static BackgroundImport BackgroundImport;
		public static BackgroundCheckAutoLogout BackgroundCheckAutoLogout;
		public static BackgroundCheckAutoUpdate BackgroundCheckAutoUpdate;
		public static BackgroundCheckDocked BackgroundCheckDocked;

		/// <summary>
		/// Blocking progress dialogs shown while StopBackgroundImport or StopBackgroundWsSending
		/// waits for its job to end; they are created once per screen in OnCreate.
		/// </summary>
		private ProgressDialog waitForImportDialog;
		private ProgressDialog waitForSendingDialog;
		/// <summary>
		/// When true, the password check for settings and user management is skipped; user settings
		/// (item 5) skip it regardless.
		/// </summary>
		public static bool DontCheckPasswordForSettings = false;

		protected override void OnCreate(Bundle bundle)
		{
			// The current value is cleared before the base class sets the screen up.
			SmartUtil.CurrentScm = null;

			base.OnCreate(bundle);

			waitForImportDialog = new ProgressDialog(this, Resource.Style.CustomAppCompatProgressDialog);
			waitForImportDialog.SetMessage("Bitte warten, die Vorgabedaten werden heruntergeladen!");
			waitForImportDialog.SetIndeterminateDrawable(ContextCompat.GetDrawable(this, Resource.Drawable.cs_progress_indeterminate));
			// Not cancelable, so the user cannot dismiss the dialog while a stop is still being
			// awaited.
			waitForImportDialog.SetCancelable(false);

			waitForSendingDialog = new ProgressDialog(this, Resource.Style.CustomAppCompatProgressDialog);
			waitForSendingDialog.SetMessage("Bitte warten, es wird gerade gesendet!");
			waitForSendingDialog.SetIndeterminateDrawable(ContextCompat.GetDrawable(this, Resource.Drawable.cs_progress_indeterminate));
			waitForSendingDialog.SetCancelable(false);
		}

		/// <summary>
		/// Builds the options menu. Returning false hides the whole menu, including the language
		/// item, when no MainMenuOptions are configured. Item ids 1 to 13 added here are the ids
		/// that OnOptionsItemSelected switches on.
		/// </summary>
		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.mainMenuPageMenuActions, menu);

			MainMenuSelectLanguage = menu.FindItem(Resource.Id.menu_selectlanguage);

			// The language item comes from the menu resource and is only made visible, with the
			// current language's flag as its icon, when the utility allows it.
			if (SmartUtil.ShowSelectLanguageIconInMainMenu())
			{
				MainMenuSelectLanguage.SetIcon(GetCurrentLanguageFlagDrawable());
				MainMenuSelectLanguage.SetVisible(true);
			}

			if (SmartUtil.ProjectConfig?.MainMenuOptions == null)
				return false;

			var smartMainMenuOptions = SmartUtil.ProjectConfig.MainMenuOptions;

			if (smartMainMenuOptions.MenuInfoVisible)
				menu.Add(0, 1, 0, SmartUtil.Translate("lang:menuInfo"));

			if (smartMainMenuOptions.MenuLicenseVisible)
				menu.Add(0, 2, 0, SmartUtil.Translate("lang:menuLicense"));

			// Settings entries appear on the top-level main menu (no parent node) or on any menu
			// screen when the config does not restrict them to the top. Either a single combined
			// settings item (3) is shown, or the separate admin (4) and user (5) items.
			if ((this is SmartMainMenuActivity && SmartMainMenuActivity.CurrentMainMenuNodeParent == null) || !SmartUtil.ProjectConfig.ShowMenuSettingsOnlyInTopMainMenu)
			{
				if (smartMainMenuOptions.MenuSettingsVisible)
				{
					menu.Add(0, 3, 0, SmartUtil.Translate("lang:menuSettings"));
				}
				else
				{
					if (smartMainMenuOptions.MenuSettingsAdminLevelVisible)
						menu.Add(0, 4, 0, SmartUtil.Translate("lang:menuSettingsAdmin"));

					if (smartMainMenuOptions.MenuSettingsUserLevelVisible)
						menu.Add(0, 5, 0, SmartUtil.Translate("lang:menuSettingsUser"));
				}
			}

			if (smartMainMenuOptions.MenuBluetoothVisible)
				menu.Add(0, 6, 0, SmartUtil.Translate("lang:menuBluetooth"));

			if (smartMainMenuOptions.MenuUserManagementVisible)
				menu.Add(0, 7, 0, SmartUtil.Translate("lang:menuUserManagement"));

			if (smartMainMenuOptions.MenuTeamviewerVisible)
				menu.Add(0, 8, 0, "TeamViewer");

			if (smartMainMenuOptions.MenuUpdateVisible)
				menu.Add(0, 9, 0, SmartUtil.Translate("lang:menuUpdate"));

			var backend = GetPrefValue("backend", "");
			if (smartMainMenuOptions.MenuSendBugReportsVisible)
			{
				// Log sending is offered only when no backend is stored (empty default) or the
				// stored one is EBackend.SeldanixCloud.
				if (backend == "" || backend == EBackend.SeldanixCloud.ToString())
					menu.Add(0, 10, 0, SmartUtil.Translate("lang:menuSendLogs"));
			}

			if (smartMainMenuOptions.MenuSecureDataVisible)
				menu.Add(0, 13, 0, SmartUtil.Translate("lang:menuSecureData"));

			// Imprint and data-protection items are added whenever options exist, with no
			// visibility flag.
			menu.Add(0, 11, 0, SmartUtil.Translate("lang:menuImprint"));
			menu.Add(0, 12, 0, SmartUtil.Translate("lang:menuDataProtection"));

			return true;
		}

		/// <summary>
		/// Per-screen attributes are reset before the base resume, and then the configured
		/// background jobs are started, including the auto-logout check.
		/// </summary>
		protected override void OnResume()
		{
			SmartUtil.ResetAllCurrentAttributes();
			base.OnResume();

			StartBackgroundThreads(true);
		}

		protected override void OnPause()
		{
			// Only the auto-logout check is paused here; the other jobs stay in their static
			// fields and are not stopped when a screen pauses.
			base.OnPause();

			PauseBackgroundCheckAutoLogout();
		}

		/// <summary>
		/// Starts each job whose configuration asks for it. Each Start method returns early when
		/// its field is already set, so calling this on every resume does not create duplicates.
		/// The auto-update job is not started here; only StartBackgroundAutoUpdate starts it.
		/// </summary>
		public void StartBackgroundThreads(bool startBackgroundCheckAutoLogout = true)
		{
			if (SmartUtil.ProjectConfig.SendDataToWsInBackgroundThread)
				StartBackgroundSending();

			// The dock check runs when any of the three dock-related action lists is configured
			// (id above zero).
			if (SmartUtil.ProjectConfig.IsDockedActionListId > 0 || SmartUtil.ProjectConfig.IsNotDockedActionListId > 0 || SmartUtil.ProjectConfig.DockedThreadedActionListId > 0)
				StartBackgroundDocked();

			// The import job needs an import action list or the import mode FTP or Local, and either
			// scheduled import (the config flag plus the user preference, default true) or auto import.
			if (SmartUtil.ProjectConfig.DataImportActionListId > 0 || SmartUtil.ProjectConfig.ScheduledImportActionListId > 0 || SmartUtil.ProjectConfig.ImportMode is EImportMode.FTP or EImportMode.Local)
				if ((SmartUtil.ProjectConfig.DoScheduledImportInBackgroundThread && GetPrefValue("doScheduledImportInBackground", true)) || SmartUtil.ProjectConfig.DoAutoImportInBackgroundThread)
					StartBackgroundImport();

			// Callers pass false to leave the auto-logout check as it is, for example while it is
			// kept paused.
			if (startBackgroundCheckAutoLogout)
				if (SmartUtil.ProjectConfig.AutoLogoutTimeout > 0)
					StartOrResumeBackgroundCheckAutoLogout();
		}

		/// <summary>
		/// Stops the jobs one after another: import, sending, dock check, optionally auto logout,
		/// then auto update. Each awaited stop can take up to about 15 seconds, so this must not be
		/// awaited on the UI thread.
		/// </summary>
		public async Task StopBackgroundThreads(bool stopBackgroundCheckAutoLogout = true)
		{
			await StopBackgroundImport();
			await StopBackgroundWsSending();
			await StopBackgroundDocked();

			if (stopBackgroundCheckAutoLogout)
				StopBackgroundCheckAutoLogout();

			await StopBackgroundCheckAutoUpdate();
		}

		public void StartBackgroundImport()
		{
			if (BackgroundImport != null)  // already started
				return;

			// The success handler is bound to the activity that started the job, and it runs on
			// that activity's UI thread.
			BackgroundImport = new BackgroundImport(this);
			BackgroundImport.ImportSuccessful += (sender, args) =>
			{
				RunOnUiThread(() =>
				              {
					              // The last import time is stored as a preference, and a
					              // main-menu screen then refreshes its data indicators.
					              SetPrefValue("LastDataImportTime", DateTime.Now);

					              if (this is SmartMainMenuActivity)
						              ((SmartMainMenuActivity)this).UpdateDataIndicators();
				              });
			};

			BackgroundImport.Start();
		}

		public void StartBackgroundSending()
		{
			if (BackgroundWsSending != null)  // already started
				return;

			// With a dedicated sending action list the job is created and its success only
			// refreshes indicators. Without one, the job is created only if at least one
			// central-module send entry is checked, and its success also beeps and shows a toast.
			if (SmartUtil.ProjectConfig.SendDataToWsInBackgroundActionListId > 0)
			{
				BackgroundWsSending = new BackgroundWsSending(this, SmartUtil.ProjectConfig.BackgroundWsSendingInterval);
				BackgroundWsSending.SendingSuccessful += (sender, args) =>
				{
					RunOnUiThread(() =>
					              {
						              var smartMainMenuActivity = this as SmartMainMenuActivity;

						              if (smartMainMenuActivity != null)
							              smartMainMenuActivity.UpdateDataIndicators();
					              });
				};
			}
			else
			{
				List<CentralModulesSendDataEntry> checkedEntries = SmartUtil.GetCentralModulesSendDataEntries()
				                                                            .Where(x => x.IsChecked).ToList();
														
				if (!checkedEntries.Any())
					return;

				BackgroundWsSending = new BackgroundWsSending(this, SmartUtil.ProjectConfig.BackgroundWsSendingInterval);
				BackgroundWsSending.SendingSuccessful += (sender, args) =>
				{
					RunOnUiThread(() =>
					              {
						              PlayBeep(EBeep.GoodBeep);
						              ShowToast("Die erfassten Daten wurden erfolgreich gesendet!", EToastLength.Long);

						              var smartMainMenuActivity = this as SmartMainMenuActivity;

						              if (smartMainMenuActivity != null)
							              smartMainMenuActivity.UpdateDataIndicators();
					              });
				};
			}

			BackgroundWsSending.Start();
		}

		public void StartBackgroundDocked()
		{
			if (BackgroundCheckDocked != null)  // already started
				return;

			// A single dock-check job is created, with its second constructor argument set to
			// false.
			BackgroundCheckDocked = new BackgroundCheckDocked(this, false);
			BackgroundCheckDocked.Start();
		}

		public void StartBackgroundAutoUpdate()
		{
			if (BackgroundCheckAutoUpdate != null)  // already started
				return;

			BackgroundCheckAutoUpdate = new BackgroundCheckAutoUpdate(this);
			BackgroundCheckAutoUpdate.Start();
		}

		/// <summary>
		/// Moves focus among the menu nodes for Tab and the up/down keys and consumes those keys.
		/// IndexOf returns -1 when focus is outside the list, so Down or Tab then focus the first
		/// node and Up does nothing. Example with 3 nodes and focus on index 2: Down stays, Tab
		/// wraps to 0, Up moves to 1.
		/// </summary>
		public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Tab || keyCode == Keycode.DpadDown || keyCode == Keycode.DpadUp)
			{
				var allChilds = GetAllChildren((ViewGroup) MainView.FindViewById(1));

				var currentFocusIndex = allChilds.IndexOf(CurrentFocus);

				if (keyCode == Keycode.DpadDown)
				{
					if (currentFocusIndex < allChilds.Count - 1)
						allChilds[currentFocusIndex + 1].RequestFocus();
				}
				else if (keyCode == Keycode.Tab)
				{
					if (currentFocusIndex == allChilds.Count - 1)
						allChilds[0].RequestFocus();
					else
						allChilds[currentFocusIndex + 1].RequestFocus();
				}
				else
				{
					if (currentFocusIndex > 0)
						allChilds[currentFocusIndex - 1].RequestFocus();
				}

				return true;
			}

			return base.OnKeyDown(keyCode, e);
		}

		/// <summary>
		/// Without a hardware keyboard the container view itself takes focus, so no menu node looks
		/// highlighted. With one, the first node gets focus.
		/// </summary>
		protected void SetFocusToFirstMenuNode()
		{
			if (!SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard)
			{
				MainView.Focusable = true;
				MainView.FocusableInTouchMode = true;
				MainView.RequestFocus();
				return;
			}

			var firstMenuNode = GetAllChildren(MainView.FindViewById<ViewGroup>(1))[0];

			if (firstMenuNode == null)
				return;

			// The touch handler is detached around RequestFocus and then reattached.
			firstMenuNode.Touch -= ClickOnTouch; // avoid ClickOnTouch event
			firstMenuNode.RequestFocus();
			firstMenuNode.Touch += ClickOnTouch;
		}

		/// <summary>
		/// Returns only the direct children of the group, in layout order, which is the order
		/// keyboard navigation follows.
		/// </summary>
		protected List<View> GetAllChildren(ViewGroup v)
		{
			var views = new List<View>();

			for (var i = 0; i < v.ChildCount; i++)
			{
				views.Add(v.GetChildAt(i));
			}

			return views;
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			// The language dialog is posted to run after a 1 ms delay, and the selection returns
			// at once. An empty or null choice cancels the change. Otherwise the choice is saved
			// under "userLanguage" or "language", depending on whether language follows the
			// current user, and then applied.
			if (item == MainMenuSelectLanguage)
			{
				new Handler().PostDelayed(async () =>
				                          {
					                          var selectLanguageResult = await MessageBoxHelper.ShowSelectLanguageDialog(this);

					                          if (string.IsNullOrEmpty(selectLanguageResult))
						                          return;

					                          RunOnMainThread(() =>
					                                          {
						                                          SetPrefValue(SmartUtil.ChangeLanguageByCurrentUserLanguageCode() ? "userLanguage" : "language", selectLanguageResult);
						                                          SetLanguage(selectLanguageResult);
						                                          UpdateLanguageSettings(true);
					                                          });
				                          }, 1);

				return base.OnOptionsItemSelected(item);
			}

			switch (item.ItemId)
			{
				case 1:
					ShowMainMenuAppInfoDialog();
					break;

				case 3: // settings
				case 7: // user management
				case 4: // admin settings
				case 5: // user settings
					// Settings and user management run on a new thread because stopping the jobs
					// and the password prompt are awaited.
					new Thread(async () =>
					           {
						           // Background jobs are stopped before the password prompt and
						           // started again if access is denied; when access is granted
						           // the opened page is left to restart them.
						           await StopBackgroundThreads(true);

						           // User settings (5) never ask for the password. The other three
						           // ask unless the static flag disables the check, using the
						           // stored auth mode and password preferences.
						           var dontCheckPassword = DontCheckPasswordForSettings || item.ItemId == 5;

						           if (!dontCheckPassword)
						           {
							           var granted = await SmartUtil.IsGranted("authPrefsMode", "authPrefsPassword");

							           if (!granted)
							           {
								           // Access was denied, so the jobs stopped above are
								           // restarted and no page opens.
								           StartBackgroundThreads(true);
								           return;
							           }
						           }

						           switch (item.ItemId)
						           {
							           case 3: // settings
								           var intent = new Intent(this, typeof(SmartPreferenceActivity));
								           intent.PutExtra("ShowSlideAnimation", true);
								           StartActivity(intent);
								           LogUtil.WriteInfoToLog("Enter Preferences");
								           break;

							           case 4: // admin settings
								           var intentAdmin = new Intent(this, typeof(SmartPreferenceActivity));
								           intentAdmin.PutExtra("ShowSlideAnimation", true);
								           intentAdmin.PutExtra("AccessLevel", "Admin");
								           StartActivity(intentAdmin);
								           LogUtil.WriteInfoToLog("Enter Preferences");
								           break;

							           case 5: // user settings
								           var intentUser = new Intent(this, typeof(SmartPreferenceActivity));
								           intentUser.PutExtra("ShowSlideAnimation", true);
								           intentUser.PutExtra("AccessLevel", "User");
								           StartActivity(intentUser);
								           LogUtil.WriteInfoToLog("Enter Preferences");
								           break;

							           case 7: // user management
								           // The app holds no user management page, so no page opens
								           // that would start the jobs again.
								           StartBackgroundThreads(true);
								           break;
						           }
					           }).Start();
					break;

				case 9: // update
					// Jobs are stopped before the app update runs and are started again after
					// UpdateApp returns.
					new Handler().PostDelayed(async () =>
					                          {
						                          await StopBackgroundThreads(true);
						                          UpdateApp();
						                          StartBackgroundThreads(true);
					                          }, 1);
					break;

				case 8:
					// Item 8 opens the remote-support app after a 1 ms post, without stopping
					// jobs.
					new Handler().PostDelayed(OpenTeamViewerApp, 1);
					break;

				case 2: // license
					// The license page is opened after all jobs have stopped; the jobs are not
					// restarted here.
					new Thread(async () =>
					           {
						           await StopBackgroundThreads(true);
						           StartActivity(typeof(LicenseActivity_Page1));
						           LogUtil.WriteInfoToLog("Enter LicenseActivity_Page1");
					           }).Start();
					break;

				case 6: // Bluetooth
					// In Low Energy mode the jobs are stopped before the device selection dialog.
					// Other modes keep the jobs running and show the waiting cursor around the
					// device selection.
					switch (SmartUtil.ProjectConfig.BluetoothMode)
					{
						case EBluetoothMode.LowEnergy:
							new Thread(async () =>
							           {
								           await StopBackgroundThreads(true);
								           await MessageBoxHelper.ShowSelectBluetoothDeviceDialog(this);
							           }).Start();
							break;
						default:
							new Thread(async () =>
							           {
								           // The cursor is hidden after the try/catch, so it is
								           // removed both on success and after an error has been
								           // shown.
								           ShowWaitingCursor();

								           try
								           {
									           var result = await ShowBluetoothActivity(SmartUtil.Translate("lang:bluetoothTitleSelectDevice"));

									           if (result)
									           {
										           PlayBeep(EBeep.GoodBeep);
										           ShowToast(SmartUtil.Translate("lang:infoConnectionEstablished"), EToastLength.Long);
									           }
								           }
								           catch (Exception ex)
								           {
									           ShowError(ex);
								           }

								           HideWaitingCursor();
							           }).Start();
							break;
					}
					break;

				case 10: // send bug report
					new Thread(async () =>
					           {
						           await StopBackgroundThreads(true);
						           StartActivity(typeof(BugReportActivity));
						           LogUtil.WriteInfoToLog("Enter BugReportActivity");
					           }).Start();
					break;

				case 13: // secure data
					// Secure data opens without stopping the background jobs.
					new Thread(() =>
					           {
						           StartActivity(typeof(SecureDataActivity));
						           LogUtil.WriteInfoToLog("Enter SecureDataActivity");
					           }).Start();
					break;

				case 11: // Imprint
					new Thread(() =>
					           {
						           // Imprint and data protection need internet access; without it
						           // a toast is shown and no page opens.
						           if (Connectivity.NetworkAccess != NetworkAccess.Internet)
						           {
							           ShowToast("lang:errorUnableToConnect", EToastLength.Long);
							           return;
						           }

						           StartActivity(typeof(ImprintActivity));
						           LogUtil.WriteInfoToLog("Enter ImprintActivity");
					           }).Start();
					break;

				case 12: // privacy statement
					new Thread(() =>
					           {
						           if (Connectivity.NetworkAccess != NetworkAccess.Internet)
						           {
							           ShowToast("lang:errorUnableToConnect", EToastLength.Long);
							           return;
						           }

						           StartActivity(typeof(DataProtectionActivity));
						           LogUtil.WriteInfoToLog("Enter DataProtectionActivity");
					           }).Start();
					break;
			}

			return base.OnOptionsItemSelected(item);
		}

		/// <summary>
		/// Asks the import job to stop and polls once per second. The loop exits when the job
		/// reports it has stopped or its thread is no longer running, and the field is then
		/// cleared. If the job is still running after the 15th one-second wait (about 15 s), the
		/// field is cleared anyway and a log line is written, so a new job can be created next
		/// time. Always returns true.
		/// </summary>
		public async Task<bool> StopBackgroundImport()
		{
			// check if not not running
			if (BackgroundImport == null)
				return true;

			if (BackgroundImport.ThreadRunState == ThreadState.Running)
			{
				// A stop was already requested on this running job, so this call returns without
				// waiting.
				if (BackgroundImport.HasBeenStopped)
					return true;

				// The blocking dialog replaces the waiting cursor while the job winds down; a
				// cursor that was showing is shown again afterwards.
				var waitingCursorWasShowing = IsWaitingCursorShowing();
				HideWaitingCursor();
				// Dialog calls are marshalled to the UI thread because this method can run on a
				// worker thread.
				RunOnUiThread(() => waitForImportDialog.Show());
				var stopping = true;
				BackgroundImport.Stop(true);
				var tries = 0;

				while (stopping)
				{
					if (tries == 15)
					{
						BackgroundImport = null;
						LogUtil.WriteInfoToLog("BackgroundImport killed!");
						break;
					}

					await Task.Delay(1000);

					// A successful stop clears the static field, so the job can be started again.
					if (BackgroundImport.HasBeenStopped || BackgroundImport.ThreadRunState != ThreadState.Running)
					{
						stopping = false;
						BackgroundImport = null;
					}

					tries++;
				}

				RunOnUiThread(() => waitForImportDialog.Hide());
				if (waitingCursorWasShowing)
					ShowWaitingCursor();
			}
			else
			{
				// not currently running
				BackgroundImport = null;
			}

			return true;
		}

		/// <summary>
		/// Same stop-and-poll sequence as the import stop, for the sending job, with its own
		/// blocking dialog: one-second polls, and the field is given up after 15 tries.
		/// </summary>
		public async Task<bool> StopBackgroundWsSending()
		{
			// check if not not running
			if (BackgroundWsSending == null)
				return true;

			if (BackgroundWsSending.ThreadRunState == ThreadState.Running)
			{
				if (BackgroundWsSending.HasBeenStopped)
					return true;

				// The waiting cursor is swapped for the sending dialog and restored afterwards if
				// it was showing.
				var waitingCursorWasShowing = IsWaitingCursorShowing();
				HideWaitingCursor();
				RunOnUiThread(() => waitForSendingDialog.Show());
				var stopping = true;
				BackgroundWsSending.Stop(true);
				var tries = 0;

				while (stopping)
				{
					if (tries == 15)
					{
						BackgroundWsSending = null;
						LogUtil.WriteInfoToLog("BackgroundWsSending killed!");
						break;
					}

					await Task.Delay(1000);

					// Once the job reports it has stopped or its thread ends, the field is cleared
					// so StartBackgroundSending can create a new job.
					if (BackgroundWsSending.HasBeenStopped || BackgroundWsSending.ThreadRunState != ThreadState.Running)
					{
						stopping = false;
						BackgroundWsSending = null;
					}

					tries++;
				}

				// The dialog is hidden whether the job ended or the wait ran out.
				RunOnUiThread(() => waitForSendingDialog.Hide());
				if (waitingCursorWasShowing)
					ShowWaitingCursor();
			}
			else
			{
				// not currently running
				BackgroundWsSending = null;
			}

			return true;
		}

		/// <summary>
		/// Stops the dock-check job with the same one-second polling and 15-try limit. No dialog is
		/// shown; only the waiting cursor is hidden while waiting.
		/// </summary>
		public async Task<bool> StopBackgroundDocked()
		{
			// check if not not running
			if (BackgroundCheckDocked == null)
				return true;

			if (BackgroundCheckDocked.ThreadRunState == ThreadState.Running)
			{
				if (BackgroundCheckDocked.HasBeenStopped)
					return true;

				// A waiting cursor that was showing is shown again once polling ends.
				var waitingCursorWasShowing = IsWaitingCursorShowing();
				HideWaitingCursor();
				var stopping = true;
				BackgroundCheckDocked.Stop(true);
				var tries = 0;

				while (stopping)
				{
					if (tries == 15)
					{
						BackgroundCheckDocked = null;
						LogUtil.WriteInfoToLog("BackgroundCheckDocked killed!");
						break;
					}

					await Task.Delay(1000);

					// The field is cleared once the job has stopped or its thread is no longer
					// running.
					if (BackgroundCheckDocked.HasBeenStopped || BackgroundCheckDocked.ThreadRunState != ThreadState.Running)
					{
						stopping = false;
						BackgroundCheckDocked = null;
					}

					tries++;
				}

				// The cursor is restored on both the stopped and the timeout path.
				if (waitingCursorWasShowing)
					ShowWaitingCursor();
			}
			else
			{
				// not currently running
				BackgroundCheckDocked = null;
			}

			return true;
		}

		/// <summary>
		/// Stops the auto-update job with the same polling and 15-try limit as the other jobs,
		/// without a dialog. It runs last in StopBackgroundThreads.
		/// </summary>
		public async Task<bool> StopBackgroundCheckAutoUpdate()
		{
			// check if not not running
			if (BackgroundCheckAutoUpdate == null)
				return true;

			if (BackgroundCheckAutoUpdate.ThreadRunState == ThreadState.Running)
			{
				if (BackgroundCheckAutoUpdate.HasBeenStopped)
					return true;

				// Only the waiting cursor is hidden while waiting; no blocking dialog is shown.
				var waitingCursorWasShowing = IsWaitingCursorShowing();
				HideWaitingCursor();
				var stopping = true;
				BackgroundCheckAutoUpdate.Stop(true);
				var tries = 0;

				while (stopping)
				{
					if (tries == 15)
					{
						BackgroundCheckAutoUpdate = null;
						LogUtil.WriteInfoToLog("BackgroundCheckAutoUpdate killed!");
						break;
					}

					await Task.Delay(1000);

					// A stopped or finished job clears the field, so StartBackgroundAutoUpdate can
					// create it again.
					if (BackgroundCheckAutoUpdate.HasBeenStopped || BackgroundCheckAutoUpdate.ThreadRunState != ThreadState.Running)
					{
						stopping = false;
						BackgroundCheckAutoUpdate = null;
					}

					tries++;
				}

				// The cursor is shown again if it was visible before the stop began.
				if (waitingCursorWasShowing)
					ShowWaitingCursor();
			}
			else
			{
				// not currently running
				BackgroundCheckAutoUpdate = null;
			}

			return true;
		}
	}
}
