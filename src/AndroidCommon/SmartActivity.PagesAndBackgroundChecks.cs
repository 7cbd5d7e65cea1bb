/*
 * Handles page navigation, background checks and data loading for SmartActivity. Pages are
 * activities kept on ActivitiesStack, and SmartUtil.CurrentScm tracks the page currently being
 * shown. ShowPage stops the camera scan engine and every background check before it navigates. It
 * then either goes back to a page already on the stack or starts a new activity, and it unblocks
 * the UI when it is done. The remaining members toggle the software keyboard, pick and connect a
 * Bluetooth device, set control visibility, fill the page's data grid (optionally as a task) and
 * load control data sources. The last members show and close the popup menu.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidCommon.Activities;
using AndroidCommon.Adapters;
using AndroidCommon.Bluetooth;
using AndroidCommon.CameraScan;
using AndroidCommon.CustomControls;
using AndroidCommon.Threads;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Core.License;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;

namespace AndroidCommon;

public partial class SmartActivity : AppCompatActivity, ISmartForm // Must extend Activity for Android
{
    public void ShowLicenseScreen()
    {
        // Clearing CurrentScm means the next ShowPage call cannot mistake its target for the page
        // already shown.
        SmartUtil.CurrentScm = null;
        StartActivity(typeof(LicenseActivity_Page1));
        LogUtil.WriteInfoToLog("Enter LicenseActivity_Page1");
    }

    public void ShowLicenseScreen2()
    {
        SmartUtil.CurrentScm = null;
        StartActivity(typeof(LicenseActivity_Page2));
        LogUtil.WriteInfoToLog("Enter LicenseActivity_Page2");
    }
    
    /// <summary>
    /// Returns false only when PrepareShowPlugin rejects the plugin. With a null plugin,
    /// preparation is skipped and scmToShow is shown directly, by default in a SmartActivity.
    /// </summary>
    public async Task<bool> ShowPlugin(SmartPluginConfig pluginToShow, SControlManager scmToShow, Type activityType, bool showSlideAnimations)
    {
        if (pluginToShow != null)
        {
            var pluginOK = await SmartUtil.PrepareShowPlugin(pluginToShow, scmToShow);
            if (!pluginOK)
            {
                return false;
            }
            LogUtil.WriteInfoToLog($"Enter plugin '{SmartUtil.CurrentPluginConfig.ModuleName}' (id {SmartUtil.CurrentPluginConfig.Id})");
        }
        // Passing this page's Scm makes it the new page's PreviousSControlManager.
        await ShowPage(activityType ?? typeof(SmartActivity), scmToShow, Scm, showSlideAnimations);
        return true;
    }

    public void StopBackgroundCheckBluetoothConnected()
    {
        if (backgroundCheckBluetoothConnected == null)
        {
            return;
        }

        // Stopping and then clearing the field lets the Start method build a fresh instance later,
        // and makes repeated Stop calls no-ops.
        backgroundCheckBluetoothConnected.Stop();
        backgroundCheckBluetoothConnected = null;
    }

    public void StopBackgroundCheckDocked()
    {
        if (backgroundCheckDocked == null)
        {
            return;
        }

        backgroundCheckDocked.Stop();
        backgroundCheckDocked = null;
    }

    public void StopBackgroundDocked()
    {
        // Stops only the docked thread and keeps the checker object, unlike
        // StopBackgroundCheckDocked.
        backgroundCheckDocked?.StopDockedThread();
    }

    public void StopBackgroundCheckWs()
    {
        if (backgroundCheckWs == null)
        {
            return;
        }

        backgroundCheckWs.Stop();
        backgroundCheckWs = null;
    }

    public void StopBackgroundCheckAutoLogout()
    {
        backgroundCheckAutoLogout?.Stop();
        backgroundCheckAutoLogout = null;
    }

    public void StopBackgroundCheckDelayedActionList()
    {
        backgroundCheckDelayedActionList?.Stop();
        backgroundCheckDelayedActionList = null;
    }

    public void PauseBackgroundCheckAutoLogout()
    {
        // Pause and Resume keep the instance. If no check was started, they do nothing.
        backgroundCheckAutoLogout?.Pause();
    }

    public void ResumeBackgroundCheckAutoLogout()
    {
        backgroundCheckAutoLogout?.Resume();
    }

    private void StartBackgroundCheckDocked()
    {
        // Reads the first-run flag from the page's Scm, so Scm must be set. The matching Stop
        // method stops this instance and clears the field.
        backgroundCheckDocked = new BackgroundCheckDocked(this, Scm.RunDockedThreadOnFirstTime);
        backgroundCheckDocked.Start();
    }

    private void StartBackgroundCheckWs()
    {
        backgroundCheckWs = new BackgroundCheckWs(this, Scm.RunWsConnectedThreadOnFirstTime);
        backgroundCheckWs.Start();
    }

    private void StartBackgroundCheckBluetoothConnected()
    {
        backgroundCheckBluetoothConnected = new BackgroundCheckBluetoothConnected(this);
        backgroundCheckBluetoothConnected.Start();
    }

    private void StartBackgroundCheckAutoLogout()
    {
        backgroundCheckAutoLogout = new BackgroundCheckAutoLogout(this);
        backgroundCheckAutoLogout.Start();
    }

    private void StartBackgroundCheckDelayedActionList()
    {
        backgroundCheckDelayedActionList = new BackgroundCheckDelayedActionList(this);
        backgroundCheckDelayedActionList.Start();
    }

    public void StartOrResumeBackgroundCheckAutoLogout()
    {
        // An existing, possibly paused, instance is resumed rather than replaced, unlike
        // StartBackgroundCheckAutoLogout.
        if (backgroundCheckAutoLogout != null)
        {
            ResumeBackgroundCheckAutoLogout();
        }
        else
        {
            backgroundCheckAutoLogout = new BackgroundCheckAutoLogout(this);
            backgroundCheckAutoLogout.Start();
        }
    }

    /// <summary>
    /// Shows the page with the given id of the current plugin. If pageIdToShow == -1, the plugin is left.
    /// </summary>
    /// <param name="pageIdToShow">Page id in database</param>
    /// <param name="previousScm">Control manager (page) which should be set as PreviousSControlManager in Scm</param>
    /// <param name="showSlideAnimations">Whether to use slide animations or not</param>
    public async Task ShowPage(int pageIdToShow, SControlManager previousScm, bool showSlideAnimations)
    {
        // These flags are set and all background work is stopped first, so nothing keeps running
        // against the page being left.
        AbortResume = true;
        Blocked = true;
        CloseCameraScanEngine();
        StopBackgroundCheckDocked();
        StopBackgroundCheckWs();
        StopBackgroundCheckAutoLogout();
        StopBackgroundCheckBluetoothConnected();
        StopBackgroundCheckDelayedActionList();
        if (pageIdToShow == -1)
        {
            // Finish all pages of the plugin except LoginActivity and ActivationActivity
            foreach (var activity in ActivitiesStack.Where(x => x is not LoginActivity && x is not ActivationActivity))
            {
                // Every plugin page gets LeavePage and loses its Scm before any of them is
                // finished.
                await activity.LeavePage();
                activity.Scm = null;
            }
            // Pops from the top while any activity other than Login or Activation remains. For
            // example, with the stack [Page2, Page1, Login] listed top first, Page2 and Page1 are
            // popped and Login stays.
            while(ActivitiesStack.Where(x => x is not LoginActivity && x is not ActivationActivity).Count() > 0)
            {
                var activity = ActivitiesStack.Pop();
                // Cursor, progress bar and Blocked are reset on each finished activity, which then
                // closes with the right-slide animation.
                activity.HideWaitingCursor();
                activity.HideProgressBar();
                activity.Blocked = false;
                activity.Finish();
                activity.OverridePendingTransition(Resource.Animation.anim_slide_in_right, Resource.Animation.anim_slide_out_right);
            }
            // Logged before ResetAllCurrentAttributes, the final step of leaving the plugin, so
            // the name and id come from the current config.
            LogUtil.WriteInfoToLog($"Exit plugin '{SmartUtil.CurrentPluginConfig.ModuleName}' (id {SmartUtil.CurrentPluginConfig.Id})");
            SmartUtil.ResetAllCurrentAttributes();
        }
        else
        {
            // Looks up the page by PageId among the current plugin's control managers and always
            // shows it as a SmartActivity.
            var scmToShow = SmartUtil.CurrentPluginConfig.Scms.Find(x => x.PageId == pageIdToShow);
            await ShowPage(typeof(SmartActivity), scmToShow, previousScm, showSlideAnimations);
        }
    }
    
    /// <summary>
    /// Shows the page given by the type and scm
    /// </summary>
    public async Task ShowPage(Type activityType, SControlManager scmToShow, SControlManager previousScm, bool showSlideAnimations, bool closeOtherPages = false)
    {
        // Reference comparison with the tracked page. A repeated request only unblocks the UI and
        // logs a warning.
        if (SmartUtil.CurrentScm == scmToShow)
        {
            HideWaitingCursor();
            HideProgressBar();
            Blocked = false;
            LogUtil.WriteWarningToLog($"Page '{SmartUtil.GetDisplayPageTitle(scmToShow, true)}' (id {scmToShow.PageId}) already shown!");
            return;
        }
        // Set before navigating, so a call for the same page that arrives meanwhile hits the guard
        // above.
        SmartUtil.CurrentScm = scmToShow;

        // If activity already shown earlier in ActivitiesStack, then remove all activities above it without showing it again
        if (ActivitiesStack.FirstOrDefault(x => x.Scm == scmToShow) != null)
        {
            foreach (var activity in ActivitiesStack)
            {
                if (activity.Scm == scmToShow)
                {
                    break;
                }
                await activity.LeavePage();
                activity.Scm = null;
            }
            // Ends at the target, because the check above found it on the stack.
            while (ActivitiesStack.Peek().Scm != scmToShow)
            {
                var activity = ActivitiesStack.Pop();
                activity.Finish();
                activity.OverridePendingTransition(Resource.Animation.anim_slide_in_right, Resource.Animation.anim_slide_out_right);
            }
            ActivitiesStack.Peek().IsResuming = true;
        }
        else // Show new activity
        {
            // A new page records where it came from. The intent extra passes the animation choice
            // to the started activity.
            scmToShow.PreviousSControlManager = previousScm;
            var intent = new Intent(this, activityType);
            intent.PutExtra("ShowSlideAnimation", showSlideAnimations);
            if (closeOtherPages)
            {
                // Start activity in a new task and close all other activities
                intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
                // With NewTask, ClearTask clears the existing task, so the started activity
                // becomes the only one in it.
                intent.AddFlags(ActivityFlags.ClearTask);
            }
            try
            {
                // A failed start is only logged. CurrentScm stays set to scmToShow, and the steps
                // below still run.
                StartActivity(intent);
            }
            catch (Exception ex)
            {
                LogUtil.WriteWarningToLog(ex, "StartActivity in ShowPage");
            }
        }
        // Both branches end here by unblocking the UI and logging the entered page.
        HideWaitingCursor();
        HideProgressBar();
        Blocked = false;
        LogUtil.WriteInfoToLog($"Enter page '{SmartUtil.GetDisplayPageTitle(scmToShow, true)}' (id {scmToShow.PageId})");
    }

    public void EnableSoftwareKeyboard()
    {
        if (Scm != null)
        {
            // Only text box controls are affected. Controls without a matching SmartEditText view
            // are skipped.
            var smartEditTexts = Scm.SControls.OfType<SControlIO>().Where(x => x.ControlType == ControlType.TextBox);
            foreach (var smartEdit in smartEditTexts)
            {
                var view = FindSmartEditTextBySControl(smartEdit);

                if (view != null)
                {
                    // Restores the default input type both as InputType and as the raw input type.
                    view.InputType = view.DefaultInputType;
                    view.SetRawInputType(view.DefaultInputType);
                    // The Context overload is used below API 23 (M), where the single-argument
                    // SetTextAppearance is not available.
                    if (Android.OS.Build.VERSION.SdkInt < BuildVersionCodes.M)
                    {
                        view.SetTextAppearance(this, Android.Resource.Attribute.TextAppearanceMedium);
                    }
                    else
                    {
                        view.SetTextAppearance(Android.Resource.Attribute.TextAppearanceMedium);
                    }
                    if (view.DefaultInputType.HasFlag(InputTypes.ClassNumber))
                    {
                        // Numeric fields get a listener that also accepts ASCII letters, square
                        // brackets and hyphen, not only digits.
                        view.KeyListener = DigitsKeyListener.GetInstance("0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ[]-");
                    }
                }
            }
        }

        // The flag changes even when there is no Scm and no view was touched.
        IsSoftwareKeyboardDisabled = false;
    }

    public void DisableSoftwareKeyboard()
    {
        if (Scm != null)
        {
            var smartEditTexts = Scm.SControls.OfType<SControlIO>().Where(x => x.ControlType == ControlType.TextBox);
            foreach (var smartEdit in smartEditTexts)
            {
                var view = FindSmartEditTextBySControl(smartEdit);

                if (view != null)
                {
                    // Unlike EnableSoftwareKeyboard, only the raw input type is changed, with
                    // suggestions turned off. InputType itself is not assigned.
                    view.SetRawInputType(view.DefaultInputType | InputTypes.TextFlagNoSuggestions);
                    if (Android.OS.Build.VERSION.SdkInt < BuildVersionCodes.M)
                    {
                        view.SetTextAppearance(this, Android.Resource.Attribute.TextAppearanceMedium);
                    }
                    else
                    {
                        view.SetTextAppearance(Android.Resource.Attribute.TextAppearanceMedium);
                    }
                    // Text stays selectable while the keyboard is disabled.
                    view.SetTextIsSelectable(true);
                    if (view.DefaultInputType.HasFlag(InputTypes.ClassNumber))
                    {
                        view.KeyListener = DigitsKeyListener.GetInstance("0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ[]-");
                    }
                }
            }
        }

        // EnableSoftwareKeyboard resets this flag.
        IsSoftwareKeyboardDisabled = true;
    }

    /// <summary>
    /// Returns true once a device is connected and false only when the selection dialog is
    /// cancelled. It throws if Bluetooth stays off or if the chosen device cannot be connected.
    /// </summary>
    public async Task<bool> ShowBluetoothActivity(string title, bool tryAutoConnectToLastDevice = false)
    {
        // Ask user to enable bluetooth
        if (!BtAdapter.IsEnabled)
        {
            // Reset before the request, so the wait below ends only after this request's result
            // arrives.
            EnableBtRequested = false;
            var enableBtIntent = new Intent(BluetoothAdapter.ActionRequestEnable);
            StartActivityForResult(enableBtIntent, (int)RequestCodes.EnableBtRequest);
            // Waits asynchronously until the enable-Bluetooth result sets EnableBtRequested,
            // polling with MainMenuSendBugReportItemId as the delay in milliseconds.
            _ = await Task.Run(async () => { while(!EnableBtRequested) { await Task.Delay(MainMenuSendBugReportItemId); } return true; });
            // The user may decline the request, in which case Bluetooth is still off.
            if (!BtAdapter.IsEnabled)
            {
                throw new ZalraRixException("lang:errorBluetoothNotEnabled");
            }
        }

        // Connect to last used device
        if (tryAutoConnectToLastDevice)
        {
            // An empty default means no device address was ever stored.
            var lastAddress = this.GetPrefValue("LastBluetoothDeviceAddress", "");
            
            // Last used device address found
            if (lastAddress != "")
            {
                var device = BtAdapter.GetRemoteDevice(lastAddress);

                // A failed auto-connect falls through to the selection dialog.
                if (await ConnectToBluetooth(device))
                {
                    return true;
                }
            }
        }
        
        // Open selection dialog window
        var dialog = new BluetoothDeviceList(this, title);
        if (!await dialog.Show())
        {
            return false;
        }
        var selectedDevice = BtAdapter.GetRemoteDevice(dialog.SelectedBluetoothDeviceAddress);
        // Try to connect to device
        if (!await ConnectToBluetooth(selectedDevice))
        {
            throw new ZalraRixException("lang:errorUnableToConnect");
        }
        // Stored only after a successful connection, so the next auto-connect uses this address.
        SetPrefValue("LastBluetoothDeviceAddress", selectedDevice.Address);
        return true;
    }

    /// <summary>
    /// Any value other than Gone or Invisible maps to Visible.
    /// </summary>
    public ViewStates ConvertEVisibilityToViewStates(EVisibility visibility)
    {
        switch (visibility)
        {
            case EVisibility.Gone:
                return ViewStates.Gone;
            case EVisibility.Invisible:
                return ViewStates.Invisible;
            default:
                return ViewStates.Visible;
        }
    }

    public void UpdateSControlVisibility(List<SControl> scList)
    {
        // Here the view lookup also runs on the UI thread. The single-control overload looks the
        // view up on the calling thread.
        RunOnUiThread(() =>
        {
            foreach (var sc in scList)
            {
                // Views are found by tag: "{Id};Button" for SButton and "{Id};Panel" for every
                // other control.
                var view = sc as SButton != null ? FindViewByTag(sc.Id + ";Button") : FindViewByTag(sc.Id + ";Panel");
                if (view != null)
                {
                    // Visible only when IsVisible is set and IsHiding is not. Otherwise the view
                    // is Gone, never Invisible.
                    view.Visibility = sc.IsVisible && !sc.IsHiding ? ViewStates.Visible : ViewStates.Gone;
                }
            }
        });
    }

    public void UpdateSControlVisibility(SControl sc)
    {
        var view = sc as SButton != null ? FindViewByTag(sc.Id + ";Button") : FindViewByTag(sc.Id + ";Panel");
        if (view != null)
        {
            RunOnUiThread(() =>
            {
                view.Visibility = sc.IsVisible && !sc.IsHiding ? ViewStates.Visible : ViewStates.Gone;
            });
        }
    }

    /// <summary>
    /// Applies the given visibility directly. The controls' IsVisible and IsHiding are neither read
    /// nor changed.
    /// </summary>
    public void SetSControlVisibility(List<SControl> scList, EVisibility visibility)
    {
        RunOnUiThread(() =>
        {
            foreach (var sc in scList)
            {
                var view = sc as SButton != null ? FindViewByTag($"{sc.Id};Button") : FindViewByTag($"{sc.Id};Panel");
                if (view != null)
                {
                    view.Visibility = ConvertEVisibilityToViewStates(visibility);
                }
            }
        });
    }

    public void SetSControlVisibility(SControl sc, EVisibility visibility)
    {
        var view = sc as SButton != null ? FindViewByTag($"{sc.Id};Button") : FindViewByTag($"{sc.Id};Panel");
        if (view != null)
        {
            RunOnUiThread(() =>
            {
                view.Visibility = ConvertEVisibilityToViewStates(visibility);
            });
        }
    }

    public object GetSmartFormMemberValue(string memberName)
    {
        // The member dictionary is built for typeof(SmartActivity), not the runtime type. Unknown
        // names and members that are neither fields nor properties return null.
        var membersDevice = SmartUtil.GetMemberDictionary(typeof(SmartActivity));
        if (!membersDevice.ContainsKey(memberName))
        {
            return null;
        }
        return membersDevice[memberName].MemberType switch
        {
            MemberTypes.Field => ((FieldInfo) membersDevice[memberName]).GetValue(this),
            MemberTypes.Property => ((PropertyInfo) membersDevice[memberName]).GetValue(this),
            _ => null
        };
    }

    public bool IsFillDataAsyncInProgress()
    {
        // True only while a fill started by FillDataAsync is still running.
        return fillDataTask != null && !fillDataTask.IsCompleted;
    }

    public async Task WaitForFillDataAsync()
    {
        if (fillDataTask != null && !fillDataTask.IsCompleted)
        {
            await fillDataTask;
        }
    }

    /// <summary>
    /// Returns as soon as the new task is started, not when it finishes. Callers that need the data
    /// await WaitForFillDataAsync.
    /// </summary>
    public async Task FillDataAsync(FillDataParams fillDataParams)
    {
        // Wait for possible other thread that is already calling FillDataAsync() ...
        await WaitForFillDataAsync();
        // ... then start new async task
        fillDataTask = Task.Factory.StartNew(() =>
        {
            try
            {
                // Exceptions are logged inside the task, so fillDataTask completes normally and
                // awaiting it never throws.
                FillData(fillDataParams);
            }
            catch (Exception ex)
            {
                LogUtil.WriteErrorToLog(ex);
            }
        });
    }

    public void FillData(FillDataParams fillDataParams)
    {
        // Without a grid or a table type there is no data to fill, and only the button images are
        // updated, when a page exists.
        if (DataGrid?.ListView == null || Scm?.PageTableType == null)
        {
            if (Scm != null)
            {
                ToggleButtonImages();
            }
            return;
        }

        // These three table types use their own adapters. Every other table type goes through
        // SmartUtil.FillData.
        if (Scm.PageTableType == typeof(LicenseRegistryEntry))
        {
            FillLicenseData();
        }
        else if (Scm.PageTableType == typeof(CentralModulesSendDataEntry))
        {
            FillCentralModulesSendData();
        }
        else if (Scm.PageTableType == typeof(CentralModulesDeleteDataEntry))
        {
            FillCentralModulesDeleteData();
        }
        else
        {
            SmartUtil.FillData(Scm, fillDataParams);

            if (fillDataParams.ScrollToLeft)
            {
                DataGrid.ScrollLeft();
            }
            if (fillDataParams.ScrollToPosition)
            {
                // Selection runs on the main thread because FillData may run inside the
                // FillDataAsync task.
                RunOnMainThread(() =>
                {
                    DataGrid.ListView.SetSelection(DataGrid.ListAdapter.SelectedPosition);
                });
            }
        }

        ToggleButtonImages();
        DataGrid.UpdateNumberOfResultsLabel();
    }

    public void FillLicenseData()
    {
        // The cast requires the grid's adapter to be a LicenceRegistryAdapter. An empty list
        // leaves SelectedPosition unchanged.
        var licenseRegistryEntries = SmartUtilLicense.GetAllLicenseRegistryEntries();
        ((LicenceRegistryAdapter)DataGrid.ListAdapter).Items = licenseRegistryEntries;
        if (licenseRegistryEntries.Count > 0)
        {
            ((LicenceRegistryAdapter)DataGrid.ListAdapter).SelectedPosition = 0;
        }
    }

    public void FillCentralModulesSendData()
    {
        // The grid's adapter must be a CentralModulesSendDataAdapter. The first row is selected
        // only when entries exist.
        var centralModulesSendDataEntries = SmartUtil.GetCentralModulesSendDataEntries();
        ((CentralModulesSendDataAdapter)DataGrid.ListAdapter).Items = centralModulesSendDataEntries;
        if (centralModulesSendDataEntries.Count > 0)
        {
            ((CentralModulesSendDataAdapter)DataGrid.ListAdapter).SelectedPosition = 0;
        }
    }

    public void FillCentralModulesDeleteData()
    {
        // The grid's adapter must be a CentralModulesDeleteDataAdapter. The first row is selected
        // only when entries exist.
        var centralModulesDeleteDataEntries = SmartUtil.GetCentralModulesDeleteDataEntries();
        ((CentralModulesDeleteDataAdapter)DataGrid.ListAdapter).Items = centralModulesDeleteDataEntries;
        if (centralModulesDeleteDataEntries.Count > 0)
        {
            ((CentralModulesDeleteDataAdapter)DataGrid.ListAdapter).SelectedPosition = 0;
        }
    }

    public void LoadDataSources(bool forceLoadDataSourceIfIsFilledOnce = false)
    {
        LoadDataSources(Scm, forceLoadDataSourceIfIsFilledOnce);
    }

    public void LoadDataSources(SControlManager scm, bool forceLoadDataSourceIfIsFilledOnce)
    {
        // Controls are loaded in PanelIndex order. LoadDataSource is async void and is not
        // awaited, so its awaited steps may overlap.
        foreach (var sc in scm.SControls.OrderBy(x => x.PanelIndex))
        {
            LoadDataSource(sc, forceLoadDataSourceIfIsFilledOnce);
        }
    }

    /// <summary>
    /// Load the special data sources and call Validate to load advanced data sources (member "HasChanged")
    /// </summary>
    public async void LoadDataSource(SControl sc, bool forceLoadDataSourceIfIsFilledOnce = false)
    {
        // If set to only load data source once and this is done
        if (sc.LoadDataSourceOnlyOnce && !IsStarting)
            return;

        // Check if data source should be loaded
        var sControlIO = sc as SControlIO;
        // Skips reloading when the control was filled once, is not set to reload when non-empty,
        // already has input, and no reload is forced. Any of these failing leads to a load.
        if (sControlIO is { IsFilledOnce: true } &&
            sControlIO.LoadDataSourceIfIsFilledOnceAndNotEmpty == false &&
            sc.CurrentInput != "" && !forceLoadDataSourceIfIsFilledOnce)
            return;

        // A failure while loading, such as a stored date that does not parse, is shown as an
        // error; in this async void method it would otherwise crash the app.
        try
        {
            switch (sc.DataSource)
            {
                case DataSource.Preference:
                    // While a plugin is active, the column name with placeholders replaced becomes
                    // a key scoped to the plugin, module and page. Otherwise the raw column name
                    // is used. A missing key gives empty input.
                    if (!Prefs.All.TryGetValue(SmartUtil.CurrentPluginConfig != null ? GenerateGetKeyForPage(SmartUtil.ReplacePlaceholdersWithValues(sc.DataSourceColumnName), SmartUtil.CurrentPluginConfig.Id, Scm.ModuleId, Scm.PageId, true, true) : sc.DataSourceColumnName, out object objectValue))
                    {
                        sc.CurrentInput = "";
                    }
                    else
                    {
                        if (sc is SControlDate sControlDate)
                        {
                            // Dates are stored in a fixed invariant format and shown in the
                            // control's DateFormat. A stored value that is not a string, or does
                            // not match, throws and ends up in the catch below.
                            sc.CurrentInput = DateTime.ParseExact((string) objectValue, "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture).ToString(sControlDate.DateFormat);
                        }
                        else
                        {
                            sc.CurrentInput = objectValue.ToString();
                        }
                    }
                    break;

                default:
                    // Every data source other than a preference is loaded by SmartUtil.
                    SmartUtil.LoadDataSource(sc, forceLoadDataSourceIfIsFilledOnce);
                    break;
            }

            // If the current value is not in the selection list, move it to the free text control and select "Freitext"
            if (sControlIO != null && sControlIO.SelectionValuesMasterTableAddFreeText && SmartUtil.ProjectConfig.AppDesign != EAppDesign.MaterialDesignV2)
            {
                // The control's view, tagged "{Id};Control", must be a Spinner. Otherwise the cast
                // throws and is reported by the catch.
                var view = (Spinner)FindViewByTag(sControlIO.Id + ";Control");
                if (sc.CurrentInput != "" && !SpinnerContainsValue(view.Adapter as SpinnerAdapter, sc.CurrentInput))
                {
                    // The free-text control is taken from SelectionValuesFreeTextSControlId and is
                    // made visible only when toggling is configured.
                    var scToToggle = (SControlIO)SmartUtil.GetSControlById((int)sControlIO.SelectionValuesFreeTextSControlId);
                    if (sControlIO.SelectionValuesFreeTextSControlToggleVisibility)
                    {
                        scToToggle.IsHiding = false;
                        scToToggle.IsVisible = true;
                        UpdateSControlVisibility(scToToggle);
                    }

                    // The free-text control takes over the selection control's editability.
                    scToToggle.IsEditable = sControlIO.IsEditable;
                    SetSControlEditability(scToToggle, sControlIO.IsEditable);

                    SelectSControl(scToToggle, true);
                    // Copied before the next line overwrites the selection's input with
                    // "Freitext".
                    scToToggle.CurrentInput = sControlIO.CurrentInput;
                    sControlIO.CurrentInput = "Freitext";
                }
            }

            if (sControlIO is { UseAutoComplete: true } && !string.IsNullOrEmpty(sc.CurrentInput))
            {
                // Auto-complete controls with input are validated, which loads their advanced data
                // sources.
                await Validate(sControlIO);
            }
        }
        catch (Exception ex)
        {
            // Failures are shown as an error, because an async void method has no caller to pass
            // them to.
            await ShowError(ex);
        }
    }

    public bool IsAnyDialogShowing()
    {
        return IsPopupMenuShowing() || MessageBoxHelper.IsMessageBoxShowing();
    }

    public bool IsPopupMenuShowing()
    {
        // A missing popup counts as not showing.
        return popupMenu?.IsVisible ?? false;
    }

    public void ShowPopupMenu()
    {
        // Runs pending fragment transactions first, so IsAdded reflects an earlier Show and a
        // second popup is not opened.
        FragmentManager.ExecutePendingTransactions();
        if (popupMenu != null && popupMenu.IsAdded)
        {
            return;
        }
        // A running camera scan is stopped. Otherwise the keyboard is hidden.
        if (CameraScanHandler?.IsRunning ?? false)
        {
            CameraScanHandler.StopScanning(true);
        }
        else
        {
            HideKeyboard();
        }
        StopBackgroundDocked();

        // Each Show builds a new menu from the current page's PopupMenuEntries.
        popupMenu = new SPopupMenu(this, Scm.PopupMenuEntries);
        popupMenu.SetStyle(DialogFragmentStyle.Normal, Resource.Style.CustomAppCompatTheme);
        var transaction = FragmentManager.BeginTransaction();
        LogUtil.WriteInfoToLog("Show PopupMenu");
        try
        {
            popupMenu.Show(transaction, "popupMenu");
        }
        catch (Exception ex)
        {
            // A failed Show is reported to the user. The popupMenu field still holds the new
            // instance.
            ShowError("Das Popupmenü konnte nicht geöffnet werden!", ex);
        }
    }

    public void ClosePopupMenu()
    {
        // Does nothing when no menu is added.
        if (popupMenu == null || !popupMenu.IsAdded)
        {
            return;
        }
        try
        {
            popupMenu.Dismiss();
            // The field is cleared only if Dismiss succeeds. After a failure it keeps the old
            // menu, which is then only logged.
            popupMenu = null;
        }
        catch (Exception ex)
        {
            LogUtil.WriteErrorToLog(ex);
        }
    }
}
