/*
 * Handles the action bar, data-grid sorting, back navigation, lifecycle events, activity results,
 * NFC input and the signature and picture views of a page activity. OnCreateOptionsMenu gives each
 * sortable column two sort items, with ids 2n for ascending and 2n+1 for descending, in group 1.
 * OnOptionsItemSelected turns the chosen id back into a column and direction, stores it in
 * CurrentOrderBy and refills the data. Back navigation runs OnBackPressed, then a configured
 * action list or Back, then LeavePage, which tears the page down before the activity stack is
 * popped and the activity finishes. Speech and NFC results are written into a control's
 * CurrentInput and then passed to PerformESMode.
 */
namespace AndroidCommon;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Nfc;
using Android.OS;
using Android.Runtime;
using Android.Speech;
using Android.Util;
using Android.Views;
using Android.Widget;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DE.Seldanix.Cameralibrary.Data;
using AndroidCommon.CameraScan;
using AndroidCommon.CustomControls;
using AndroidCommon.Activities;
using AndroidX.AppCompat.App;

using Task = System.Threading.Tasks.Task;
using static BaseMasterData.Shared.Util.SmartUtil;

public partial class SmartActivity : AppCompatActivity, ISmartForm, IDialogInterfaceOnDismissListener
{
    #region public methods

    #region Menü
    /// <summary>
    /// Builds the action bar from config flags and the page manager's settings. The sorting submenu
    /// is shown only when the data grid has at least one column with AllowSorting. Returning true
    /// without inflating leaves the menu empty while Scm is null.
    /// </summary>
    public override bool OnCreateOptionsMenu(IMenu menu)
    {
        if (Scm == null)
        {
            return true;
        }

        MenuInflater.Inflate(Resource.Menu.pageMenuActions, menu);

        ActionBarKeyboard = menu.FindItem(Resource.Id.menu_keyboard);
        // Shows the keyboard icon only on devices with a hardware keyboard, when the icon is
        // enabled in config and at least one activated TextBox control exists.
        ActionBarKeyboard.SetVisible(ProjectConfig.DeviceHasHardwareKeyboard
                                     && ProjectConfig.ShowKeyboardIconInActionBar
                                     // CheckIfKeyboardShouldBeShown
                                     && Scm.SControls.OfType<SControlIO>()
                                         .Count(x => x.IsCurrentlyActivated() &&
                                                     x.ControlType == ControlType.TextBox) > 0);
        if (ProjectConfig.DeviceHasHardwareKeyboard)
        {
            // Reapplies the current state. With true the icon changes only if an editable
            // SmartEditText has focus. With false the soft keyboard is also hidden and disabled.
            SetActionBarKeyboardIcon(!IsSoftwareKeyboardDisabled);
        }

        ActionBarTeamViewer = menu.FindItem(Resource.Id.menu_teamviewer);
        ActionBarTeamViewer.SetVisible(Scm != null && Scm.ShowTeamviewerButtonInActionBar);

        ActionBarConnectionStatus = menu.FindItem(Resource.Id.menu_connectionstatuscircle);
        ActionBarConnectionStatus.SetVisible(Scm != null && Scm.ShowConnectionStatusCircleInActionBar);

        ActionBarBluetooth = menu.FindItem(Resource.Id.menu_bluetooth);
        ActionBarBluetooth.SetVisible(Scm != null && Scm.ShowBluetoothConnectedButtonInActionBar);
        UpdateActionBarBluetooth();

        ActionBarPopupMenu = menu.FindItem(Resource.Id.menu_popupmenu);
        ActionBarPopupMenu.SetVisible(Scm != null && Scm.PopupMenuEntries.Count > 0);

        ActionBarSelectLanguage = menu.FindItem(Resource.Id.menu_selectlanguage);
        // This code only ever makes the language icon visible. It never hides it.
        if (Scm?.ShowSelectLanguageIconInActionBar == true)
        {
            ActionBarSelectLanguage.SetVisible(true);
            UpdateActionBarLanguage();
        }

        // Sortierung
        if (Scm?.DataGridSControl == null)
        {
            return true;
        }

        // The column list is computed once and cached on the grid control through ??=, so later
        // calls and OnOptionsItemSelected see the same order.
        Scm.DataGridSControl.AllDataGridColumns ??= SmartUtil.GetAllDataGridColumns(Scm);
        var allowSortingColumns = Scm.DataGridSControl.AllDataGridColumns.Exists(x => x.AllowSorting);
        IMenuItem menuSorting = menu.FindItem(Resource.Id.menu_sorting);
        menuSorting.SetVisible(allowSortingColumns);
        if (!allowSortingColumns)
        {
            return true;
        }

        // Ids run in pairs per sortable column: the nth sortable column (zero-based) gets 2n for
        // ascending and 2n+1 for descending. For example, the third column gets ids 4 and 5, and
        // OnOptionsItemSelected relies on this mapping.
        int itemId = 0;
        // Only the first column that matches an OrderBy entry gets a checked item, which fits the
        // exclusive check mode set below.
        var currentSortOrderApplied = false;
        var sortableColumns = Scm.DataGridSControl.AllDataGridColumns.Where(x => x.AllowSorting);
        foreach (var column in sortableColumns)
        {
            var columnHeader = SmartUtil.Translate(column.DataGridName);
            var itemTextAsc  = columnHeader + " ";
            var itemTextDesc = columnHeader + " ";
            var prop = SmartUtil.GetProperty(Scm.PageTableType, column.ColumnName);
            // Picks the label suffix from the property type. Strings get A → Z. DateTime and
            // nullable DateTime get the translated old and new words. Plain bool gets the box
            // symbols. Every other type, nullable bool included, gets 0 → 9.
            if (prop.PropertyType == typeof(string))
            {
                itemTextAsc  += "A → Z";
                itemTextDesc += "Z → A";
            }
            else if (prop.PropertyType == typeof(DateTime) ||
                     Nullable.GetUnderlyingType(prop.PropertyType) == typeof(DateTime))
            {
                var sortingOld = SmartUtil.Translate("lang:sortingOld");
                var sortingNew = SmartUtil.Translate("lang:sortingNew");
                itemTextAsc  += sortingOld + " → " + sortingNew;
                itemTextDesc += sortingNew + " → " + sortingOld;
            }
            else if (prop.PropertyType == typeof(bool))
            {
                itemTextAsc  += "☐ → ☑";
                itemTextDesc += "☑ → ☐";
            }
            else
            {
                itemTextAsc  += "0 → 9";
                itemTextDesc += "9 → 0";
            }

            var columnName = column.ColumnName;
            // Entries are compared whole and case-insensitively against "Col", "Col ASC" or "Col
            // DESC". A space after a comma stays part of the entry, so " Col" does not match.
            List<string> orderBys = Scm.DataGridSControl.OrderBy.Split(',').ToList();
            menuSorting.SubMenu.Add(1, itemId++, 0, itemTextAsc);
            menuSorting.SubMenu.Add(1, itemId++, 0, itemTextDesc);
            if (!currentSortOrderApplied && (orderBys.Exists(x => x.Equals(columnName, StringComparison.OrdinalIgnoreCase)) ||
                                             orderBys.Exists(x => x.Equals(columnName + " ASC", StringComparison.OrdinalIgnoreCase))))
            {
                // itemId has already been incremented twice for this column, so itemId - 2 is its
                // ascending item and itemId - 1 its descending item.
                menuSorting.SubMenu.FindItem(itemId - 2).SetChecked(true);
                currentSortOrderApplied = true;
            }
            else if (!currentSortOrderApplied && orderBys.Exists(x => x.Equals(columnName + " DESC", StringComparison.OrdinalIgnoreCase)))
            {
                menuSorting.SubMenu.FindItem(itemId - 1).SetChecked(true);
                currentSortOrderApplied = true;
            }
        }

        // Group 1 marks the sort items, and OnOptionsItemSelected treats any item in group 1 as a
        // sort choice. Exclusive checking makes the items act like radio buttons.
        menuSorting.SubMenu.SetGroupEnabled(1, true);
        menuSorting.SubMenu.SetGroupCheckable(1, true, true);

        return true;
    }

    /// <summary>
    /// Reacts only to a long press on the data grid's list. It stores the pressed row as the
    /// adapter's selected position before running the configured context menu action list, and only
    /// when that list's id is above 0. No menu items are added here.
    /// </summary>
    public override async void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
    {
        if (v.Id != DataGrid.ListView.Id || Scm.DataGridSControl == null)
        {
            return;
        }

        var info = (Android.Widget.AdapterView.AdapterContextMenuInfo)menuInfo;
        int index = info.Position;
        DataGrid.ListAdapter.SelectedPosition = index;
        if (Scm.DataGridSControl.ContextMenuActionListId is { } id and > 0)
        {
            await PerformMainActionList(id, "ContextMenu");
        }
    }

    /// <summary>
    /// Returns true when called within 500 ms of the last accepted enter. LastEnterTime is updated
    /// only when false is returned. With enters at 0, 300 and 600 ms, the one at 300 returns true
    /// and the one at 600 returns false.
    /// </summary>
    public bool DoubleEntered()
    {
        long now = SystemClock.ElapsedRealtime();
        if ((now - LastEnterTime) < 500)
        {
            return true;
        }

        LastEnterTime = SystemClock.ElapsedRealtime();
        return false;
    }

    /// <summary>
    /// The Home arrow behaves like the back key, but it is ignored on a double click or when this
    /// activity is not the current one.
    /// </summary>
    public override bool OnOptionsItemSelected(IMenuItem item)
    {
        if (item.ItemId == Android.Resource.Id.Home)
        {
            if (SmartUtil.DoubleClicked(item) || !IsCurrentActivity())
            {
                return false;
            }
            OnBackPressed();
            return true;
        }

        switch (item)
        {
            // The action bar items are matched by reference against the fields stored in
            // OnCreateOptionsMenu.
            case var _ when item == ActionBarPopupMenu:
                ShowPopupMenu();
                return true;
            case var _ when item == ActionBarKeyboard:
                // Passing the current disabled flag toggles the keyboard: a disabled keyboard gets
                // true (enable), an enabled one gets false (disable).
                SetActionBarKeyboardIcon(IsSoftwareKeyboardDisabled);
                return true;
            case var _ when item == ActionBarTeamViewer:
                // The app is opened through a handler post with a 1 ms delay, so it starts after
                // the menu callback has returned.
                new Handler().PostDelayed(OpenTeamViewerApp, 1);
                return true;
            case var _ when item == ActionBarSelectLanguage:
                new Handler().PostDelayed(async () =>
                {
                    var selectLanguageResult = await MessageBoxHelper.ShowSelectLanguageDialog(this);
                    if (string.IsNullOrEmpty(selectLanguageResult))
                    {
                        return;
                    }

                    RunOnMainThread(() =>
                    {
                        // The result of ChangeLanguageByCurrentUserLanguageCode decides which
                        // preference key, userLanguage or language, stores the chosen language.
                        // The language is then applied and the flag icon refreshed.
                        if (ChangeLanguageByCurrentUserLanguageCode())
                        {
                            SetPrefValue("userLanguage", selectLanguageResult);
                        }
                        else
                        {
                            SetPrefValue("language", selectLanguageResult);
                        }

                        SetLanguage(selectLanguageResult);
                        UpdateLanguageSettings(true);
                        ActionBarSelectLanguage.SetIcon(GetCurrentLanguageFlagDrawable());
                    });
                }, 1);
                return true;
        }

        // Items outside group 1 are not sort choices and go to the base handler.
        if (item.GroupId != 1)
        {
            return base.OnOptionsItemSelected(item);
        }

        // Es wird nach sortierbaren Sortierungen gesucht - Pro Column ein DESC und ein ASC,
        // das ist notwendig, da die Position im Item unterschiedlich ist!
        var sortColumn = item.ItemId % 2 == 0 ? Scm.DataGridSControl.AllDataGridColumns.Where(x => x.AllowSorting).ElementAt(item.ItemId / 2) :
                                                Scm.DataGridSControl.AllDataGridColumns.Where(x => x.AllowSorting).ElementAt((item.ItemId - 1) / 2);

        // Both branches give the same index n: even id 2n maps to the nth sortable column
        // ascending, odd id 2n+1 to it descending. For example, id 5 gives (5 - 1) / 2 = 2, the
        // third sortable column with " DESC".
        var newCurrentOrderBy = sortColumn.ColumnName;
        newCurrentOrderBy += item.ItemId % 2 == 0 ? " ASC" : " DESC";

        // With several comma-separated terms in the configured OrderBy, the last term is dropped
        // and the new choice is put at the front (mode Start) or at the end (mode End). For
        // example, "A ASC,B ASC,C ASC" with mode Start and choice "X ASC" gives "X ASC,A ASC,B
        // ASC". Other modes, or a single-term OrderBy, use the choice alone.
        if (Scm.DataGridSControl.OrderBy.IndexOf(",", StringComparison.Ordinal) != -1)
        {
            newCurrentOrderBy = Scm.DataGridSControl.OrderByMode switch
            {
                EDataGridOrderByMode.Start => newCurrentOrderBy + "," + Scm.DataGridSControl.OrderBy.Remove(Scm.DataGridSControl.OrderBy.LastIndexOf(",", StringComparison.Ordinal)),
                EDataGridOrderByMode.End => Scm.DataGridSControl.OrderBy.Remove(Scm.DataGridSControl.OrderBy.LastIndexOf(",", StringComparison.Ordinal)) + "," + newCurrentOrderBy,
                _ => newCurrentOrderBy,
            };
        }

        // A choice equal to the current order, ignoring case, returns early: no refill, and the
        // check marks are left as they are.
        if (Scm.DataGridSControl.CurrentOrderBy.Equals(newCurrentOrderBy, StringComparison.OrdinalIgnoreCase))
        {
            // keine Änderung, nichts tun!
            return true;
        }

        var stopwatch = Stopwatch.StartNew();
        Scm.DataGridSControl.CurrentOrderBy = newCurrentOrderBy;

        LogUtil.WriteInfoToLog($"DataGrid sorting changed to '{newCurrentOrderBy}'");

        // The grid is refilled with the new order. The async variant is only posted to the
        // handler, so the logged time then covers just the synchronous part.
        var fillDataParms = new FillDataParams(true, false, true, true, true, true);
        if (RunFillDataAsync)
        {
            new Handler().PostDelayed(async () => { await FillDataAsync(fillDataParms); }, 1);
        }
        else
        {
            FillData(fillDataParms);
        }
        item.SetChecked(true);
        LogUtil.WriteDebugToLog($"DataGrid sorting: {stopwatch.ElapsedMilliseconds}ms");
        return true;
    }

    /// <summary>
    /// Tears the page down in a set order. The flags are set first, then the background checks and
    /// the filter timer are stopped, a running fill is awaited, and the camera is closed. Only then
    /// are the handlers detached and the control state reset.
    /// </summary>
    public async Task LeavePage()
    {
        IsLeaving = true;
        AbortResume = true;

        // Background tasks stoppen
        StopBackgroundCheckDocked();
        StopBackgroundCheckWs();
        StopBackgroundCheckAutoLogout();
        StopBackgroundCheckBluetoothConnected();
        StopBackgroundCheckDelayedActionList();
        if (FilterTimer?.Enabled == true)
        {
            FilterTimer.Stop();
        }

        await WaitForFillDataAsync();

        if (!IsSoftwareKeyboardDisabled && ActionBarKeyboard?.IsVisible == true)
        {
            SetActionBarKeyboardIcon(false);
        }

        // warten, bis der UI-Thread nicht mehr beschäftigt ist
        while (UpdateGUI.UpdateGuiInProgress)
        {
            // Polls every 50 ms until UpdateGuiInProgress is false. There is no time limit.
            await Task.Delay(50);
        }

        // The camera scan engine is closed for every page, including when Scm is null.
        CloseCameraScanEngine();

        if (Scm == null)
        {
            LogUtil.WriteInfoToLog("Exit page");
            return;
        }

        // Detaches this activity's handler from each control and clears its input and validation
        // state.
        foreach (SControl sc in Scm.SControls)
        {
            sc.PropertyChanged -= SControlPropertyChanged;
            sc.CurrentInput = "";
            sc.ResetValidation();
        }

        if (Scm.BarcodeSControl != null)
        {
            Scm.BarcodeSControl.LastValidatedBarcode = null;
        }
        Scm.PropertyChanged -= SControlManagerPropertyChanged;
        Scm.ResetListItems();
        if (Scm.PageId > 0)
        {
            LogUtil.WriteInfoToLog($"Exit page '{GetDisplayPageTitle(Scm)}' (id {Scm.PageId})");
        }
        else
        {
            LogUtil.WriteInfoToLog("Exit page");
        }
    }

    public override async void OnBackPressed()
    {
        // Ignores the back key during start, resume, leave, finish or while Blocked, so one press
        // cannot start a second teardown.
        if (IsStarting || IsResuming || Blocked || IsLeaving || IsFinishing)
        {
            return;
        }

        HideKeyboard();

        if (Scm == null)
        {
            // With no Scm, the page falls back to the platform's back handling plus the slide-out
            // animation, and skips LeavePage.
            base.OnBackPressed();
            LogUtil.WriteInfoToLog("Exit page");
            OverridePendingTransition(Resource.Animation.anim_slide_in_right, Resource.Animation.anim_slide_out_right);
            return;
        }

        if (Scm?.IgnoreBackKey == true)
        {
            return;
        }

        // A configured OnBack action list above 0 replaces the default Back call. Whether the page
        // is left is then up to that list.
        if (Scm is { OnBackActionListId: { } id and > 0 })
        {
            await PerformMainActionList(Scm.OnBackActionListId.Value, "OnBack");
        }
        else
        {
            await Back();
        }
    }

    /// <summary>
    /// Leaves the page and always returns true. A non-clickable, non-focusable view is added to the
    /// root layout, LeavePage runs, and the activity stack is updated on a worker task. Finish and
    /// the optional slide animation then run on the UI thread.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<bool> Back(bool showSlideAnimations = true)
    {
        HideKeyboard();
        HideProgressBar();

        if (RootRootRootRootLayout != null)
        {
            RunOnUiThread(() =>
            {
                RootRootRootRootLayout.AddView(new View(this) { Clickable = false, Focusable = false, FocusableInTouchMode = false });
            });
        }

        await LeavePage();

        await Task.Factory.StartNew(() =>
        {
            // SmartMenuActivity, or a page without Scm, never pops the stack.
            if (this is not SmartMenuActivity && Scm != null)
            {
                if (ActivitiesStack == null || ActivitiesStack.Count == 0)
                {
                    return;
                }

                ActivitiesStack.Pop();
                // When the last page leaves, the current plugin is logged as exited and all
                // current attributes are reset. Otherwise the new top page supplies the plugin
                // config and is marked as resuming.
                if (ActivitiesStack.Count == 0)
                {
                    if (CurrentPluginConfig != null)
                    {
                        LogUtil.WriteInfoToLog("Exit plugin " + CurrentPluginConfig.ModuleName + " (id " + CurrentPluginConfig.Id.ToString() + ")");
                    }
                    ResetAllCurrentAttributes();
                }
                else
                {
                    CurrentPluginConfig = ActivitiesStack.Peek().Scm.PluginConfig;
                    ActivitiesStack.Peek().IsResuming = true;
                }
            }
        });

        HideWaitingCursor();

        RunOnUiThread(() =>
        {
            Finish();
            if (showSlideAnimations)
            {
                OverridePendingTransition(Resource.Animation.anim_slide_in_right, Resource.Animation.anim_slide_out_right);
            }
        });

        return true;
    }
    #endregion

    #region Lifecycle
    /// <summary>
    /// When finishing, the dialogs are dismissed and a full collection is forced. A destroy that is
    /// not finishing and was not flagged by recreating is logged and triggers RestartApp. A flagged
    /// recreate only clears the flag.
    /// </summary>
    protected override void OnDestroy()
    {
        if (IsFinishing)
        {
            waitingCursor?.Dismiss();
            waitingCursor = null;
            progressDialog?.Dismiss();
            progressDialog = null;
            base.OnDestroy();
            System.GC.Collect(System.GC.MaxGeneration);
        }
        else
        {
            if (recreating)
            {
                recreating = false;
                base.OnDestroy();
            }
            else
            {
                Log.Error(PackageName, "App forced to recreate, try restart");
                RestartApp();
                base.OnDestroy();
            }
        }
    }

    /// <summary>
    /// Always notifies the camera handler once ProjectConfig exists. Language refresh and view
    /// rebuild happen only when CurrentScreenOrientation equals the stored "orientation"
    /// preference, which defaults to "Auto".
    /// </summary>
    public override void OnConfigurationChanged(Configuration newConfig)
    {
        base.OnConfigurationChanged(newConfig);

        if (ProjectConfig == null)
        {
            return;
        }

        CameraScanHandler?.OnConfigurationChanged();

        if (CurrentScreenOrientation != GetPrefValue("orientation", "Auto"))
        {
            return;
        }

        UpdateLanguageSettings();

        // No rebuild is needed when there is no grid and every control shows in both orientations;
        // ContactSeldanixInfo controls always force a rebuild.
        if (Scm == null ||
            (Scm.DataGridSControl == null && Scm.SControls.All(x => x.IsShownInPortrait && x.IsShownInLandscape && x is not ContactSeldanixInfo)))
        {
            return;
        }

        RebuildViewFromSControlManager();

        System.GC.Collect();
    }

    /// <summary>
    /// Rebuilds the layout through Create and remembers the focused control first. It reapplies the
    /// soft keyboard suppression and runs the orientation action list, whose failure leaves the
    /// page through Back. It then reinstalls the layout workaround, refills all data and finally
    /// restores focus.
    /// </summary>
    public async void RebuildViewFromSControlManager()
    {
        SControlIO currentSC = null;
        if (this.CurrentFocus is SmartEditText currentFocus)
        {
            // Only a focused SmartEditText is remembered, and its Sc is cast to SControlIO. Any
            // other focused view leaves currentSC null.
            currentSC = (SControlIO)currentFocus.Sc;
        }

        Create();

        if (IsSoftwareKeyboardDisabled &&
            ProjectConfig.DeviceHasHardwareKeyboard &&
            ProjectConfig.HideSoftKeyboardIfDeviceHasHardwareScanner)
        {
            DisableSoftwareKeyboard();
            Window.SetSoftInputMode(SoftInput.StateHidden);
        }

        // ActionList bei Rotation ausführen:
        if (Scm.ChangingOrientationActionListId is { } id and > 0)
        {
            LogUtil.WriteInfoToLog("Execute ChangingOrientationActionListId (id " + Scm.ChangingOrientationActionListId.ToString() + ")");
            var ceActionList = Scm.PageActionLists.Find(x => x.Id == Scm.ChangingOrientationActionListId);
            // An id with no matching entry in PageActionLists is skipped. A Perform result of
            // false leaves the page.
            if (ceActionList is not null &&
                !await ceActionList.Perform(false, false))
            {
                await this.Back();
                return;
            }
        }

        if (ProjectConfig.UseAndroidBug5497Workaround && FullscreenEnabled)
        {
            try
            {
                // Any exception here is swallowed and the page continues without the workaround.
                androidBug5497Workaround = new AndroidBug5497Workaround(this);
            }
            catch (Exception)
            {
            }
        }

        // Daten bei Rotation neu aufbereiten
        var fillDataParams = new FillDataParams(true, true, true, true, true, true);
        if (RunFillDataAsync)
        {
            await FillDataAsync(fillDataParams);
        }
        else
        {
            FillData(fillDataParams);
        }

        if (IsPopupMenuShowing())
        {
            return;
        }

        // With no DataGrid the expression is null, which also counts as not false. Focus is
        // therefore restored only when a grid exists and its context menu is closed.
        if (DataGrid?.IsContextMenuVisible() != false)
        {
            return;
        }

        SelectSControl(currentSC, true);
    }
    #endregion

    #region Activity Result
    /// <summary>
    /// Dispatches results by request code. The Bluetooth request sets EnableBtRequested whatever
    /// the result. Code 3 raises OcrCompleted on Ok and OcrCanceled otherwise.
    /// </summary>
    protected override async void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
    {
        switch (requestCode)
        {
            case (int)RequestCodes.EnableBtRequest:
                EnableBtRequested = true;
                break;
            case SPEECH_RECOGNITION_DIALOG_REQUEST_CODE:
                if (resultCode == Result.Ok)
                {
                    // Only the first recognition result is used, with its spaces removed: "12 34
                    // 5" becomes "12345". It goes to the control whose Id equals
                    // currentScannerRequestedControlId, and only if that control is an SControlIO.
                    IList<string> match = data.GetStringArrayListExtra(RecognizerIntent.ExtraResults);
                    if (match.Count > 0)
                    {
                        if (Scm.SControls.Find(x => x.Id == currentScannerRequestedControlId) is SControlIO currentSC)
                        {
                            currentSC.CurrentInput = match[0].Replace(" ", "");
                            await PerformESMode(currentSC);
                        }
                    }
                }
                break;
            case 3:
                if (resultCode == Result.Ok)
                {
                    OcrCompleted?.Invoke(data.GetParcelableExtra("de.seldanix.mlkit.ExtractedResult") as OcrResult);
                }
                else
                {
                    OcrCanceled?.Invoke();
                }
                break;
        }
    }
    #endregion

    #region OnNewIntent

    protected override void OnNewIntent(Intent intent)
    {
        base.OnNewIntent(intent);

        if (intent.Action == "android.nfc.action.NDEF_DISCOVERED")
        {
            ReadAndHandleNfcTag(intent);
        }
    }

    /// <summary>
    /// Reads only the first record of the first NDEF message, and only if its TNF is 1, the
    /// well-known type. Any missing part returns silently.
    /// </summary>
    private async void ReadAndHandleNfcTag(Intent intent)
    {
        var tag = intent.GetParcelableExtra("android.nfc.extra.TAG") as Android.Nfc.Tag;
        if (tag == null) return; // TAG invalid

        var data = intent.GetParcelableArrayExtra("android.nfc.extra.NDEF_MESSAGES");

        var message = data?[0] as NdefMessage;
        if (message == null) return; // Message invalid

        // Get the Text Record
        var record = message.GetRecords()[0];
        if (record == null) return; // Record invalid

        if (record.Tnf != 1) return; // Only accept Text Records

        var payload = record.GetPayload();
        // In the status byte, bit 7 selects UTF-16 over UTF-8 and the low six bits give the
        // language code length. The text starts after the status byte and the code. For example,
        // status 0x02 with payload "enHi" yields "Hi".
        var textEncoding = (payload[0] & 128) == 0 ? "UTF-8" : "UTF-16"; // Get the Text Encoding
        int langageCodeLength = payload[0] & 63; // Get the Language Code length
        var result = new Java.Lang.String(payload, langageCodeLength + 1, payload.Length - langageCodeLength - 1, textEncoding);
        LogUtil.WriteInfoToLog("NFC tag content: " + result.ToString());

        // The tag's text is applied only to a current SControlIO. A control with IsNfcAllowed
        // false gets an error message instead.
        if (CurrentSControl is not SControlIO currentSC) return;

        if (!currentSC.IsNfcAllowed)
        {
            await ShowError("NFC-Eingabe nicht erlaubt!");
            return;
        }

        currentSC.CurrentInput = result.ToString();
        await PerformESMode(currentSC);
    }
    #endregion

    /// <summary>
    /// Runs on the UI thread. Enabling acts only when the focused view is an editable
    /// SmartEditText: it switches to the close icon and shows the keyboard. Otherwise nothing
    /// changes. Disabling sets the plain icon and hides and disables the soft keyboard.
    /// </summary>
    protected void SetActionBarKeyboardIcon(bool enable)
    {
        RunOnUiThread(() =>
        {
            if (enable)
            {
                if (this.CurrentFocus is SmartEditText { IsEditable: true })
                {
                    ActionBarKeyboard.SetIcon(Resource.Drawable.ic_action_keyboard_close);
                    EnableSoftwareKeyboard();
                    ShowKeyboard();
                    return;
                }
            }

            if (!enable)
            {
                ActionBarKeyboard.SetIcon(Resource.Drawable.ic_action_keyboard);
                HideKeyboard();
                DisableSoftwareKeyboard();
            }
        });
    }

    public void ClearMark(int? signatureSControlId = null)
    {
        // A null id takes the first signature control, otherwise the one with that id. First
        // throws when none matches. The view is found by the tag "{Id};Control".
        SSignature sc = signatureSControlId == null ? Scm.SControls.OfType<SSignature>().First() : Scm.SControls.OfType<SSignature>().First(x => x.Id == signatureSControlId);
        SignatureView view = (SignatureView)FindViewByTag($"{sc.Id};Control");
        sc.CurrentSignature = null;
        RunOnUiThread(view.Clear);
    }

    /// <summary>
    /// Burns the on-screen signature into the current item image, or into the attachment file when
    /// there is no item image. The file is overwritten as a JPEG at quality 65. Any failure is
    /// rethrown wrapped in ZalraRixException, so the method either returns true or throws.
    /// </summary>
    public bool SaveMark()
    {
        string filePath = CurrentItemImage != null ? CurrentItemImage.ImagePath : CurrentAttachment.FilePath;
        SSignature sc = Scm.SControls.OfType<SSignature>().First();
        SignatureView view = (SignatureView)FindViewByTag($"{sc.Id};Control");

        BitmapFactory.Options options = new BitmapFactory.Options
        {
            InJustDecodeBounds = true
        };

        BitmapFactory.DecodeFile(filePath, options);
        //JustDecodeBounds is being set to false ; means we will
        // no longer be getting the information about image dimension,type in the bitmap object

        options.InJustDecodeBounds = false;
        options.InPreferredConfig = Bitmap.Config.Rgb565;
        options.InDither = true;

        try
        {
            System.GC.Collect();
            using (Bitmap currentItemPhoto = BitmapFactory.DecodeFile(filePath, options))
            {
                // The signature is drawn at the view's own size and then stretched to the photo's
                // size on each axis. For example, a 400x200 view over a 4000x3000 photo is scaled
                // by 10 horizontally and 15 vertically.
                Bitmap signatureBitmap = Bitmap.CreateBitmap(view.Width, view.Height, Bitmap.Config.Argb8888);
                Canvas canvas = new Canvas(signatureBitmap);
                view.Draw(canvas);

                signatureBitmap = Bitmap.CreateScaledBitmap(signatureBitmap, currentItemPhoto.Width, currentItemPhoto.Height, true);
                using (var photoWithSignature = Overlay(currentItemPhoto, signatureBitmap))
                using (var filestream = new FileStream(filePath, FileMode.Create))
                {
                    photoWithSignature.Compress(Bitmap.CompressFormat.Jpeg, 65, filestream);
                }
                signatureBitmap.Recycle();
            }
        }
        catch (Exception ex)
        {
            throw new ZalraRixException("Das Bild konnte nicht gespeichert werden!", ex);
        }
        finally
        {
            System.GC.Collect();
        }

        return true;
    }

    /// <summary>
    /// The result has bmp1's size in RGB565, which stores no alpha, so it is fully opaque. bmp2 is
    /// drawn at the origin over bmp1, and any part outside bmp1's bounds is clipped.
    /// </summary>
    public static Bitmap Overlay(Bitmap bmp1, Bitmap bmp2)
    {
        Bitmap bmOverlay = Bitmap.CreateBitmap(bmp1.Width, bmp1.Height, Bitmap.Config.Rgb565);
        Canvas canvas = new Canvas(bmOverlay);
        canvas.DrawBitmap(bmp1, new Matrix(), null);
        canvas.DrawBitmap(bmp2, 0, 0, null);
        return bmOverlay;
    }
    #endregion

    /// <summary>
    /// Clears the file name only for SImage controls. Any control's view is disabled and shows the
    /// no_picture2 drawable.
    /// </summary>
    public void ClearPicture(SControl scPicture)
    {
        if (scPicture is SImage sc)
        {
            sc.ImageFileName = null;
        }

        View pictureView = FindViewByTag($"{scPicture.Id};Control");
        RunOnUiThread(() =>
        {
            pictureView.Enabled = false;
            pictureView.SetBackgroundResource(Resource.Drawable.no_picture2);
        });
    }

    /// <summary>
    /// A SmartPhotoView gets its zoom reset to 1 around its centre and its matrix reset. Otherwise
    /// a signature control reloads its typewriter view, and any other control is left unchanged.
    /// </summary>
    public void ShowPicture(SControl scPicture)
    {
        ImageView pictureView = (ImageView)FindViewByTag($"{scPicture.Id};Control");

        if (pictureView is SmartPhotoView photoView)
        {
            RunOnUiThread(() =>
            {
                photoView.ZoomTo(1f, photoView.Width / 2, photoView.Height / 2);
                photoView.ResetMatrix();
            });
            return;
        }

        if (scPicture is SSignature signature)
        {
            RunOnUiThread(() => ((SignatureView)pictureView).ReLoadTypeWriterView(signature));
        }
    }
}
