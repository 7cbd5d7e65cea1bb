/*
 * Routes focus, scan input, button state and hardware keys for the activity's input controls. A
 * camera scan enters through OnDidCameraScan, which picks the target control (the focused one or a
 * redirect target), checks the barcode type, stores the value and runs PerformESMode. Focus
 * changes pass through ControlGotFocus, which pushes Barcode Keyboard settings via
 * SetBkSettingsForSControl and SetBkSettings, starts or stops camera scanning, shows or hides the
 * keyboard after a delay and runs the GotFocus or LostFocus action list. SelectedSControl and
 * SmartUtil.CurrentSControl are set together in these paths as the current control. SelectSControl
 * moves focus in code and sets the refocusing flag so ControlGotFocus ignores the focus loss it
 * causes.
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
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidCommon.Adapters;
using AndroidCommon.CameraScan;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using Seldanix.Decoding.Scanner;
using AndroidX.AppCompat.App;
using BarcodeKeyboardConnector;
using Java.Interop;

using BarcodeType = Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType;
using DateTime = System.DateTime;

namespace AndroidCommon;

public partial class SmartActivity : AppCompatActivity, ISmartForm, IDialogInterfaceOnDismissListener
{
    /// <summary>
    /// Returns false when there is no current control, the barcode is empty or its type is not
    /// allowed, and true once PerformESMode has run. When reactivateOnError is set, the failure
    /// paths restart camera scanning on the UI thread so the user can scan again.
    /// </summary>
    public async Task<bool> OnDidCameraScan(string barcode, BarcodeType barcodeType, bool reactivateOnError)
    {
        SControlIO scIO = (SControlIO)SmartUtil.CurrentSControl;

        if (scIO == null)
        {
            return false;
        }

        // Only the first ScanRedirect whose CheckMatch accepts this barcode and type is used.
        ScanRedirect redirect = Scm.ScanRedirects.Find(x => x.CheckMatch(barcode, barcodeType));

        SControlIO c;

        // check if for this barcode a scanRedirect is defined in projectConfig
        if (redirect != null)
        {
            // The redirect applies only if a control with the target id exists and is currently
            // activated; otherwise the scan stays on the focused control.
            c = Scm.SControls.OfType<SControlIO>().FirstOrDefault(x => x.Id == redirect.TargetSControlId && x.IsCurrentlyActivated());

            if (c != null)
            {
                // if scanRedirect is defined and corresponding control is activated, then assign scanned value to corresponding SControl
                scIO = c;
            }
        }

        // The UI work is posted, so false is returned before the control is reselected; the return
        // inside the lambda only ends the lambda.
        if (string.IsNullOrEmpty(barcode))
        {
            RunOnUiThread(() =>
            {
                SelectSControl(scIO);

                if (reactivateOnError)
                {
                    CameraScanHandler.StartScanning();
                }

                return;
            });

            return false;
        }


        // The raw value is logged before the converter runs.
        LogUtil.WriteInfoToLog(string.Format("Barcode scanned: '{0}', type: '{1}'", barcode, barcodeType));

        // The converter may rewrite both the value and its type by reference, so the allowed-type
        // check below sees the converted type.
        SmartUtil.ApplyBarcodeConverter(ref barcode, ref barcodeType);

        // check if the scanned barcode type is allowed for the current control
        bool allowed = await SmartUtil.CheckBarcodeTypeAllowed(scIO, barcodeType, true);

        if (!allowed)
        {
            if (reactivateOnError)
            {
                RunOnUiThread(() =>
                {
                    CameraScanHandler.StartScanning();
                    return;
                });
            }

            return false;
        }

        // Input and type are stored on the control before PerformESMode runs, so it works on the
        // scanned value.
        scIO.CurrentInput = barcode;
        scIO.CurrentBarcodeType = barcodeType;

        await PerformESMode(scIO);

        return true;
    }

    /// <summary>
    /// Does nothing unless the Barcode Keyboard is installed. A refocus means focus arrives on a
    /// view that already reports focus outside start, resume and maximize; such refocuses keep the
    /// current keyboard settings unless the control asks for a reset.
    /// </summary>
    private void SetBkSettingsForSControl(SControlIO scIO, View control, bool hasFocus)
    {
        if (!BkConnector.IsInstalled)
        {
            return;
        }

        bool isRefocus = !(IsStarting || IsResuming || IsAppMaximizing) && hasFocus && control.IsFocused;

        if (!hasFocus)
        {
            // reset Barcode Keyboard Settings when control is lost focus
            BkConnector.SetSettingsDefault(this);
        }
        else if (!isRefocus || scIO.ResetBarcodeKeyboardSettingsOnRefocus)
        {
            SetBkSettingsForSControl(scIO);
        }
    }

    /// <summary>
    /// Maps the control's scan options to Barcode Keyboard settings. If scanning is not allowed, or
    /// the project hides the scan button, there is no soft input, no scan button and the camera
    /// engine stays off. Otherwise the soft input mode picks the layout; for example,
    /// CameraKeyboard gives an activated camera engine, the CameraKeyboard input and an accessible
    /// scan button.
    /// </summary>
    private void SetBkSettingsForSControl(SControlIO scIO)
    {
        BkCamScannerStartupState camScannerStartupState;
        BkSoftinputMode softinputMode;
        BkScanButtonMode scanButtonMode;

        if (scIO.IsScanningAllowed)
        {
            if (!SmartUtil.ProjectConfig.HideScanButtonInBarcodeKeyboard)
            {
                switch (scIO.BarcodeKeyboardSoftInputMode)
                {
                    case EBkSoftInputMode.Camera:
                        // after start the barcode keyboard will start the cam scan engine automatically
                        camScannerStartupState = BkCamScannerStartupState.Activated;

                        softinputMode = BkSoftinputMode.Camera;
                        scanButtonMode = BkScanButtonMode.Visible;
                        break;
                    case EBkSoftInputMode.CameraKeyboard:
                        // after start the barcode keyboard will start the cam scan engine automatically
                        camScannerStartupState = BkCamScannerStartupState.Activated;

                        softinputMode = BkSoftinputMode.CameraKeyboard;
                        scanButtonMode = BkScanButtonMode.AccessibleButton;
                        break;
                    case EBkSoftInputMode.CameraFullscreenKeyboard:
                        // don't start cam scan engine after activation, because the fullscreen camera overlay will also start the cam scan engine
                        camScannerStartupState = BkCamScannerStartupState.Deactivated;

                        softinputMode = BkSoftinputMode.CameraFullscreenKeyboard;
                        scanButtonMode = BkScanButtonMode.Visible;
                        break;
                    default: // None
                        // don't start cam scan engine after activation
                        camScannerStartupState = BkCamScannerStartupState.Deactivated;

                        softinputMode = BkSoftinputMode.Camera;
                        scanButtonMode = BkScanButtonMode.Visible;
                        break;
                }
            }
            else
            {
                // don't start cam scan engine after activation
                camScannerStartupState = BkCamScannerStartupState.Deactivated;

                softinputMode = BkSoftinputMode.None;
                scanButtonMode = BkScanButtonMode.Invisible;
            }
        }
        else
        {
            // don't start cam scan engine after activation
            camScannerStartupState = BkCamScannerStartupState.Deactivated;

            softinputMode = BkSoftinputMode.None;
            scanButtonMode = BkScanButtonMode.Invisible;
        }

        SetBkSettings(camScannerStartupState, softinputMode, scanButtonMode, GetAllowedBkBarcodeFormatsForSControl(scIO));
    }

    /// <summary>
    /// Chooses the barcode types by priority: every enum value if the control allows all types,
    /// else the control's own list if it is not empty, else the global allowed list. Each type is
    /// converted to a keyboard format one at a time. Unknown results are dropped, and a format is
    /// added only once, so two types mapping to the same format give one entry in first-seen order.
    /// </summary>
    public List<BkBarcodeFormat> GetAllowedBkBarcodeFormatsForSControl(SControlIO scIO)
    {
        List<BarcodeType> barcodeTypes;

        if (scIO.AllowAllBarcodeTypes)
        {
            barcodeTypes = Enum.GetValues(typeof(BarcodeType)).Cast<BarcodeType>().ToList();
        }
        else if (scIO.BarcodeTypesAllowed.Count > 0)
        {
            barcodeTypes = scIO.BarcodeTypesAllowed;
        }
        else
        {
            barcodeTypes = SmartUtil.GetAllBarcodeTypesAllowed();
        }

        var list = new List<BkBarcodeFormat>();

        foreach (var barcodeType in barcodeTypes)
        {
            // The converter takes an array, so each type is wrapped in a one-element array and the
            // result is cast to the keyboard format enum.
            var barcodeFormat = (BkBarcodeFormat)DecodeEventArgs.ConvertBarcodeTypeToBkBarcodeFormat(new[] { barcodeType });

            if (barcodeFormat != BkBarcodeFormat.Unknown && !list.Contains(barcodeFormat))
            {
                list.Add(barcodeFormat);
            }
        }

        return list;
    }

    /// <summary>
    /// Builds a fresh settings object on each call, so nothing from earlier settings carries over.
    /// The back button closes the data input app together with the keyboard. AIM ids are turned on,
    /// and the data is wrapped in fixed prefix and suffix literals. UPC-A and UPC-E conversion to
    /// EAN-13 follows the SmartUtil flags.
    /// </summary>
    public void SetBkSettings(BkCamScannerStartupState camScannerStartupState, BkSoftinputMode softinputMode, BkScanButtonMode scanButtonMode, List<BkBarcodeFormat> allowedBkBarcodeFormats)
    {
        var bkSettings = BkSettings.Create();

        bkSettings.BackButtonMode = BkBackButtonMode.CloseDataInputAppWithBk;

        bkSettings.CamScannerStartupState = camScannerStartupState;

        bkSettings.SoftinputMode = softinputMode;

        bkSettings.ScanButtonMode = scanButtonMode;

        bkSettings.PossibleFormats = allowedBkBarcodeFormats;

        bkSettings.DataAimId = true;
        bkSettings.DataPrefix = "]";
        bkSettings.DataSuffix = "[";

        bkSettings.FormatUpcA.ConvertToEan13 = SmartUtil.ConvertFromUpcAToEan13;
        bkSettings.FormatUpcE.ConvertToEan13 = SmartUtil.ConvertFromUpcEToEan13;

        BkConnector.SetSettings(this, bkSettings);
    }

    /// <summary>
    /// Event entry point for SmartEditText views: reads the bound control from the view and calls
    /// the overload without awaiting it. A sender that is not a SmartEditText fails the cast.
    /// </summary>
    public async void ControlGotFocus(object sender, View.FocusChangeEventArgs args)
    {
        SmartEditText editText = (SmartEditText)sender;

        SControlIO scIO = (SControlIO)editText.Sc;

        ControlGotFocus(editText, scIO, args);
    }

    /// <summary>
    /// Ignored while SelectSControl clears focus for a refocus. Keyboard settings and the text
    /// selection are applied on every focus gain. The early return for an already selected control
    /// then skips camera handling, the keyboard and the GotFocus action list, so they do not run
    /// twice.
    /// </summary>
    public async void ControlGotFocus(EditText editText, SControlIO scIO, View.FocusChangeEventArgs args)
    {
        if (refocusing)
        {
            return;
        }

        SetBkSettingsForSControl(scIO, editText, args.HasFocus);

        if (args.HasFocus)
        {
            // For text boxes, either the whole text is selected or the caret goes to the end, so
            // new typing replaces or appends as configured.
            if (scIO.ControlType == ControlType.TextBox)
            {
                if (scIO.SelectAllIfGotFocus)
                {
                    editText.SelectAll();
                }
                else
                {
                    editText.SetSelection(editText.Text.Length);
                }
            }

            if (SelectedSControl == scIO)
            {
                return;
            }

            // The camera engine is opened only for text boxes that ask for it and only when it is
            // not already active.
            if (scIO.ShowCameraScanViewOnGotFocus && scIO.ControlType == ControlType.TextBox)
            {
                if (CameraScanHandler == null || !CameraScanHandler.IsActivated)
                {
                    await OpenCameraScanEngine(scIO);
                }
            }

            // With the engine active, scanning runs only for controls that allow scanning and have
            // a camera button; any other control stops a running scan.
            if (CameraScanHandler?.IsActivated == true)
            {
                if (scIO.IsScanningAllowed && scIO.HasCameraScannerButton)
                {
                    CameraScanHandler.StartScanning();
                }
                else if (CameraScanHandler?.IsRunning == true)
                {
                    CameraScanHandler.StopScanning(false);
                }
            }

            // The posted work waits 500 ms during start or resume and runs at once otherwise. The
            // selected control is set below, before this work runs.
            new Handler().PostDelayed(async () =>
            {
                // Polls every 50 ms until the activity is no longer Blocked. It gives up if the
                // activity is leaving or finishing, has no current manager, aborts resume, or
                // shows the popup menu or a date or time picker. Because the delay comes before
                // the Blocked check, there is at least one 50 ms wait.
                while (true)
                {
                    if (IsLeaving || IsFinishing || SmartUtil.CurrentScm == null || AbortResume)
                    {
                        return;
                    }

                    if (popupMenu?.IsAdded == true || datePickerDialog?.IsAdded == true || timePickerDialog?.IsAdded == true)
                    {
                        return;
                    }

                    await Task.Delay(50);

                    if (!Blocked)
                    {
                        break;
                    }
                }

                // The keyboard is hidden if any rule asks for it: the control hides it, it is not
                // a text box, scanning is allowed and the scan-related hide applies, or a camera
                // scan is active. Otherwise it is shown only if the control asks for that.
                if (scIO.HideSoftKeyboardOnFocus || scIO.ControlType != ControlType.TextBox || (scIO.IsScanningAllowed && scIO.HideSoftKeyboardOnFocusIfScanningAllowed && ShouldHideKeyboard()) || IsCameraScanActive())
                {
                    HideKeyboard(editText);
                }
                else if (scIO.ShowKeyboardOnFocus)
                {
                    ShowKeyboard();
                }

                // The id is nullable; a null id fails the comparison, so no action list runs.
                if (scIO.GotFocusActionListId > 0)
                {
                    await PerformMainActionList(scIO.GotFocusActionListId.Value, "GotFocus");
                }

            }, IsStarting || IsResuming ? 500 : 0);

            SelectedSControl = scIO;
            SmartUtil.CurrentSControl = scIO;
        }
        else
        {
            // On focus loss the view is bound with the control first, then aggregate labels are
            // refreshed and the LostFocus action list runs, and finally the current control is
            // cleared.
            DataBindGuiControlWithSControl(scIO);

            if (Scm != null)
            {
                if (SmartUtil.DoesInfluenceRefreshAggregateLabels(scIO))
                    await SmartUtil.RefreshAggregateLabels(scIO);
            }

            if (scIO.LostFocusActionListId > 0)
            {
                await PerformMainActionList(scIO.LostFocusActionListId.Value, "LostFocus");
            }

            SelectedSControl = null;
            SmartUtil.CurrentSControl = null;
        }
    }

    /// <summary>
    /// Uses the page style's column text sizes when the grid's manager names a style that exists in
    /// the project config; otherwise the grid's own sizes. Sizes are applied in sp.
    /// </summary>
    public void ApplyPageStyle(SDataGrid dg, bool isHeader, TextView textView)
    {
        SControlManagerPageStyle pageStyle = dg.Scm.PageStyleId > 0 ? SmartUtil.ProjectConfig.PageStyles.Find(x => x.Id == dg.Scm.PageStyleId) : null;

        float columnHeaderTextSize = pageStyle != null ? pageStyle.ColumnHeaderTextSize : dg.ColumnHeaderTextSize;
        float columnTextSize = pageStyle != null ? pageStyle.ColumnTextSize : dg.ColumnTextSize;

        textView.SetTextSize(ComplexUnitType.Sp, isHeader ? columnHeaderTextSize : columnTextSize);
    }

    /// <summary>
    /// Runs on the UI thread: replaces the grid view with a new one for the same manager and
    /// refills it with every fill flag set, with the waiting cursor shown around the rebuild.
    /// </summary>
    public void RecreateDataGrid()
    {
        RunOnUiThread(() =>
        {
            ShowWaitingCursor();

            ContentBox.RemoveView(DataGrid);

            DataGrid = new SmartDataGridControl(this, Scm, Scm.DataGridSControl, true);

            ContentBox.AddView(DataGrid);

            FillDataParams fillDataParams = new FillDataParams(true, true, true, true, true, true);
            FillData(fillDataParams);

            HideWaitingCursor();
        });
    }

    /// <summary>
    /// Reacts only to a change of ListItems with a non-null list, and only while the activity is
    /// active and has a manager. The new list is handed to the grid's adapter when it is a
    /// SmartAdapter.
    /// </summary>
    public void SControlManagerPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
    {
        if (IsLeaving || IsFinishing || Scm is null)
        {
            return;
        }

        if (args?.PropertyName == nameof(SControlManager.ListItems) && Scm.ListItems is not null)
        {
            SmartAdapter listAdapter = DataGrid?.ListAdapter as SmartAdapter;

            if (listAdapter != null)
            {
                listAdapter.Items = Scm.ListItems;
            }
        }
    }

    /// <summary>
    /// A null or invisible control is still stored as selected, but focus moves to the root layout,
    /// which is made focusable for this, and the keyboard is hidden, so no input view keeps focus.
    /// </summary>
    public void SelectSControl(SControl sc, bool refocus = true)
    {
        if (sc == null || !sc.IsCurrentlyVisible())
        {
            SelectedSControl = sc;
            SmartUtil.CurrentSControl = sc;

            RootLayout.Focusable = true;
            RootLayout.FocusableInTouchMode = true;
            RootLayout.RequestFocus();

            HideKeyboard();

            return;
        }

        bool isButton = sc is SButton;

        // Views are found by tag: the control id plus ";Button" for buttons or ";Control" for
        // other controls. If no view is found, nothing changes.
        View control = FindViewByTag(sc.Id + (isButton ? ";Button" : ";Control"));

        if (control == null)
        {
            return;
        }

        if (isButton)
        {
            // The touch handler is removed first and added again only with a hardware keyboard, so
            // it is never attached twice.
            control.Touch -= ClickOnTouch;
        }

        // Reselecting the current control clears the selection and drops focus with the refocusing
        // flag set, so ControlGotFocus ignores that loss. The following RequestFocus then sees a
        // new selection and runs the full focus path again.
        if (SelectedSControl == sc && refocus)
        {
            SelectedSControl = null;
            refocusing = true;
            control.ClearFocus();
            refocusing = false;
        }

        control.RequestFocus();

        if (isButton)
        {
            HideKeyboard();

            if (SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard)
            {
                control.Touch += ClickOnTouch;
            }
        }
    }

    public void ScrollToTop()
    {
        ScrollView?.ScrollTo(0, ScrollView.Top);
    }

    public void ScrollToBottom()
    {
        ScrollView?.ScrollTo(0, ScrollView.Bottom);
    }

    /// <summary>
    /// SmartUtil picks the next control. A Quantity control is skipped once when the page
    /// preference hides it. Returns false, leaving focus unchanged, when no control is left to
    /// fill.
    /// </summary>
    public bool SelectNextSControlToFill(SControlIO currentSControl)
    {
        SControlIO nextSControlToFill = SmartUtil.SelectNextSControlToFill(currentSControl);

        // hide quantity
        if (nextSControlToFill is Quantity && this.GetPrefValueForCurrentPage("hideQuantitySControl", false, true))
        {
            nextSControlToFill = SmartUtil.SelectNextSControlToFill(nextSControlToFill);
        }

        if (nextSControlToFill == null)
        {
            return false;
        }

        SelectSControl(nextSControlToFill);
        return true;
    }

    /// <summary>
    /// If SmartUtil finds no control, SelectSControl receives null and moves focus to the root
    /// layout.
    /// </summary>
    public SControlIO SelectFirstSControlToFill()
    {
        var sc = SmartUtil.SelectFirstSControlToFill();

        SelectSControl(sc);

        return sc;
    }

    /// <summary>
    /// Works out a visibility state for each visible button and updates the UI only when that state
    /// differs from the one stored on the button. A button counts as enabled when IsEnabled is set
    /// and its condition string is empty or evaluates true.
    /// </summary>
    public void ToggleButtonImages()
    {
        if (IsLeaving || IsFinishing)
        {
            return;
        }

        foreach (SButton button in Scm.SControls.OfType<SButton>().Where(x => x.IsCurrentlyVisible()))
        {
            bool enabled = button.IsEnabled && (!string.IsNullOrEmpty(button.IsEnabledCondition) == false || SmartUtil.EvaluateConditionString(SmartUtil.ReplacePlaceholdersWithValues(button.IsEnabledCondition)));

            EVisibilityViewState buttonVisibilityViewState = EVisibilityViewState.VisibleEnabled;

            View button_panel = FindViewByTag(button.Id + ";Button");

            // A missing button view ends the whole loop, so later buttons are not updated in this
            // pass.
            if (button_panel == null)
            {
                return;
            }

            View button_image = FindViewByTag(button.Id + ";Image");

            var listAdapter = DataGrid?.ListAdapter;

            // With a SmartAdapter grid, an empty list, a deleted row or a row not in progress can
            // impose the button's matching state, but only when that state's enum value is below
            // VisibleEnabled. In those cases the enabled condition is not used.
            if (listAdapter is SmartAdapter)
            {
                bool itemListEmpty = SmartUtil.IsItemListEmpty();
                // A row is used only when the list is not empty and the selected position is
                // inside it; otherwise there is no selected data.
                SDataClass sData = !itemListEmpty && listAdapter.SelectedPosition >= 0 && Scm.ListItems.Count > listAdapter.SelectedPosition ? Scm.ListItems[listAdapter.SelectedPosition] : null;

                if (itemListEmpty && button.ButtonEmptyDataGridVisibility < buttonVisibilityViewState)
                {
                    buttonVisibilityViewState = button.ButtonEmptyDataGridVisibility;
                }
                else if (sData?.IsObjectDeleted() == true && button.ButtonDeletedPositionVisibility < buttonVisibilityViewState)
                {
                    buttonVisibilityViewState = button.ButtonDeletedPositionVisibility;
                }
                else if (sData?.InProgress == false && button.ButtonNotInProgressPositionVisibility < buttonVisibilityViewState)
                {
                    buttonVisibilityViewState = button.ButtonNotInProgressPositionVisibility;
                }
                else
                {
                    buttonVisibilityViewState = enabled ? EVisibilityViewState.VisibleEnabled : EVisibilityViewState.VisibleDisabled;
                }
            }
            else
            {
                buttonVisibilityViewState = enabled ? EVisibilityViewState.VisibleEnabled : EVisibilityViewState.VisibleDisabled;
            }

            if (buttonVisibilityViewState != button.ButtonCurrentVisibilityViewState)
            {
                button.ButtonCurrentVisibilityViewState = buttonVisibilityViewState;

                // The view update is posted to the UI thread and checks again whether the activity
                // is leaving or finishing, since that may have changed in the meantime.
                RunOnUiThread(() =>
                {
                    if (IsLeaving || IsFinishing)
                    {
                        return;
                    }

                    SetImageViewBlackAndWhite((ImageView)button_image, buttonVisibilityViewState == EVisibilityViewState.VisibleDisabled);

                    button_panel.Enabled = buttonVisibilityViewState != EVisibilityViewState.VisibleDisabled;

                    button_panel.Visibility = buttonVisibilityViewState == EVisibilityViewState.Gone ? ViewStates.Gone : ViewStates.Visible;
                });
            }
        }
    }

    /// <summary>
    /// Saturation 0 renders the image in grayscale to show a disabled state; 1 restores its colors.
    /// </summary>
    public void SetImageViewBlackAndWhite(ImageView imageView, bool filterEnabled)
    {
        ColorMatrix matrix = new ColorMatrix();
        matrix.SetSaturation(filterEnabled ? 0 : 1);

        ColorMatrixColorFilter filter = new ColorMatrixColorFilter(matrix);

        imageView.SetColorFilter(filter);
    }

    /// <summary>
    /// Listed images whose drawable names differ from the enum name are mapped explicitly; for
    /// example, IMAGE_ICON_DATA uses "network". Any other value drops the IMAGE_ICON_ prefix and is
    /// lowercased. If no drawable with that name exists, the lookup returns 0 and an exception is
    /// thrown.
    /// </summary>
    public int GetDrawableIdByButtonImage(SButtonImage buttonImage)
    {
        string imageFile = buttonImage switch
        {
            SButtonImage.IMAGE_ICON_1DOWNARROW => "one_arrow_down",
            SButtonImage.IMAGE_ICON_1LEFTARROW => "one_arrow_left",
            SButtonImage.IMAGE_ICON_1RIGHTARROW => "one_arrow_right",
            SButtonImage.IMAGE_ICON_1UPARROW => "one_arrow_up",
            SButtonImage.IMAGE_ICON_2RIGHTARROW => "two_arrow_right",
            SButtonImage.IMAGE_ICON_DATA => "network",
            SButtonImage.IMAGE_ICON_POPUP_INFO => "popupinfo",
            SButtonImage.IMAGE_ICON_POPUP_INFO2 => "popupinfo2",
            SButtonImage.IMAGE_ICON_STOCKTRANSFER_STORAGE_TO_STORE => "stocktransfer_storagetostore",
            SButtonImage.IMAGE_ICON_STOCKTRANSFER_STORE_TO_STORAGE => "stocktransfer_storetostorage",
            _ => buttonImage.ToString().Substring("IMAGE_ICON_".Length).ToLower(),
        };

        int resID = Resources.GetIdentifier(imageFile, "drawable", PackageName);

        if (resID > 0)
        {
            return resID;
        }

        throw new ZalraRixException(string.Format("Das ButtonImage {0} mit dem Dateinamen {1} konnte in den Resources nicht gefunden werden!", buttonImage, imageFile));
    }

    /// <summary>
    /// First tries an image file under the plugin's resources/images folder. If the file is
    /// missing, the extension is stripped and a drawable with that name is looked up; for example,
    /// "logo.png" becomes "logo". Errors are logged, and if neither source set a background, a
    /// positive default resource id is used.
    /// </summary>
    public void SetBackgroundImage(View view, string imageName, int defaultResId = 0)
    {
        if (!string.IsNullOrEmpty(imageName))
        {
            try
            {
                string filename = SmartUtil.CorePluginDir + "/resources/images/" + imageName;

                if (File.Exists(filename))
                {
                    // Older platforms than Jelly Bean set the background through
                    // SetBackgroundDrawable instead of the Background property.
                    if (Build.VERSION.SdkInt < BuildVersionCodes.JellyBean)
                    {
                        view.SetBackgroundDrawable(new BitmapDrawable(filename));
                    }
                    else
                    {
                        view.Background = new BitmapDrawable(filename);
                    }

                    return;
                }
                else
                {
                    // Only the last extension is removed, and only when the dot is not the first
                    // character, so "a.b.png" becomes "a.b".
                    if (imageName.IndexOf(".") > 0)
                    {
                        imageName = imageName.Remove(imageName.LastIndexOf("."));
                    }

                    int resID = Resources.GetIdentifier(imageName, "drawable", PackageName);

                    if (resID > 0)
                    {
                        view.SetBackgroundResource(resID);
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                LogUtil.WriteErrorToLog(e);
            }
        }

        if (defaultResId > 0)
        {
            view.SetBackgroundResource(defaultResId);
        }
    }

    /// <summary>
    /// Pressing a volume key with the matching preference resumes a running camera scan, and
    /// OnKeyUp pauses it, so holding the key scans. Volume keys are also consumed when a volume
    /// preference entry exists.
    /// </summary>
    public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
    {
        BaseSmartAdapter listAdapter = DataGrid?.ListAdapter;

        switch (keyCode)
        {
            case Keycode.VolumeDown or Keycode.VolumeUp:
                if (CameraScanHandler?.IsRunning == true && this.GetPrefValue("triggerCameraScanWithVolumeDown", false))
                {
                    CameraScanHandler.ResumeScanning(true);
                    return true;
                }

                if (SmartUtil.HasPreferenceEntry<SPreferenceEntryVolume>(true))
                {
                    return true;
                }

                break;
            // Arrow keys move the grid selection by one and stop at the first and last rows; an
            // empty or missing list falls back to default handling.
            case Keycode.DpadDown:
                if (listAdapter == null || listAdapter.Count == 0)
                {
                    return base.OnKeyDown(keyCode, e);
                }

                // The grid is told its scroll state is idle before the selection moves.
                DataGrid?.OnListViewOnScrollStateChanged(null, new AbsListView.ScrollStateChangedEventArgs(null, Android.Widget.ScrollState.Idle));

                if (listAdapter.SelectedPosition < listAdapter.Count - 1)
                {
                    listAdapter.SelectedPosition++;
                }

                DataGrid.ListView.SetSelection(listAdapter.SelectedPosition);
                return true;
            case Keycode.DpadUp:
                if (listAdapter == null || listAdapter.Count == 0)
                {
                    return base.OnKeyDown(keyCode, e);
                }

                if (listAdapter.SelectedPosition > 0)
                {
                    listAdapter.SelectedPosition--;
                }

                DataGrid.ListView.SetSelection(listAdapter.SelectedPosition);
                return true;
        }

        return base.OnKeyDown(keyCode, e);
    }

    public override bool OnKeyUp(Keycode keyCode, KeyEvent e)
    {
        switch (keyCode)
        {
            // Back is swallowed when the manager ignores it; otherwise a running camera scan is
            // stopped before the key would leave the page.
            case Keycode.Back:
                if (Scm != null && Scm.IgnoreBackKey)
                {
                    return true;
                }

                if (CameraScanHandler?.IsRunning == true)
                {
                    CameraScanHandler.StopScanning(true);
                    return true;
                }

                break;
            case Keycode.VolumeDown or Keycode.VolumeUp:
                if (CameraScanHandler?.IsRunning == true && this.GetPrefValue("triggerCameraScanWithVolumeDown", false))
                {
                    CameraScanHandler.PauseScanning();
                    return true;
                }

                if (SmartUtil.HasPreferenceEntry<SPreferenceEntryVolume>(true))
                {
                    return true;
                }

                break;
            // Menu is always consumed, but the popup menu opens only when the manager has entries
            // for it.
            case Keycode.Menu:
                if (Scm != null && Scm.PopupMenuEntries.Count > 0)
                {
                    ShowPopupMenu();
                }

                return true;
        }

        return base.OnKeyUp(keyCode, e);
    }
}
