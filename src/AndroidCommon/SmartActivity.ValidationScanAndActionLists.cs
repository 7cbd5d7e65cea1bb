/*
 * Copies the current state of Android views into their SControl models, validates single controls
 * or a whole page, and runs configured action lists. A view is always found by the tag
 * "<Id>;Control" of its SControl. Scans arrive through a text-change handler and may be redirected
 * to another control. They then pass to ParseBarcode, which puts a ScanJob on a queue. One
 * consumer drains that queue and, for each job, checks barcode splitters and runs PerformESMode,
 * which validates, runs the enter action list and moves on. The Blocked flag keeps main action
 * lists from overlapping, and IsLeaving stops queued or pending work when the page is left.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;
using AndroidCommon.Adapters;
using AndroidCommon.CustomControls;
using AndroidCommon.Util;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Seldanix;
using Seldanix.Decoding;
using Seldanix.Decoding.Scanner;
using DocumentFormat.OpenXml;
using Java.Lang;
using Java.Util;

using Xamarin.Essentials;
using Exception = System.Exception;
using FileProvider = AndroidX.Core.Content.FileProvider;

using View = Android.Views.View;
using MimeKit;
using Calendar = System.Globalization.Calendar;
using Point = Android.Graphics.Point;
using Size = Android.Util.Size;
using SQLitePCL;
using Android.Bluetooth;
using AndroidX.AppCompat.App;
using Plugin.CurrentActivity;
using AndroidX.Browser.CustomTabs;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using Android.Content.Res;
using YouTube.Player;
using Android.Provider;
// ReSharper disable VirtualMemberCallInConstructor
// ReSharper disable AsyncVoidMethod

namespace AndroidCommon
{
    public partial class SmartActivity : AppCompatActivity, IDialogInterfaceOnDismissListener, ISmartForm
    {
        /// <summary>
        /// The view's runtime type picks the value written to CurrentInput. Booleans are stored as
        /// bool.ToString() text ("True"/"False"). A signature goes to CurrentSignature instead. If
        /// no view has the tag, or its type matches no case, the model is left unchanged.
        /// </summary>
        public void DataBindGuiControlWithSControl(SControl sc)
        {
            var control = FindViewByTag(sc.Id + ";Control");
            switch (control)
            {
                case SmartEditText editText:
                    // The first read is retried once after a 50 ms pause. If the retry also fails,
                    // a warning is logged and CurrentInput keeps its old value.
                    try
                    {
                        sc.CurrentInput = editText.Text; //Sometimes this throws an NullPointerException, dont know why??
                    }
                    catch
                    {
                        // Thread.Sleep blocks whichever thread called in, which may be the UI
                        // thread.
                        System.Threading.Thread.Sleep(50);
                        try
                        {
                            sc.CurrentInput = editText.Text;
                        }
                        catch (Exception e)
                        {
                            LogUtil.WriteWarningToLog(e, "Catched Exception in DataBindViewWithSControl");
                        }
                    }

                    break;
                case EditText text:
                    sc.CurrentInput = text.Text;
                    break;
                case CheckBox checkBox:
                    sc.CurrentInput = checkBox.Checked.ToString();
                    break;
                case Switch @switch:
                    sc.CurrentInput = @switch.Checked.ToString();
                    break;
                case RadioButton button:
                    sc.CurrentInput = button.Checked.ToString();
                    break;
                case Spinner spinner:
                    // The cast assumes that any SControl bound to a Spinner is an SControlIO.
                    sc.CurrentInput = GetSpinnerSelectedValue((SControlIO)sc, spinner);
                    break;
                case SignatureView signatureView:
                    // ValidateMark runs before IsCurrentMarkEmpty is read, and an empty mark is
                    // stored as null rather than as an empty value.
                    signatureView.ValidateMark();
                    var ssc = (SSignature)sc;
                    ssc.CurrentSignature = !signatureView.IsCurrentMarkEmpty ? signatureView.CurrentMark : null;
                    break;
                // The table is read as a grid of selectable cells: each row is a TableRow, and
                // each cell is a LinearLayout whose first child is a TextView holding its label.
                case TableLayout tl:
                    var values = new List<LinearLayout>();
                    for (var i = 0; i < tl.ChildCount; i++)
                    {
                        var x = (TableRow)tl.GetChildAt(i);
                        for (var f = 0; f < x.ChildCount; f++) values.Add((LinearLayout)x.GetChildAt(f));
                    }

                    // Selected labels are joined in row-then-column order. For cells "A", "B" and
                    // "C" with A and C selected, the result is "A,C". With nothing selected, the
                    // result is "".
                    sc.CurrentInput = string.Join(",",
                        values.Where(x => x.Selected).Select(x => ((TextView)x.GetChildAt(0)).Text));
                    break;
            }
        }

        /// <summary>
        /// Returns the text stored as the spinner's value and records the chosen adapter item in
        /// ComboBoxSelectedItem. Adapters of other types fall back to SelectedItem's text, or ""
        /// when nothing is selected.
        /// </summary>
        public string GetSpinnerSelectedValue(SControlIO scIO, Spinner spinner)
        {
            if(!(spinner.Adapter is SpinnerAdapter spinnerAdapter))
                return spinner.SelectedItem?.ToString() ?? "";

            var column = scIO.SelectionValuesMasterTableSelectedItemColumnName;
            var position = spinnerAdapter.GetPosition(spinner.SelectedItem);
            // An unknown item (-1) gives "" and a null ComboBoxSelectedItem. So does the last
            // position when the empty item is enabled, because the code treats the last entry as
            // the empty one.
            if (position == -1 ||
                scIO.SelectionValuesMasterTableShowEmptyItemAtStart && position == spinnerAdapter.Items.Count - 1)
            {
                scIO.ComboBoxSelectedItem = null;
                return "";
            }

            var item = spinnerAdapter.GetItem(position);
            scIO.ComboBoxSelectedItem = item;

            // The configured column's value is used only if a column name is set and the item has
            // a non-null value there. Otherwise the adapter's display text is used.
            return !string.IsNullOrEmpty(column) && item.Get(column) != null
                ? item.Get(column).ToString()
                : spinnerAdapter.GetText(item);
        }

        /// <summary>
        /// Linear scan of the "Text" field using exact, case-sensitive string equality. An empty
        /// adapter gives false.
        /// </summary>
        public bool SpinnerContainsValue(SpinnerAdapter spinneradapter, string value)
        {
            for (var i = 0; i < spinneradapter.Count; i++)
                if (spinneradapter.GetItem(i).Get<string>("Text") == value)
                    return true;

            return false;
        }

        public async Task<bool> ValidateAll()
        {
            // 0 means no negative-validation action list is run, and page action lists are used.
            return await ValidateAll(0, false);
        }

        /// <summary>
        /// Validates the barcode control first, then every other SControlIO in ascending TabIndex,
        /// and stops at the first failure. SControls that are not SControlIO are not checked.
        /// </summary>
        public async Task<bool> ValidateAll(int? negativeValidatedActionListId, bool useProjectActionLists)
        {
            var barcodeSControl = Scm.BarcodeSControl;

            // The barcode control is skipped only when all three hold: ProofCurrentProduct is set,
            // it is optional, and its input is "". If any one of them fails, for example a
            // required barcode, it is validated.
            if (barcodeSControl != null && (!barcodeSControl.ProofCurrentProduct ||
                                            !barcodeSControl.IsOptional ||
                                            barcodeSControl.CurrentInput != ""))
            {
                var valBarSc = await Validate(Scm.BarcodeSControl, negativeValidatedActionListId,
                    useProjectActionLists);
                if (!valBarSc) return false;
            }

            var scIOs = Scm.SControls
                .OfType<SControlIO>()
                .Where(x => x != barcodeSControl)
                .OrderBy(x => x.TabIndex);

            foreach (var scIO in scIOs)
            {
                var isScIOValidated = await Validate(scIO, negativeValidatedActionListId, useProjectActionLists);
                if (!isScIOValidated) return false;
            }

            return true;
        }

        public async Task<bool> Validate(SControlIO scIO)
        {
            return await Validate(scIO, 0, false);
        }

        public async Task<bool> Validate(SControlIO scIO, int? negativeValidatedActionListId, bool useProjectActionLists)
        {
            // True only if no cursor is showing yet, so a nested call leaves the cursor to the
            // outer caller. The finally block then hides only the cursor this call owns.
            var showWaitingCursor = !IsWaitingCursorShowing();
            // Binding happens before the deactivated check, so a deactivated control still gets
            // its model refreshed before returning true.
            DataBindGuiControlWithSControl(scIO);

            if (scIO.IsDeactivated)
                return true;

            var control = FindViewByTag(scIO.Id + ";Control");

            var mustBeValidated = scIO.MustBeValidated();
            try
            {
                // A false splitter result returns false without logging, messages or refocusing,
                // unlike the exception path below.
                if (mustBeValidated && !await SmartUtil.CheckBarcodeSplitters(scIO))
                    return false;
                
                // The basic validation runs only while BasicValidated is unset.
                if (!scIO.BasicValidated)
                    await scIO.Validate(false);

                if (showWaitingCursor)
                    ShowWaitingCursor();

                var onlineOfflineValidateResult = await SmartUtil.ValidateOnlineOffline(scIO);
                // The && short-circuits, so ValidateAutoComplete runs only after the
                // online/offline check passes.
                var validateResult = onlineOfflineValidateResult && SmartUtil.ValidateAutoComplete(scIO);

                // The cursor is hidden before any error handling, so a message box shown below
                // does not appear under it.
                if (showWaitingCursor)
                {
                    HideWaitingCursor();

                    // Give the ui some time to update when starting with last scIO
                    if (scIO == SmartUtil.SelectLastSControlToFill())
                        await Task.Delay(50);
                }

                // A failed check is ignored when the control does not need validation, and the
                // method continues to the success path.
                if (!validateResult && mustBeValidated)
                {
                    // For the barcode control, a missed mandatory web-service or mandatory
                    // autocomplete validation is fatal. Otherwise the optional masterdata-mode
                    // check may return false silently. If it passes, all three validated flags are
                    // set so the failed lookup is accepted.
                    if (scIO == Scm.BarcodeSControl)
                    {
                        if ((!scIO.WsValidated && scIO.IsWsValidationMandatory) ||
                            (!scIO.OfflineValidated && scIO.UseAutoComplete &&
                             scIO.IsAutoCompleteValidationMandatory))
                        {
                            throw new ZalraRixException("Der Artikel konnte nicht gefunden werden!");
                        }

                        if (Scm.BarcodeSControl.CheckMasterdataModeInValidation &&
                            !await SmartUtil.CheckMasterdataMode(Scm, Scm.PageTableType, false)) return false;

                        scIO.WsValidated = true;
                        scIO.OfflineValidated = true;
                        scIO.AutoCompleteValidated = true;
                    }
                    else
                    {
                        // Any other control always throws. A custom not-found text comes first;
                        // otherwise the message is picked by AutoCompleteDataTable, with one fixed
                        // text per case.
                        if (!string.IsNullOrEmpty(scIO.CustomAutoCompleteNotFoundError))
                            throw new ZalraRixException(scIO.CustomAutoCompleteNotFoundError, scIO);

                        switch (scIO.AutoCompleteDataTable)
                        {
                            case EDataTable.CsStorageLocation:
                                throw new ZalraRixException("Der Lagerplatz konnte nicht gefunden werden!", scIO);
                            case EDataTable.None:
                                throw new ZalraRixException("Konnte nicht gefunden werden!", scIO);
                            default:
                                throw new ZalraRixException("Bitte einen gültigen Eintrag auswählen!", scIO);
                        }
                    }
                }

                // On success, the validation view under a SmartEditText or SmartSpinner is removed
                // on the UI thread. Other view types are left as they are.
                switch (control)
                {
                    case SmartEditText editText:
                        RunOnUiThread(() => RemoveValidationViewUnderControl(editText));
                        break;
                    case SmartSpinner spinner:
                        RunOnUiThread(() => RemoveValidationViewUnderControl(spinner));
                        break;
                }

                return true;
            }
            catch (FakeException)
            {
                return false;
            }
            catch (Exception ex)
            {
                // The log shows both the user message and the log message when a
                // ZalraRixException carries two different ones.
                var exceptionMessage = ex is ZalraRixException bse && bse.Message != bse.LogMessage
                    ? $"'{bse.Message}', dt: '{bse.LogMessage}'"
                    : $"'{ex.Message}'";
                LogUtil.WriteWarningToLog($"Validation failed for SControl {scIO.Id} with message: {exceptionMessage}");

                // The container decides two things: whether an inline error can be shown, and
                // which refocus path is taken below.
                var controlViewContainer = FindControlViewContainerBySControl(scIO);

                // Show #SPEZIAL1# as error message under control.
                if (SmartUtil.ProjectConfig.ShowValidationErrorMessageUnderControl)
                    if (ex is ValidationException valEx && !string.IsNullOrEmpty(valEx.ShortMessage))
                        if (controlViewContainer is IMaterialDesignV2Control matV2Control)
                        {
                            if (scIO.ClearOnValidationError)
                                scIO.CurrentInput = "";

                            RunOnUiThread(() => { matV2Control.SetError(valEx.ShortMessage); });
                        }

                // Show #SPEZIAL4# as toast or message.
                switch (SmartUtil.ProjectConfig.ValidationFailedErrorOutputMode)
                {
                    // The message box is awaited, so the clearing, action list and refocus below
                    // run only after ShowError completes.
                    case EValidationErrorOutputMode.MessageBox:
                        await ShowError(ex.Message);
                        break;
                    // Any other output mode shows no message at all.
                    case EValidationErrorOutputMode.Toast:
                        ShowToast(ex.Message, EToastLength.Long);
                        break;
                }

                if (scIO.ClearOnValidationError)
                    scIO.CurrentInput = "";

                // A null or non-positive id compares as false, so no action list runs. In that
                // case a bad beep plays, but only in Toast mode.
                if (negativeValidatedActionListId > 0)
                {
                    // The negative-validation action list runs with the current action list as its
                    // context, and the useProjectActionLists flag picks where the id is looked up.
                    new ExecuteActionList
                    {
                        ActionList = SActionList.CurrentActionList,
                        ActionListId = negativeValidatedActionListId,
                        UseProjectActionLists = useProjectActionLists
                    }.Perform();
                }
                else if (SmartUtil.ProjectConfig.ValidationFailedErrorOutputMode == EValidationErrorOutputMode.Toast)
                {
                    PlayBeep(EBeep.BadBeep, false);
                }

                // Refocusing happens only if the failed control is still active and does not
                // already have focus. If the control is inactive, focus moves to the first control
                // instead.
                RunOnUiThread(() =>
                {
                    if (scIO.IsCurrentlyActivated())
                    {
                        if (!control.HasFocus)
                        {
                            if (controlViewContainer is IMaterialDesignV2Control)
                            {
                                // ViewOnFocusChange is detached while focus is cleared and
                                // re-requested. Otherwise that focus change would remove the error
                                // that was just shown.
                                control.FocusChange -= ViewOnFocusChange;
                                control.ClearFocus();
                                control.RequestFocus();
                                control.FocusChange += ViewOnFocusChange;
                            }
                            else
                                switch (control)
                                {
                                    case SmartEditText editText:
                                        editText.FocusChange -= ViewOnFocusChange;
                                        editText.ClearFocus();
                                        editText.RequestFocus();
                                        editText.FocusChange += ViewOnFocusChange;
                                        if (scIO.ChangeControlBackColorOnValidation)
                                            editText.SetBackgroundResource(Resource.Drawable.textfield_error);
                                        break;
                                    // A spinner is not refocused; it only gets its failure look,
                                    // with the handler detached around the call.
                                    case SmartSpinner spinner:
                                        spinner.FocusChange -= ViewOnFocusChange;
                                        if (scIO.ChangeControlBackColorOnValidation)
                                            spinner.ValidationFailed();
                                        spinner.FocusChange += ViewOnFocusChange;
                                        break;
                                }
                        }
                    }
                    else
                    {
                        SelectFirstControl();
                    }
                });

                return false;
            }
            finally
            {
                if (showWaitingCursor)
                    HideWaitingCursor();
            }
        }

        /// <summary>
        /// Removes a SmartEditText's error on any focus change, whether focus is gained or lost.
        /// Other views are ignored.
        /// </summary>
        private void ViewOnFocusChange(object sender, View.FocusChangeEventArgs focusChangeEventArgs)
        {
            var editText = (View)sender;
            if (editText is SmartEditText smartEditText) RunOnUiThread(() => { smartEditText.RemoveError(); });
        }

        /// <summary>
        /// async void, so the caller cannot await the update or see its exceptions. The one-action
        /// list asks the user first and checks the user's right before updating.
        /// </summary>
        public async void UpdateApp()
        {
            HideKeyboard();
            var actionList = new SActionList();
            actionList.Actions.Add(new UpdateApp
            {
                AskUserBeforeUpdate = true,
                CheckUserRight = true,
                ShowErrorIfNoUpdateAvailable = true,
                ShowErrorIfUpdateFails = true
            });
            await actionList.Perform(false, false);
        }

        /// <summary>
        /// Android's GetIdentifier returns 0 for an unknown name, and this method returns -1 if the
        /// lookup throws. Callers must treat both values as "not found".
        /// </summary>
        public int GetResourceId(string name, string defType)
        {
            try
            {
                return Resources.GetIdentifier(name, defType, PackageName);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// The SControl is read from the sender on each event rather than captured, so the handler
        /// always acts for the control that raised it. Senders whose Sc is not an SControlIO are
        /// ignored.
        /// </summary>
        public void BarcodeScanHandler(object sender, TextChangedEventArgs e)
        {
            //this fixes the problem that sometimes the wrong scIO is returned 
            var editText = (SmartEditText)sender;
            if (editText.Sc is SControlIO scIO) BarcodeScanHandler(editText, scIO, e);
        }

        public async void BarcodeScanHandler(EditText editText, SControlIO scIO,
            TextChangedEventArgs args)
        {
            // With the user form active but disabled, the model is rebound and the view text is
            // reset to the event's text instead of being processed as a scan.
            if (scIO.IsUserFormActive && !scIO.UserFormIsEnabled) //#YWP2P
            {
                DataBindGuiControlWithSControl(scIO);
                editText.Text = args.Text.ToString();
                return;
            }

            //if only scan is not allowed and where is no text get outta here...
            if (editText.Text == "" || !scIO.IsScanningAllowed)
            {
                if (!scIO.IsScanningAllowed)
                    scIO.ClearCurrentInput();

                return;
            }

            try
            {
                //text that was added to the allready present text in the edit box
                var addedText = args.Text.Trim().ToLower().ReplaceLinebreaks(" ");

                //text that was inserted including the present text in the edit box
                var text = SmartUtil.ParseDecodeEventArgs(editText.Text)?.BarcodeContent ?? scIO.CurrentInput;

                var c = await SmartUtil.CheckBarcodeTypeAllowed(scIO, SmartUtil.ParseDecodeEventArgs(text)?.CodeType ?? DecodeEventArgs.BarcodeType.None, true);
                if(!c)
                    return;
                
                // With a secondary display and the soft keyboard open, the change only updates the
                // model and is not processed as a scan.
                if (SmartUtil.HasSecondaryDisplay)
                {
                    if (!KeyboardUtil.IsKeyboardOnScreen)
                        RedirectScanAndParseBarcode(scIO, editText, editText.Text);
                    else
                        DataBindGuiControlWithSControl(scIO);
                }
                else
                {
                    RedirectScanAndParseBarcode(scIO, editText, editText.Text);
                }
            }
            catch (Exception ex)
            {
                await ShowError(ex);
            }
        }
        
        /// <summary>
        /// When redirection is configured, the source control's text is reset, and the full barcode
        /// is parsed in the target control instead.
        /// </summary>
        public async Task RedirectScanAndParseBarcode(SControlIO scIO, TextView control, string barcode)
        {
            //redirect to first or some other SControlIO
            if (scIO.RedirectScanToFirstSControlIO || scIO.RedirectScanToSControlIO > 0)
            {
                DataBindGuiControlWithSControl(scIO);
                // The source keeps only the part before ']' when ']' occurs after the first
                // character. For "12]XYZ" this gives "12". Otherwise the source text becomes its
                // CurrentInput.
                control.Text = barcode.IndexOf(']') > 0 ? barcode.Remove(barcode.IndexOf(']')) : scIO.CurrentInput;
                var redirectSC = scIO.RedirectScanToFirstSControlIO
                    ? SmartUtil.SelectFirstSControlToFill()
                    : Scm.SControls.OfType<SControlIO>().FirstOrDefault(
                        x => x.Id == scIO.RedirectScanToSControlIO);

                // A missing target, or a target that is the source itself, stops the redirect
                // silently without parsing.
                if (redirectSC == null || redirectSC == scIO)
                    return;

                var redirectEditText = FindEditTextBySControl(redirectSC);

                // A failing before-redirect action list cancels the redirect and the parse.
                if (scIO.BeforeRedirectScanActionListId > 0 &&
                    !await PerformMainActionList(scIO.BeforeRedirectScanActionListId.Value, "BeforeRedirectScan"))
                    return;

                redirectEditText.RequestFocus();

                await ParseBarcode(redirectSC, redirectEditText, barcode);
            }
            else
            {
                await ParseBarcode(scIO, control, barcode);
            }
        }

        /// <summary>
        /// Checks whether the control accepts scans and whether the barcode type is allowed, then
        /// queues the scan. All further processing happens in the queue consumer.
        /// </summary>
        public async Task ParseBarcode(SControlIO scIO, TextView control, string text)
        {
            if (!scIO.IsScanningAllowed)
            {
                // A rejected scan clears the input, shows the translated error and reselects the
                // control.
                scIO.ClearCurrentInput();
                await ShowError(SmartUtil.Translate("lang:errorNoScanInputAllowed", false));
                SelectSControl(scIO, true);
                return;
            }

            // Unparsable text becomes a job of type None with the raw text as content.
            var args = SmartUtil.ParseDecodeEventArgs(text) ?? new DecodeEventArgs
            {
                CodeType = DecodeEventArgs.BarcodeType.None,
                BarcodeContent = text
            };

            var c = await SmartUtil.CheckBarcodeTypeAllowed(scIO, args.CodeType, true);
            if (!c)
                return;

            //Sometimes we need to set the text here again because somehow the Cursor moves one position after we scan into the edittext
            control.Text = scIO.CurrentInput;

            // One lazily created queue per activity is shared by every control, so scans are
            // processed in arrival order. Each job carries its own target control.
            scanJobQueue ??= new ConcurrentQueue<ScanJob>();
            scanJobQueue.Enqueue(new ScanJob(scIO, args.BarcodeContent, args.CodeType));
            LogUtil.WriteDebugToLog("ScanJob enqueued '" + args.BarcodeContent + "'");

            StartScanJobQueue();
        }

        /// <summary>
        /// A single consumer drains the queue. While Blocked, jobs stay queued until a later call
        /// starts the consumer again.
        /// </summary>
        private async void StartScanJobQueue()
        {
            // Dont start the queue if its already running or blocked
            if (scanJobQueueIsRunning || Blocked)
                return;

            // The flag keeps a second call from starting another drain loop at the same time.
            scanJobQueueIsRunning = true;

            try
            {
                // The loop ends when the queue is empty or the page is being left. A failed
                // TryDequeue is retried after 50 ms.
                while (!scanJobQueue.IsEmpty && !IsLeaving)
                    if (!scanJobQueue.TryDequeue(out var scanJob))
                    {
                        await Task.Delay(50);
                    }
                    else
                    {
                        LogUtil.WriteDebugToLog("ScanJob dequeued '" + scanJob.Barcode + "'");

                        // Validation state is reset before each job, so the new barcode is checked
                        // from scratch.
                        scanJob.ScIO.ResetValidation();

                        var checkBarcodeSplittersResult =
                            await SmartUtil.CheckBarcodeSplitters(scanJob.ScIO, scanJob.Barcode, scanJob.BarcodeType, true);

                        // A failed splitter check or a false PerformESMode clears all remaining
                        // jobs. Three fast scans whose first fails leave the other two
                        // unprocessed. PerformESMode also returns false when focus moves to a next
                        // control, which clears the queue too.
                        if (checkBarcodeSplittersResult)
                        {
                            var et = FindEditTextBySControl(scanJob.ScIO);

                            // The config decides whether the caret goes to the start or the end of
                            // the scanned text.
                            if (SmartUtil.ProjectConfig.ScrollToLeftAfterScan)
                            {
                                if (et != null)
                                    et.SetSelection(0);
                            }
                            else
                            {
                                if (et != null)
                                    et.SetSelection(et.Text.Length);
                            }

                            if (scanJob.ScIO is SFilter) ExecuteFilter();

                            var performEsModeCheck = await PerformESMode(scanJob.ScIO);

                            // If ESMode fails, clear queue
                            if (!performEsModeCheck)
                                scanJobQueue.Clear();
                        }
                        else
                        {
                            scanJobQueue.Clear();
                        }
                    }
            }
            catch (Exception e)
            {
                // An exception also drops all pending scans before the error is shown.
                scanJobQueue.Clear();
                await ShowError(e);
            }

            scanJobQueueIsRunning = false;
        }

        public SActionList GetActionListById(int actionListId, bool useProjectActionLists = false, List<SActionList> actionLists = null)
        {
            // The lookup list is chosen in this order: an explicitly passed list first, then
            // project or page action lists according to the flag. An unknown id throws.
            actionLists ??= useProjectActionLists ? SmartUtil.ProjectConfig.ProjectActionLists : Scm.PageActionLists;

            var actionList = actionLists.Find(x => x.Id == actionListId);
            if (actionList == null)
                throw new ZalraRixException($"ActionList with ID = {actionListId} not found!");

            return actionList;
        }

        public Task<bool> PerformActionList(int actionListId, string actionListType = "", bool useProjectActionLists = false, List<SActionList> actionLists = null, bool throwException = false)
        {
            var actionList = GetActionListById(actionListId, useProjectActionLists, actionLists);
            return PerformActionList(actionList, actionListType, useProjectActionLists, actionLists, throwException);
        }

        /// <summary>
        /// Returns true without running anything while the page is being left. The log line lists
        /// id, name and type, for example "12, 'Save', Enter", followed by the elapsed milliseconds
        /// and the result.
        /// </summary>
        public async Task<bool> PerformActionList(SActionList actionList, string actionListType = "", bool useProjectActionLists = false, List<SActionList> actionLists = null, bool throwException = false)
        {
            if (IsLeaving)
                return true;

            var infos = actionList.Id.ToString();
            if (!string.IsNullOrEmpty(actionList.Name)) infos += ", '" + actionList.Name + "'";
            if (!string.IsNullOrEmpty(actionListType)) infos += ", " + actionListType;

            LogUtil.WriteInfoToLog($"Starting ActionList (" + infos + ")");
            var stopwatch = System.Diagnostics.Stopwatch.StartNew();
            var result = await actionList.Perform(useProjectActionLists, throwException);
            LogUtil.WriteInfoToLog($"Finished ActionList ({infos}) in {stopwatch.ElapsedMilliseconds}ms with result: {result}");
            stopwatch.Stop();
            return result;
        }

        public Task<bool> PerformMainActionList(int actionListId, string actionListType = "", bool useProjectActionLists = false,
            List<SActionList> actionLists = null, bool throwException = false)
        {
            var actionList = GetActionListById(actionListId, useProjectActionLists, actionLists);
            return PerformMainActionList(actionList, actionListType, useProjectActionLists, actionLists, throwException);
        }

        /// <summary>
        /// Keeps main action lists from overlapping: it polls every 100 ms until Blocked clears,
        /// checks IsLeaving again, then holds Blocked until the list ends. Lists with IgnoreBlocked
        /// neither wait nor block.
        /// </summary>
        public async Task<bool> PerformMainActionList(SActionList actionList, string actionListType = "", bool useProjectActionLists = false, List<SActionList> actionLists = null, bool throwException = false)
        {
            if (IsLeaving)
                return true;

            if (!actionList.IgnoreBlocked)
            {
                while (Blocked) await Task.Delay(100);
                if (IsLeaving)
                    return true;
            }

            if (!actionList.IgnoreBlocked)
                Blocked = true;

            bool actionListResult;
            try
            {
                actionListResult = await PerformActionList(actionList, actionListType, useProjectActionLists, actionLists, throwException);
            }
            finally
            {
                // Also reset if the action list throws, so later main action lists do not keep
                // waiting.
                if (!actionList.IgnoreBlocked)
                    Blocked = false;
            }

            // The last click time is reset after a true or false result, but not when the action
            // list throws.
            SmartUtil.ResetLastClickTime();
            return actionListResult;
        }

        public async Task<bool> PerformESMode(SmartEditText currentSmartEditText)
        {
            return await PerformESMode((SControlIO)currentSmartEditText.Sc);
        }

        /// <summary>
        /// Runs the enter path for a control in this order: bind, optional validation, the enter
        /// action list, then either a move to the next control or the page's ES mode. It returns
        /// true only when ES mode is reached.
        /// </summary>
        public async Task<bool> PerformESMode(SControlIO currentSControl)
        {
            // Blocked is cleared unconditionally, so a block held by a main action list that is
            // still running is released here.
            Blocked = false;
            ShowWaitingCursor();
            var editText = FindSmartEditTextBySControl(currentSControl);

            if (editText != null && editText.IsPopupShowing)
                editText.DismissDropDown();

            DataBindGuiControlWithSControl(currentSControl);

            if (currentSControl.ValidateOnEnter)
            {
                var isValidationSuccessful = await Validate(currentSControl);
                if (!isValidationSuccessful)
                {
                    HideWaitingCursorAndProgressBar();
                    return false;
                }
            }

            if (currentSControl.EnterActionListId > 0 &&
                !await PerformMainActionList(currentSControl.EnterActionListId.Value, "Enter"))
            {
                HideWaitingCursorAndProgressBar();
                return false;
            }


            // When another control is selected to fill, the method returns false. The scan queue
            // reads that result as a failure.
            if (SelectNextSControlToFill(currentSControl))
            {
                HideWaitingCursorAndProgressBar();
                return false;
            }

            if (Scm.EsModeActionListId > 0)
            {
                if (!await PerformMainActionList(Scm.EsModeActionListId.Value, "EsMode"))
                {
                    HideWaitingCursorAndProgressBar();
                    return false;
                }
            }
            else
            {
                // Without an ES mode action list, Scm.ESMode is posted after 10 ms to a new
                // Handler on the current thread's looper.
                if (Scm?.ESMode != null)
                    new Handler().PostDelayed(Scm.ESMode, 10);
            }

            HideWaitingCursorAndProgressBar();
            return true;
        }
    }
}
