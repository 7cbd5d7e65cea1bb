/*
 * Handles scanner broadcast receivers, pause cleanup, app startup, toasts, a Bluetooth connect
 * wait, the main menu info dialog, and the two progress dialogs of the shared activity base. Scan
 * intents arrive through a receiver whose actions come from the project configuration, and OnPause
 * unregisters it along with the second scanner receiver. OnPause also stops camera scanning and
 * NFC dispatch. The waitingCursor field is shared by several methods: the WaitingCursor property
 * creates it on first use, and ShowWaitForConnection replaces it on the UI thread with a
 * connection-wait dialog that has abort and ignore buttons, then restores a normal one. InitApp
 * sets storage paths, device capabilities, the barcode library and the theme, and returns false
 * when startup should stop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Nfc.Tech;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidCommon.CameraScan;
using AndroidCommon.CustomControls;
using AndroidCommon.Receivers;
using AndroidCommon.Threads;
using AndroidX.AppCompat.App;
using AndroidX.Core.Content;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;
using Java.IO;
using Java.Lang;
using Xamarin.Essentials;
using Environment = Android.OS.Environment;
using MotorolaBroadcastReceiver = AndroidCommon.Receivers.MotorolaBroadcastReceiver;
using Date = Android.Text.Format.Time;
using Debug = System.Diagnostics.Debug;
using WifiManager = Android.Net.Wifi.WifiManager;

namespace AndroidCommon
{
    public partial class SmartActivity : AppCompatActivity, ISmartForm, IDialogInterfaceOnDismissListener
    {
        #region register/unregister received
        /// <summary>
        /// Builds one intent filter holding every configured scan action and keeps the new receiver
        /// in GeneralReceiver so UnregisterGeneralReceiver can release it. The field holds only the
        /// latest receiver, so a call should follow UnregisterGeneralReceiver.
        /// </summary>
        protected void RegisterGeneralReceiver()
        {
            // Skip general receiver for SmartStartAppActivity, because it is only needed for scanning after app has started.
            if (this is SmartStartAppActivity) return;

            // Register this activity to receive barcodes from scanner "smartScan" and "smartScanFromKeyboard"
            IntentFilter generalIntentFilter = new IntentFilter();
            foreach (var action in SmartUtil.ProjectConfig.ScanIntentFilterActions)
            {
                // Configured actions may contain placeholders, so each one is resolved before it
                // is added to the filter.
                generalIntentFilter.AddAction(SmartUtil.ReplacePlaceholdersWithValues(action));
            }
            // Lets broadcasts that carry the default category still match, because every category
            // on an intent must also be in the filter.
            generalIntentFilter.AddCategory(Intent.CategoryDefault);
            GeneralReceiver = new GeneralReceiver();

            RegisterReceiver(GeneralReceiver, generalIntentFilter);
        }

        protected void UnregisterGeneralReceiver()
        {
            // Clearing the field afterwards turns a second call into a no-op; the platform throws
            // when asked to unregister a receiver that is not registered.
            if (GeneralReceiver != null) UnregisterReceiver(GeneralReceiver);
            GeneralReceiver = null;
        }

        protected void UnregisterDataWedgeReceiver()
        {
            // Same pattern as the general receiver: unregister once, then clear the field so later
            // calls do nothing.
            if (DataWedgeReceiver != null) UnregisterReceiver(DataWedgeReceiver);
            DataWedgeReceiver = null;
        }
        #endregion

        #region Lifecycle
        /// <summary>
        /// Releases everything tied to the foreground, so none of it keeps delivering to a paused
        /// activity: scan receivers, keyboard-scanner settings, camera scanning, NFC foreground
        /// dispatch and the warning check.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            HideKeyboard();

            // unregister receivers
            UnregisterGeneralReceiver();
            UnregisterDataWedgeReceiver();

            // The reset to default settings is posted with a 1 ms delay, so it runs on a later
            // turn of the message loop after OnPause has returned, not inside it.
            if (BarcodeKeyboardConnector.BkConnector.IsInstalled)
                new Handler().PostDelayed(() =>
                {
                    BarcodeKeyboardConnector.BkConnector.SetSettingsDefault(this);
                }, 1);

            // The null-conditional comparison treats a missing handler as not running, so no null
            // check is needed before stopping.
            if (CameraScanHandler?.IsRunning == true) // close scanning, if active
                CameraScanHandler.StopScanning(false);

            // Android requires foreground dispatch to be turned off before the activity leaves the
            // foreground, which is why this happens in OnPause.
            if (nfcAdapter != null)
                nfcAdapter.DisableForegroundDispatch(this);

            checkForWarningsHelper?.Stop();
        }

        public override void OnUserInteraction()
        {
            // called every time the activity gets a touch event
            base.OnUserInteraction();
            // Stored as local time, so any idle-time comparison against it must also use
            // DateTime.Now rather than UTC.
            LastUserInteraction = DateTime.Now;
        }

        /// <summary>
        /// Does nothing while the activity is leaving or finishing, or when Scm is missing.
        /// Otherwise it reruns the connection-changed actions, refills the form with all six fill
        /// flags set, and focuses the first control so the texts appear in the new language.
        /// </summary>
        protected virtual void LanguageChanged()
        {
            if (IsLeaving || IsFinishing || Scm == null)
                return;

            backgroundCheckWs?.ExecuteConnectionChangedActionList();

            var fillParams = new FillDataParams(true, true, true, true, true, true);
            FillData(fillParams);

            SelectFirstControl();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions,
            Permission[] grantResults)
        {
            // Passes the result to Xamarin.Essentials first so its pending permission requests
            // complete, then to the base activity.
            Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Returns false in two cases: core initialization throws (the error is shown first), or,
        /// on API 21 and above, the root/jailbreak check does not return true. Otherwise it returns
        /// true after applying the saved theme. The exception handlers are attached first so
        /// failures during startup reach OnUnhandledException.
        /// </summary>
        public async Task<bool> InitApp()
        {
            // Add handler for Unhandled Exception Events
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
            Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser += OnUnhandledException;

            // This stopwatch is passed into SmartUtil.InitApp and reused for the barcode library
            // timing log, so all logged times count from the start of this method.
            System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();

            // With SD-card use enabled the app folder lives under public external storage;
            // otherwise it lives under the documents folder. Both cases use the same folder name.
            string baseDirectory = SmartUtil.UseSDCard ? Environment.GetExternalStoragePublicDirectory("SELDANIX").AbsolutePath : System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "SELDANIX");
            string appId = PackageName;

            try
            {
                // Both paths are stored on SmartUtil before its InitApp is awaited. The card path
                // is null when no removable card is found.
                SmartUtil.ExternalStoragePublicRootPath = Environment.GetExternalStoragePublicDirectory("").AbsolutePath;
                SmartUtil.ExternalSdCardPath = GetExternalSdCardPath();

                await SmartUtil.InitApp(stopwatch, baseDirectory, appId);
            }
            catch (System.Exception ex)
            {
                // Any failure in core init is shown to the user and ends startup with false, which
                // skips the capability checks and scanner setup below.
                await ShowError(ex);
                return false;
            }

            // Capabilities are recorded only after core init has succeeded.
            SmartUtilLicense.LicenseDevice.HasHardwareScanner = CheckIfDeviceHasHardwareScanner();
            SmartUtilLicense.LicenseDevice.HasCamera = CheckIfDeviceHasCamera();

            WriteLogcatToFile();

            // The camera barcode library is initialized unless the configuration says the device
            // has a hardware scanner. A failure here is only logged, and startup continues.
            if (SmartUtil.ProjectConfig.DeviceHardwareScanner != EDeviceHasHardwareScanner.DeviceHasHardwareScanner)
            {
                try
                {
                    ZXing.Mobile.MobileBarcodeScanner.Initialize(Application);
                    LogUtil.WriteDebugToLog($"Init ZXing: {stopwatch.ElapsedMilliseconds}ms");
                }
                catch (System.Exception ex)
                {
                    LogUtil.WriteErrorToLog(ex);
                }
            }

            bool cancelStartup = false;

            // Below API 21 the root check is skipped and startup continues. From 21 upward, any
            // result other than true cancels startup.
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                bool hasRestirctions = await SmartUtil.CheckRootJailbreak();
                if (hasRestirctions != true)
                    cancelStartup = true;
            }

            if (cancelStartup) return false;

            // Reads the stored theme, falling back to Light when nothing has been saved.
            var appTheme = this.GetPrefValue("appTheme", EAppTheme.Light);
            SetAppTheme(appTheme);

            return true;
        }

        /// <summary>
        /// Returns the absolute path of the first app-specific external files directory that is
        /// removable and not emulated, meaning a physical card. Returns null below KitKat, where
        /// GetExternalFilesDirs does not exist, when no directory qualifies, or when any call
        /// throws, so startup never fails here.
        /// </summary>
        public string GetExternalSdCardPath()
        {
            try
            {
                if ((int)Build.VERSION.SdkInt < (int)BuildVersionCodes.Kitkat) return null;
                Java.IO.File[] externalFilesDirs = this.GetExternalFilesDirs(null);
                Java.IO.File sdCard =
                    externalFilesDirs.FirstOrDefault(x => !Environment.InvokeIsExternalStorageEmulated(x) && Environment.InvokeIsExternalStorageRemovable(x));
                return sdCard?.AbsolutePath;
            }
            catch
            {
                return null;
            }
        }

        public Stream GetAssetStream(string name)
        {
            // Opens a stream on a file packed in the app's assets; the caller owns the stream and
            // must dispose it.
            return Assets.Open(name);
        }

        public List<string> GetAssetList(string path)
        {
            // Lists only the direct entries of an asset folder; an empty path lists the assets
            // root.
            return Assets.List(path).ToList();
        }

        /// <summary>
        /// Starts the launch activity in a fresh task, where ClearTask together with NewTask drops
        /// the existing back stack. It then ends the process, so the next start begins with newly
        /// initialized static state.
        /// </summary>
        public void RestartApp()
        {
            Intent intent = PackageManager.GetLaunchIntentForPackage(PackageName);
            intent.AddFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
            StartActivity(intent);
            // Exit ends the process at once, and no further activity lifecycle callbacks run after
            // it.
            Runtime.GetRuntime().Exit(0);
        }

        public void ExitApp()
        {
            Runtime.GetRuntime().Exit(0);
        }

        /// <summary>
        /// Shorthand that places the toast at the bottom.
        /// </summary>
        public void ShowToast(string message, EToastLength length = EToastLength.Short)
        {
            ShowToast(message, length, EToastPosition.Bottom);
        }

        public void ShowToast(string message, EToastLength length, EToastPosition position)
        {
            RunOnUiThread(() =>
            {
                // Cancelling the previous toast first means rapid calls replace the message
                // instead of queueing several toasts.
                Toast?.Cancel();
                // The text is translated first and then has its placeholders replaced.
                Toast = Toast.MakeText(ApplicationContext, SmartUtil.ReplacePlaceholdersWithValues(SmartUtil.Translate(message, false)),
                    length == EToastLength.Long ? ToastLength.Long : ToastLength.Short);

                if (Toast == null) return;

                // Bottom has no case because bottom placement is the platform's default gravity
                // for toasts.
                switch (position)
                {
                    case EToastPosition.Center:
                        Toast.SetGravity(GravityFlags.Center, 0, 0);
                        break;
                    case EToastPosition.Top:
                        Toast.SetGravity(GravityFlags.Top | GravityFlags.CenterHorizontal, 0, 0);
                        break;
                }

                Toast.Show();
            });
        }
        #endregion

        /// <summary>
        /// Returns true at once when the device matches the last stored address and the service
        /// state is 3. Otherwise it starts a connection and polls the state every 100 ms for up to
        /// 10 s. On success the address is stored; on timeout it is cleared.
        /// </summary>
        public async Task<bool> ConnectToBluetooth(Android.Bluetooth.BluetoothDevice device)
        {
            // check if device is already connected
            if (device.Address == GetPrefValue("LastBluetoothDeviceAddress", "") &&
                BtClassicService.GetState() == 3)
                return true;

            // start new connection
            BtClassicService.Connect(device);

            // ElapsedRealtime is monotonic, so wall-clock changes cannot shorten or stretch the
            // limit. At 100 ms per step, about 100 polls fit into the 10000 ms window.
            var start = SystemClock.ElapsedRealtime();

            // timeout 10 seconds
            while (SystemClock.ElapsedRealtime() - start < 10000)
            {
                await Task.Delay(100);
                if (BtClassicService.GetState() == 3)
                {
                    SetPrefValue("LastBluetoothDeviceAddress", device.Address);
                    LogUtil.WriteInfoToLog($"Bluetooth connected to device address {device.Address}");
                    return true;
                }
            }

            // Clearing the stored address makes the shortcut check fail on the next call, which
            // forces a fresh Connect.
            SetPrefValue("LastBluetoothDeviceAddress", "");
            return false;
        }

        public int GetSelectedDataGridPosition()
        {
            // Needs DataGrid and its adapter to exist; unlike GetSelectedDataGridItem, there is no
            // null guard here.
            return DataGrid.ListAdapter.SelectedPosition;
        }

        /// <summary>
        /// The assignment completes before the method returns, so awaiting the returned task adds
        /// no delay.
        /// </summary>
        public async Task SetSelectedDataGridPosition(int position)
        {
            DataGrid.ListAdapter.SelectedPosition = position;
        }

        public object GetSelectedDataGridItem()
        {
            // Returns null when either the grid or its adapter is missing.
            return DataGrid?.ListAdapter?.GetSelectedItem();
        }

        #region AppInfo
        /// <summary>
        /// Inflates the info layout, fills the labels with translations, and collapses rows whose
        /// data is missing or disabled by configuration. Two timers run on the UI thread: one
        /// refreshes the battery every 3 s, and the other optionally refreshes Wi-Fi every 5 s.
        /// Both are disposed on dismiss, and a tap on the table closes the dialog.
        /// </summary>
        public void ShowMainMenuAppInfoDialog()
        {
            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);

            View infoView = LayoutInflater.Inflate(Resource.Layout.AppCompatInfoLayout, null);

            var title1Text = infoView.FindViewById<TextView>(Resource.Id.title1_text);
            title1Text.Text = SmartUtil.Translate(SmartUtil.ProjectConfig.AppTitle1, false);

            var title2Text = infoView.FindViewById<TextView>(Resource.Id.title2_text);
            title2Text.Text = SmartUtil.Translate(SmartUtil.ProjectConfig.AppTitle2, false);

            var tvInfoBatteryStatus = infoView.FindViewById<TextView>(Resource.Id.menuInfoBatteryStatus);
            tvInfoBatteryStatus.Text = SmartUtil.Translate("lang:menuInfoBatteryStatus", false) + ":";

            var tvInfoTime = infoView.FindViewById<TextView>(Resource.Id.menuInfoTime);
            tvInfoTime.Text = SmartUtil.Translate("lang:popupMenuDateTime", false) + ":";

            var tvInfoAppVersion = infoView.FindViewById<TextView>(Resource.Id.menuInfoAppVersion);
            tvInfoAppVersion.Text = SmartUtil.Translate("lang:menuInfoAppVersion", false) + ":";

            var tvCurrentUser = infoView.FindViewById<TextView>(Resource.Id.menuInfoCurrentUser);
            tvCurrentUser.Text = SmartUtil.Translate("lang:menuInfoCurrentUser", false) + ":";

            var tvCurrentClient = infoView.FindViewById<TextView>(Resource.Id.menuInfoClient);
            tvCurrentClient.Text = SmartUtil.Translate("lang:menuInfoClient", false) + ":";

            LinearLayout clockBox = infoView.FindViewById<LinearLayout>(Resource.Id.clockLayout);

            // The date is fixed when the dialog opens and ends with a separator; the clock view
            // added after it keeps ticking.
            TextView tvDate = new TextView(this)
            {
                TextSize = 17,
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent),
                Text = $"{ DateTime.Now.ToString("dd.MM.yyyy")} / "
            };
            // MaterialDesignV2 uses the theme's text color resource, and every other design uses
            // black. The same rule applies to both clock views below.
            tvDate.SetTextColor(SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2 ? Resources.GetColor(Resource.Color.textColor) : Color.Black);
            clockBox.AddView(tvDate);

            // TextClock exists only from API 17 (JellyBeanMr1), so older systems fall back to
            // DigitalClock with its built-in format.
            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.JellyBeanMr1)
            {
                TextClock textClock = new TextClock(this)
                {
                    TextSize = 17,
                    LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent),
                    Format12Hour = "hh:mm:ss",
                    Format24Hour = Build.Model.StartsWith("CN51") ? "hh:mm:ss" : "HH:mm:ss"
                };
                textClock.SetTextColor(SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2 ? Resources.GetColor(Resource.Color.textColor) : Color.Black);
                clockBox.AddView(textClock);
            }
            else
            {
                DigitalClock digitalClock = new DigitalClock(this)
                {
                    TextSize = 17,
                    LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                };
                digitalClock.SetTextColor(SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2 ? Resources.GetColor(Resource.Color.textColor) : Color.Black);
                clockBox.AddView(digitalClock);
            }

            TextView tvInfoAppVersionValue = infoView.FindViewById<TextView>(Resource.Id.appVersion_text);
            // Read from the installed package info, so it always matches the version of the
            // running APK.
            tvInfoAppVersionValue.Text = PackageManager.GetPackageInfo(PackageName, 0).VersionName;

            // Rows without a value are set to Gone, which also removes the space they would take
            // in the table.
            if (!string.IsNullOrEmpty(SmartUtil.ProjectConfig.ConfigVersion))
            {
                TextView menuInfoConfigVersion = infoView.FindViewById<TextView>(Resource.Id.menuInfoConfigVersion);
                menuInfoConfigVersion.Text = SmartUtil.Translate("lang:menuInfoConfigVersion", false) + ":";

                TextView tvInfoConfigVersionValue = infoView.FindViewById<TextView>(Resource.Id.configVersion_text);
                tvInfoConfigVersionValue.Text = SmartUtil.ProjectConfig.ConfigVersion;
            }
            else
            {
                TableRow tableRow = infoView.FindViewById<TableRow>(Resource.Id.configVersion_box);
                tableRow.Visibility = ViewStates.Gone;
            }

            // Declared outside the branch so the dismiss handler can dispose it; it stays null
            // when the Wi-Fi row is disabled.
            System.Threading.Timer wifiSignalStrengthTimer = null;
            if (SmartUtil.ProjectConfig.ShowWifiSignalStrengthInMainMenuInfoDialog)
            {
                var tvInfoWifi = infoView.FindViewById<TextView>(Resource.Id.menuInfoWifi);
                tvInfoWifi.Text = SmartUtil.Translate("lang:popupMenuWifiSignalStrength", false) + ":";
                var wifiText = infoView.FindViewById<TextView>(Resource.Id.wifi_text);
                // Gives the row an initial value right away; the timer below then overwrites it in
                // its own dBm/percent format.
                wifiText.Text = GetWifiSignalStrength(100) + "";

                // Due time 0 fires the callback immediately, then every 5000 ms. A threading timer
                // calls back on a pool thread, and views may be changed only on the UI thread, so
                // the work is posted through RunOnUiThread.
                wifiSignalStrengthTimer = new System.Threading.Timer(state => RunOnUiThread(() =>
                {
                    // Any failure, such as missing connection info, is swallowed so the next tick
                    // can try again.
                    try
                    {
                        WifiManager wifiManager = (WifiManager)GetSystemService(WifiService);
                        // CalculateSignalLevel with 100 levels returns 0 to 99, so even full
                        // strength shows as 99%.
                        var percentValue = WifiManager.CalculateSignalLevel(wifiManager.ConnectionInfo.Rssi, 100);
                        wifiText.Text = $"{wifiManager.ConnectionInfo.Rssi} dBm / {percentValue}%";
                    }
                    catch
                    {
                        // ignore
                    }
                }), null, 0, 5000);
            }
            else
            {
                TableRow tableRow = infoView.FindViewById<TableRow>(Resource.Id.wifi_box);
                tableRow.Visibility = ViewStates.Gone;
            }

            var batteryStatus = infoView.FindViewById<TextView>(Resource.Id.batteryStatus_text);
            // Battery text is refreshed immediately and then every 3000 ms, also through the UI
            // thread.
            System.Threading.Timer batteryTimer = new System.Threading.Timer(state => RunOnUiThread(() =>
            {
                try
                {
                    var batteryLevel = SmartUtil.GetBatteryLevel();
                    var batteryIsCharing = SmartUtil.GetBatteryState() == Xamarin.Essentials.BatteryState.Charging;

                    // A level above 100 while charging shows only the charging text. Otherwise the
                    // percentage is shown, and the charging text is added in parentheses while
                    // charging, so a level of 80 while charging gives 80% followed by the text in
                    // brackets.
                    if (batteryLevel > 100 && batteryIsCharing)
                    {
                        batteryStatus.Text = SmartUtil.Translate("lang:popupMenuBatteryIsCharging", false);
                    }
                    else
                    {
                        batteryStatus.Text = batteryLevel + "%";
                        if (batteryIsCharing)
                            batteryStatus.Text += $" ({SmartUtil.Translate("lang:popupMenuBatteryIsCharging", false)})";
                    }
                }
                catch
                {
                    // ignore
                }
            }), null, 0, 3000);

            // device no
            if (SmartUtil.ProjectConfig.ShowDeviceNoInMainMenuInfoDialog)
            {
                TextView menuDeviceNoVersion = infoView.FindViewById<TextView>(Resource.Id.menuDeviceNoVersion);
                menuDeviceNoVersion.Text = SmartUtil.Translate("lang:prefDeviceNo", false) + ":";

                TextView tvInfoDeviceNoValue = infoView.FindViewById<TextView>(Resource.Id.deviceNo_text);
                tvInfoDeviceNoValue.Text = SmartUtil.DeviceNo;
            }
            else
            {
                TableRow tableRow = infoView.FindViewById<TableRow>(Resource.Id.deviceNo_box);
                tableRow.Visibility = ViewStates.Gone;
            }

            // current client
            bool showSelectedClient = !(this is AndroidCommon.Activities.LoginActivity)
                                      && SmartUtil.ProjectConfig.ShowClientSelectionOnLoginPage
                                      && SmartUtil.CurrentClient != null;
            // The client row appears only outside the login screen, when client selection is
            // configured and a client is set. The null test comes last in the condition, so Name
            // is read only when a client exists.
            if (showSelectedClient)
            {
                TextView tvCurrentClientValue = infoView.FindViewById<TextView>(Resource.Id.currentClient_text);
                tvCurrentClientValue.Text = SmartUtil.CurrentClient.Name;
            }
            else
            {
                TableRow tableRow = infoView.FindViewById<TableRow>(Resource.Id.currentClient_box);
                tableRow.Visibility = ViewStates.Gone;
            }

            // current user
            bool showSelectedUser = !(this is AndroidCommon.Activities.LoginActivity)
                                    && SmartUtil.CurrentUser != null
                                    && SmartUtil.IsLoginActive();
            // The user row likewise needs a non-login screen, a current user and an active login.
            if (showSelectedUser)
            {
                TextView tvCurrentUserValue = infoView.FindViewById<TextView>(Resource.Id.currentUser_text);
                tvCurrentUserValue.Text = SmartUtil.CurrentUser.Name;
            }
            else
            {
                TableRow tableRow = infoView.FindViewById<TableRow>(Resource.Id.currentUser_box);
                tableRow.Visibility = ViewStates.Gone;
            }

            builder.SetView(infoView);
            // Show returns the created dialog; keeping it in infoDialog lets IsInfoDialogShowing
            // and CloseInfoDialog reach it later.
            infoDialog = builder.Show();

            // Applied to the dialog's own decor view because a dialog has a separate window from
            // the activity.
            ApplyHideNavigation(infoDialog.Window.DecorView);

            // if volume keys are configured, then close info dialog with volume keys
            if (SmartUtil.HasPreferenceEntry<SPreferenceEntryVolume>(true))
                infoDialog.KeyPress += (sender, args) => { args.Handled = new[] { Keycode.VolumeUp, Keycode.VolumeDown }.Contains(args.KeyCode); };

            // Stops both timer callbacks once the dialog closes, so they no longer update its
            // views. The Wi-Fi timer may be null, but the battery timer always exists.
            infoDialog.DismissEvent += (a, b) =>
            {
                wifiSignalStrengthTimer?.Dispose();
                batteryTimer.Dispose();
            };

            // A tap anywhere on the table dismisses the dialog, which in turn runs the timer
            // cleanup above.
            infoView.FindViewById(Resource.Id.tableLayout).Click += (sender, args) => { infoDialog.Dismiss(); };
        }

        public bool IsInfoDialogShowing()
        {
            return infoDialog != null && infoDialog.IsShowing;
        }

        public void CloseInfoDialog()
        {
            // Returns early when no dialog is open. The field is cleared only after Dismiss
            // succeeds, and a failing Dismiss is logged instead of thrown.
            if (infoDialog == null || !infoDialog.IsShowing)
                return;

            try
            {
                infoDialog.Dismiss();
                infoDialog = null;
            }
            catch (System.Exception ex)
            {
                LogUtil.WriteErrorToLog(ex);
            }
        }
        #endregion

        #region progress bar
        /// <summary>
        /// Runs on the UI thread and does nothing once the activity is finishing. The dialog
        /// reference is kept, and IsProgressBarShowing then reports false through IsShowing.
        /// </summary>
        public void HideProgressBar()
        {
            RunOnUiThread(() =>
            {
                if (IsFinishing) return;
                if (IsProgressBarShowing())
                    progressDialog?.Dismiss();
            });
        }

        /// <summary>
        /// Stores the adapter immediately, so GetCurrentProgressBarBindingAdapter returns it at
        /// once, even though the dialog is built later on the UI thread. Each call creates a new
        /// dialog and replaces progressDialog. Progress runs from 0 to 100, and the dialog cannot
        /// be cancelled by the user.
        /// </summary>
        public void ShowProgressBar(string title, string message, ProgressBarBindingAdapter adapter)
        {
            progressBarBindingAdapter = adapter;

            RunOnUiThread(() =>
            {
                progressDialog = new SmartProgressDialog(this, (int)ProgressDialogStyle.Horizontal);
                progressDialog.SetTitle(SmartUtil.Translate(title));
                progressDialog.SetMessage(SmartUtil.Translate(message));
                progressDialog.SetCancelable(false);
                progressDialog.Max = 100;
                progressDialog.IsWaitForConnectionCursor = false;
                progressDialog.Show();
            });
        }

        public ProgressBarBindingAdapter GetCurrentProgressBarBindingAdapter()
        {
            return progressBarBindingAdapter;
        }

        public bool IsProgressBarShowing()
        {
            return progressDialog != null && progressDialog.IsShowing;
        }

        #endregion

        #region waiting cursor
        /// <summary>
        /// Creates the default indeterminate, non-cancelable dialog on first read and reuses it
        /// afterwards. The setter lets other code replace the instance.
        /// </summary>
        public SmartProgressDialog WaitingCursor
        {
            get
            {
                if (waitingCursor != null) return waitingCursor;

                waitingCursor = new SmartProgressDialog(this, (int)ProgressDialogStyle.Horizontal);
                waitingCursor.SetCancelable(false);
                waitingCursor.SetIndeterminateDrawable(ContextCompat.GetDrawable(this, Resource.Drawable.cs_progress_indeterminate));
                waitingCursor.IsWaitForConnectionCursor = false;
                return waitingCursor;
            }
            set => waitingCursor = value;
        }

        public void ShowWaitingCursor()
        {
            RunOnUiThread(() =>
            {
                // Skips showing while the activity finishes or leaves, and prevents a second Show
                // of a cursor that is already visible.
                if (IsFinishing || IsLeaving || IsWaitingCursorShowing()) return;
                // NotFocusable is set while the window is shown and navigation hiding is applied
                // to its decor view. Clearing it afterwards lets the dialog take focus again,
                // which the abort and ignore buttons of the connection-wait variant need.
                WaitingCursor.Window.AddFlags(WindowManagerFlags.NotFocusable);
                WaitingCursor.Show();
                ApplyHideNavigation(WaitingCursor.Window.DecorView);
                WaitingCursor.Window.ClearFlags(WindowManagerFlags.NotFocusable);
            });
        }

        public bool IsWaitingCursorShowing()
        {
            // Checks the field rather than the property, so asking never creates a dialog.
            return waitingCursor != null && waitingCursor.IsShowing;
        }

        public void HideWaitingCursor()
        {
            RunOnUiThread(() =>
            {
                if (IsFinishing) return;
                if (IsWaitingCursorShowing())
                {
                    waitingCursor.Dismiss();
                }
            });
        }

        /// <summary>
        /// Hides both dialogs. If the current cursor is the connection-wait variant, it is rebuilt
        /// as a normal one so a later ShowWaitingCursor shows no leftover buttons.
        /// </summary>
        public void HideWaitingCursorAndProgressBar()
        {
            HideProgressBar();
            RunOnUiThread(() =>
            {
                if (IsFinishing) return;
                if (IsWaitingCursorShowing())
                    waitingCursor.Dismiss();
                if (waitingCursor?.IsWaitForConnectionCursor == true)
                    ChangeWaitingCursorToNormal();
            });
        }

        /// <summary>
        /// Replaces waitingCursor with a dialog that shows the connection message, using the
        /// configured default when none is passed. doWaitForConnection must be a WaitForConnection:
        /// the abort button calls Abort(false) and the ignore button calls Abort(true). The dialog
        /// is not shown here; ShowWaitingCursor does that.
        /// </summary>
        public void ChangeWaitingCursorToWaitForConnection(bool showIgnoreButton, bool cancelable, object doWaitForConnection, string connectionNeededMessage)
        {
            var messageText = connectionNeededMessage;
            if (string.IsNullOrEmpty(messageText))
                messageText = SmartUtil.ProjectConfig.ConnectionNeededMessage;
            // Translated after the fallback is chosen, so the configured default is translated
            // too.
            messageText = SmartUtil.Translate(messageText, false);

            RunOnUiThread(() =>
            {
                waitingCursor = new SmartProgressDialog(this);
                waitingCursor.SetMessage(messageText);
                waitingCursor.SetCancelable(false);
                waitingCursor.SetIndeterminateDrawable(ContextCompat.GetDrawable(this, Resource.Drawable.cs_progress_indeterminate));
                waitingCursor.IsWaitForConnectionCursor = true;

                if (cancelable)
                {
                    waitingCursor.SetNegativeButton(SmartUtil.Translate("lang:buttonAbort", false), (sender, args) =>
                    {
                        ((WaitForConnection)doWaitForConnection).Abort(false);
                    }, true);
                }
                if (showIgnoreButton)
                {
                    waitingCursor.SetPositiveButton(SmartUtil.Translate("lang:buttonIgnore", false), (sender, args) =>
                    {
                        ((WaitForConnection)doWaitForConnection).Abort(true);
                    }, true);
                }
            });
        }

        /// <summary>
        /// Rebuilds the same default dialog the WaitingCursor getter creates, without message or
        /// buttons, and marks it as not a connection cursor.
        /// </summary>
        public void ChangeWaitingCursorToNormal()
        {
            RunOnUiThread(() =>
            {
                waitingCursor = new SmartProgressDialog(this, (int)ProgressDialogStyle.Horizontal);
                waitingCursor.SetCancelable(false);
                waitingCursor.SetIndeterminateDrawable(ContextCompat.GetDrawable(this, Resource.Drawable.cs_progress_indeterminate));
                waitingCursor.IsWaitForConnectionCursor = false;
            });
        }
        #endregion

        #region wait for connection
        /// <summary>
        /// AutoSkipIfNoConnectionAllowNoData, or AutoSkipIfNoConnection with local data, returns
        /// Ignore without waiting. Otherwise it swaps in the connection-wait cursor, blocks the
        /// calling thread on Execute().Result, reports any error, and restores the earlier cursor
        /// state. LastWaitForConnectionResult is set on both paths.
        /// </summary>
        public WaitForConnection.WaitForConnectionResult ShowWaitForConnection(EConnectionMode connectionMode, EConnectionType connectionType, bool dataExists = true, bool cancelable = true, string connectionNeededMessage = null)
        {
            WaitForConnection.WaitForConnectionResult result;
            if ((connectionMode == EConnectionMode.AutoSkipIfNoConnection && dataExists) || connectionMode == EConnectionMode.AutoSkipIfNoConnectionAllowNoData)
            {
                // automatic connection requests are not shown when data exits on local device! AutoSkipNoConnection vs. AutoSkipIfNoConnection
                result = WaitForConnection.WaitForConnectionResult.Ignore;
            }
            else
            {
                // Remembered before the swap so the normal cursor can be shown again when the wait
                // is over.
                bool isWaitingCursorActive = IsWaitingCursorShowing();
                waitForConnection = new WaitForConnection(connectionType);

                RunOnUiThread(() =>
                {
                    HideWaitingCursor();
                    // The ignore button appears only for modes whose name starts with
                    // ConnectionOptional and only when local data exists; with dataExists false
                    // there is no ignore button. Both operands of & are plain bools, so it gives
                    // the same value as &&.
                    ChangeWaitingCursorToWaitForConnection(connectionMode.ToString().StartsWith("ConnectionOptional") & dataExists, cancelable, waitForConnection, connectionNeededMessage);
                    ShowWaitingCursor();
                });

                result = waitForConnection.Execute().Result;
                var error = waitForConnection.Error;
                if (error != null)
                {
                    SActionList.BlockBadBeep = true;
                    ShowError(error.Message, error);
                }
                // Cleared once the wait ends so no finished instance stays referenced.
                waitForConnection = null;

                RunOnUiThread(() =>
                {
                    if (IsFinishing) return;
                    HideWaitingCursor();

                    // Restores the normal dialog only if the connection variant is still in place;
                    // HideWaitingCursorAndProgressBar may already have replaced it.
                    if (WaitingCursor.IsWaitForConnectionCursor)
                        ChangeWaitingCursorToNormal();

                    // reset waiting cursor if its was active before 
                    if (isWaitingCursorActive)
                        ShowWaitingCursor();
                });
            }

            WaitForConnection.LastWaitForConnectionResult = result;
            return result;
        }
        #endregion

        /// <summary>
        /// Runs only when the scanner service package is installed. It broadcasts an enumerate
        /// request, registers a new receiver for the reply, and adds it to the list that
        /// UnregisterMotorolaReceiver walks. Each call adds one more receiver to that list.
        /// </summary>
        public void RegisterMotorolaReceiver()
        {
            if (!IsAppInstalled("com.motorolasolutions.emdk.datawedge"))
                return;

            Intent intent = new Intent();
            intent.SetAction(MotorolaBroadcastReceiver.MotorolaEnumerateScanners);
            SendBroadcast(intent);

            IntentFilter filter = new IntentFilter();
            filter.AddAction(MotorolaBroadcastReceiver.MotorolaEnumeratedList);
            MotorolaBroadcastReceiver receiver = new MotorolaBroadcastReceiver(this);
            RegisterReceiver(receiver, filter);
            // The flag lets the unregister pass skip receivers that were never registered, since
            // unregistering those throws.
            receiver.IsRegistered = true;

            if (motorolaBroadcastReceivers == null)
                motorolaBroadcastReceivers = new List<MotorolaBroadcastReceiver>();

            motorolaBroadcastReceivers.Add(receiver);
        }

        public void UnregisterMotorolaReceiver()
        {
            if (motorolaBroadcastReceivers == null) return;
            // Only receivers flagged as registered are unregistered. The list is then emptied, so
            // a second call has nothing to do.
            foreach (MotorolaBroadcastReceiver receiver in motorolaBroadcastReceivers.Where(x => x.IsRegistered))
            {
                UnregisterReceiver(receiver);
            }
            motorolaBroadcastReceivers.Clear();
        }

        protected bool IsAppInstalled(string packageName)
        {
            // A package counts as installed only if it has a launch intent, so an installed
            // package without a launchable activity reports false.
            return PackageManager.GetLaunchIntentForPackage(packageName) != null;
        }
    }
}
