/*
 * Pushes a SControl's new current input onto the Android view that shows it, and finds those views
 * under RootLayout by string tags such as "<id>;Control", "<id>;ControlContainer",
 * "<id>;LabelControl", "<id>;Label" and "<id>;Panel". ForceCurrentInputBindingUpdate picks a view
 * with the finder helpers and posts the change through RunOnUiThread. When the SControl's
 * ForceCurrentInputBindingUpdate flag is set, it then blocks the calling thread, polling until the
 * view shows the value or IsLeaving turns true. The rest sends broadcast intents that switch a
 * soft scanner plugin and its scanning on and off, builds an image action bar with a hidden
 * developer-mode tap counter, and builds a data menu layout from SmartUtil.ProjectConfig.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using AndroidX.AppCompat.App;
using AndroidX.Core.Content;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Provider;
using Android.Runtime;
using Android.Text.Method;
using Android.Views;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;
using AndroidCommon.Adapters;
using AndroidCommon.CustomControls;
using AndroidCommon.Extensions;
using AndroidCommon.Receivers;
using AndroidCommon.Util;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Xamarin.Essentials;
using AlertDialog = Android.App.AlertDialog;
using SmartUtil = BaseMasterData.Shared.Util.SmartUtil;
using static AndroidCommon.CustomControls.SmartTextFieldWithDropDown;

namespace AndroidCommon
{
    public partial class SmartActivity : AppCompatActivity, ISmartForm, IDialogInterfaceOnDismissListener
    {
        ////////////////////////////////////////////////////////////

        public void ForceCurrentInputBindingUpdate(SControl sc, string newCurrentInput)
        {
            // Dispatches on the SControl's ControlType. Any ControlType value without a case here
            // leaves the view unchanged.
            switch (sc.ControlType)
            {
                case ControlType.HtmlWebView:
                    // A missing view or a view of another type gives null, which ends this case
                    // without any change.
                    var webView = FindWebViewBySControl(sc);
                    if (webView == null)
                    {
                        break;
                    }

                    RunOnUiThread(() =>
                    {
                        // Passing the string as the HTML document with no base or history URL
                        // replaces the whole page. No polling wait follows for web views, whatever
                        // the flag says.
                        webView.LoadDataWithBaseURL(null, newCurrentInput, "text/html", "UTF-8", null);
                    });
                    break;
                case ControlType.ButtonPanel:
                    // The panel is a TableLayout whose rows hold LinearLayout buttons, and each
                    // button has the answer text field as its first child. The lookup and casts
                    // run on the calling thread before anything is posted.
                    TableLayout tableLayout = (TableLayout)FindViewByTag(sc.Id + ";Control");

                    // Collects the buttons row by row into one flat list. For example, two rows of
                    // three buttons give indices 0 to 5 in reading order.
                    List<LinearLayout> answerButtons = new List<LinearLayout>();
                    for (int i = 0; i < tableLayout.ChildCount; i++)
                    {
                        var tableRow = (TableRow)tableLayout.GetChildAt(i);
                        for (int j = 0; j < tableRow.ChildCount; j++)
                        {
                            answerButtons.Add((LinearLayout)tableRow.GetChildAt(j));
                        }
                    }

                    // Finds the first button whose text equals the new input exactly. It is null
                    // when nothing matches.
                    LinearLayout answerButton = answerButtons.FirstOrDefault(ab => ((SmartTextFieldWithBarcodeScanAndDropDown)ab.GetChildAt(0)).Text == newCurrentInput);

                    RunOnUiThread(() =>
                    {
                        // Every button first gets the base color. Buttons whose text equals the
                        // matched text are then recolored, so duplicate answer texts are all
                        // highlighted. With no match, all buttons keep the base color.
                        for (int i = 0; i < answerButtons.Count; ++i)
                        {
                            answerButtons[i].SetBackgroundColor(Color.ParseColor("#546E7A"));

                            if (answerButton != null
                                && answerButtons.Count > i
                                && ((SmartTextFieldWithBarcodeScanAndDropDown)answerButtons[i].GetChildAt(0)).Text == ((SmartTextFieldWithBarcodeScanAndDropDown)answerButton.GetChildAt(0)).Text)
                            {
                                answerButtons[i].SetBackgroundColor(Color.ParseColor("#3367D6"));
                            }
                        }
                    });
                    break;
                case ControlType.TextBox:
                    // For TextBox controls the tag must point straight at an EditText. Anything
                    // else yields null and skips the update.
                    EditText editText = FindEditTextBySControl(sc);
                    if (editText == null)
                    {
                        break;
                    }

                    // Unlike the Label and toggle cases, the new text is posted without first
                    // comparing it with the current text.
                    RunOnUiThread(() =>
                    {
                        editText.Text = newCurrentInput;
                    });

                    // The text is written through RunOnUiThread, so right after posting it may not
                    // have arrived yet. Polling every 20 ms for at most about 2 s keeps the later
                    // binding from overwriting the value. Unlike the ComboBox, CheckBox,
                    // Switch and RadioButton branches, this loop has a timeout.
                    if (sc.ForceCurrentInputBindingUpdate && editText.Text != newCurrentInput) // wait until control has focus and can set currentInput from UI to undo delayed source CurrentInput = sc.CurrentInput;
                    {
                        // The counter starts at 1 and the check runs after each delay. The loop
                        // therefore breaks on the 101st delay at the latest: 101 × 20 ms ≈ 2.02 s.
                        int counter = 1;
                        while (true)
                        {
                            System.Threading.Tasks.Task.Delay(20).Wait();

                            // IsLeaving is read on every pass, so the wait ends within one delay
                            // once it turns true.
                            if (IsLeaving) // exit the wait early
                            {
                                break;
                            }

                            if (editText.Text == newCurrentInput) // wait until control has focus and can set currentInput from UI to undo delayed source CurrentInput = sc.CurrentInput;
                            {
                                break;
                            }

                            if (counter > 100) // 100 x 20ms = 2s timeout
                            {
                                break;
                            }

                            ++counter;
                        }
                    }
                    break;
                case ControlType.Label:
                    // For Label controls this resolves the "<id>;LabelControl" tag, not the
                    // "<id>;Control" tag used by the other types.
                    TextView label = FindTextViewBySControl(sc);
                    if (label == null)
                    {
                        break;
                    }

                    // Returning here also skips the polling wait below, because the label already
                    // shows the value.
                    if (label.Text == newCurrentInput) // avoids screen refresh
                    {
                        break;
                    }

                    RunOnUiThread(() =>
                    {
                        label.Text = newCurrentInput;
                    });

                    // This wait ends when the label shows the value, when IsLeaving turns true, or
                    // after about 2 s. Reading the view from a background thread may throw,
                    // so exceptions are swallowed and the poll continues.
                    if (sc.ForceCurrentInputBindingUpdate)
                    {
                        // Same arithmetic as the TextBox wait, but with 10 ms sleeps and a limit
                        // of 200. That is up to 201 sleeps, about 2 s.
                        int counter = 1;
                        while (true)
                        {
                            Thread.Sleep(10);

                            if (IsLeaving) // exit the wait early
                            {
                                break;
                            }

                            try
                            {
                                if (label.Text == newCurrentInput) // wait until control has focus and can set currentInput from UI to undo delayed source CurrentInput = sc.CurrentInput;
                                {
                                    break;
                                }
                            }
                            catch { }

                            if (counter > 200) // 200 x 10ms = 2s timeout
                            {
                                break;
                            }

                            ++counter;
                        }
                    }
                    break;
                // C# takes the first case that matches. This guarded case must therefore stay
                // above the plain ComboBox case: in the MaterialDesignV2 design, ComboBoxes go to
                // the drop-down text field, and in every other design they go to the spinner case
                // below.
                case ControlType.ComboBox when SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2:
                    {
                        // The drop-down field is found through the container tag, not the inner
                        // control tag.
                        var dropDown = FindSmartTextFieldWithDropDownBySControl(sc);

                        if (dropDown == null)
                        {
                            break;
                        }

                        // A direct cast, so this case needs the ComboBox SControl to be an
                        // SControlIO. Any other type throws InvalidCastException.
                        SControlIO sControlIo = (SControlIO)sc;
                        // An input found in the adapter is shown as is. Otherwise the fallbacks
                        // are tried in order: the empty-item setting clears the text, the
                        // free-text setting shows the free-text mask, and a non-empty adapter
                        // selects item 0. For example, input "X" with items ["A","B"] and neither
                        // setting selects "A" and fires its listener. With an empty adapter
                        // nothing changes. This case never waits.
                        if (dropDown.Adapter.GetPosition(newCurrentInput) != -1)
                        {
                            RunOnUiThread(() =>
                            {
                                dropDown.Text = newCurrentInput;
                            });
                        }
                        else if (sControlIo.SelectionValuesMasterTableShowEmptyItemAtStart)
                        {
                            RunOnUiThread(() =>
                            {
                                dropDown.Text = "";
                            });
                        }
                        else if (sControlIo.SelectionValuesMasterTableAddFreeText)
                        {
                            RunOnUiThread(() =>
                            {
                                dropDown.Text = DropDownMenuModel.FreeTextInputMask;
                            });
                        }
                        else if (dropDown.Adapter.Items.Count > 0)
                        {
                            RunOnUiThread(() =>
                            {
                                // Selecting through the listener runs the same handling as a user
                                // choice, not just a text change.
                                dropDown.SelectAndInvokeListener(0);
                            });
                        }

                        break;
                    }
                case ControlType.ComboBox:
                    {
                        // Reached for ComboBoxes outside MaterialDesignV2. The tagged view must be
                        // a SmartSpinner.
                        var spinnerControl = FindSpinnerBySControl(sc);
                        if (spinnerControl == null)
                        {
                            break;
                        }

                        int pos;
                        // Only these two adapter types give a position. Any other adapter returns
                        // from the whole method, which here has the same effect as break, since
                        // nothing follows the switch.
                        switch (spinnerControl.Adapter)
                        {
                            case SpinnerAdapter adapter:

                                pos = adapter.GetPosition(newCurrentInput);
                                break;

                            case ArrayAdapter adapter:

                                pos = adapter.GetPosition(newCurrentInput);
                                break;

                            default:

                                return;
                        }

                        if (spinnerControl.Adapter.Count == 0) // if there is no item the spinner SetSelection() will crash the app
                        {
                            break;
                        }

                        // Maps an unmatched input to a position. A non-empty input on an
                        // SControlIO with a SpinnerAdapter uses the empty-item position, or else
                        // the free-text position, or else 0. An empty input or another adapter
                        // type gives 0. For example, newCurrentInput "" always selects position 0.
                        if (pos == -1)
                        {
                            if (!string.IsNullOrEmpty(newCurrentInput)) // free text
                            {
                                if (sc is SControlIO sControlIo &&
                                    spinnerControl.Adapter is SpinnerAdapter spinnerAdapter)
                                {
                                    if (sControlIo.SelectionValuesMasterTableShowEmptyItemAtStart)
                                    {
                                        pos = spinnerAdapter.GetEmptyItemPosition();
                                    }
                                    else if (sControlIo.SelectionValuesMasterTableAddFreeText)
                                    {
                                        pos = spinnerAdapter.GetFreeTextPosition();

                                        // SelectionValuesFreeTextSControlId is nullable, and a
                                        // null value compares false with > 0. So .Value is only
                                        // read when an id greater than zero is set.
                                        if (sControlIo.SelectionValuesFreeTextSControlId > 0)
                                        {
                                            // The spinner can only show the free-text entry. The
                                            // raw typed text is therefore written to the linked
                                            // SControl's CurrentInput.
                                            SmartUtil.GetSControlById(sControlIo.SelectionValuesFreeTextSControlId.Value).CurrentInput = newCurrentInput;
                                        }
                                    }
                                    else
                                    {
                                        pos = 0;
                                    }
                                }
                                else
                                {
                                    pos = 0;
                                }
                            }
                            else
                            {
                                pos = 0;
                            }
                        }

                        // Comparing before posting also skips the polling wait when the spinner
                        // already sits on the target position.
                        if (spinnerControl.SelectedItemPosition == pos) // avoids screen refresh
                        {
                            break;
                        }

                        RunOnUiThread(() =>
                        {
                            spinnerControl.SetSelection(pos);
                        });

                        if (sc.ForceCurrentInputBindingUpdate)
                        {
                            // This wait has no counter. Only a matching SelectedItemPosition or
                            // IsLeaving ends it.
                            while (true)
                            {
                                Thread.Sleep(20);

                                if (IsLeaving) // exit endless loop
                                {
                                    break;
                                }

                                try
                                {
                                    if (spinnerControl.SelectedItemPosition == pos) // wait until control has focus and can set currentInput from UI to undo delayed source CurrentInput = sc.CurrentInput;
                                    {
                                        break;
                                    }
                                }
                                catch { }
                            }
                        }

                        break;
                    }
                case ControlType.CheckBox:
                    var checkBox = FindCheckBoxBySControl(sc);
                    if (checkBox == null)
                    {
                        break;
                    }

                    // ParseBool turns the input into the checked state. The local "value" is
                    // declared in this case and only assigned in the Switch and RadioButton cases,
                    // because all sections of a switch share one scope.
                    bool value = newCurrentInput.ParseBool();

                    if (checkBox.Checked == value) // avoids screen refresh
                    {
                        break;
                    }

                    // The posted lambda captures "value", which the later cases can reassign. This
                    // is harmless here because only one case runs per call.
                    RunOnUiThread(() =>
                    {
                        checkBox.Checked = value;
                    });

                    if (sc.ForceCurrentInputBindingUpdate)
                    {
                        while (true)
                        {
                            Thread.Sleep(20);

                            if (IsLeaving) // exit endless loop
                            {
                                break;
                            }

                            try
                            {
                                if (checkBox.Checked == value) // wait until control has focus and can set currentInput from UI to undo delayedsource CurrentInput = sc.CurrentInput;
                                {
                                    break;
                                }
                            }
                            catch { }
                        }
                    }

                    break;
                case ControlType.Switch:
                    var switchControl = FindSwitchBySControl(sc);
                    if (switchControl == null)
                    {
                        break;
                    }

                    // Reuses the "value" local declared in the CheckBox case.
                    value = newCurrentInput.ParseBool();

                    if (switchControl.Checked == value) // avoids screen refresh
                    {
                        break;
                    }

                    RunOnUiThread(() =>
                    {
                        switchControl.Checked = value;
                    });

                    if (sc.ForceCurrentInputBindingUpdate)
                    {
                        while (true)
                        {
                            Thread.Sleep(20);

                            if (IsLeaving) // exit endless loop
                            {
                                break;
                            }

                            try
                            {
                                if (switchControl.Checked == value) // wait until control has focus and can set currentInput from UI to undo delayedsource CurrentInput = sc.CurrentInput;
                                {
                                    break;
                                }
                            }
                            catch { }
                        }
                    }

                    break;
                case ControlType.RadioButton:
                    var radioButton = FindRadioButtonBySControl(sc);
                    if (radioButton == null)
                    {
                        break;
                    }

                    // Reuses the "value" local declared in the CheckBox case. The same compare,
                    // post and wait steps follow.
                    value = newCurrentInput.ParseBool();

                    if (radioButton.Checked == value) // avoids screen refresh
                    {
                        break;
                    }

                    RunOnUiThread(() =>
                    {
                        radioButton.Checked = value;
                    });

                    if (sc.ForceCurrentInputBindingUpdate)
                    {
                        while (true)
                        {
                            Thread.Sleep(20);

                            if (IsLeaving) // exit endless loop
                            {
                                break;
                            }

                            try
                            {
                                if (radioButton.Checked == value) // wait until control has focus and can set currentInput from UI to undo delayedsource CurrentInput = sc.CurrentInput;
                                {
                                    break;
                                }
                            }
                            catch { }
                        }
                    }

                    break;
                // This case and the three after it are deliberate no-ops, so a new input for these
                // control types is not pushed to any view by this method.
                case ControlType.Signature:
                    break;
                case ControlType.Image:
                    break;
                case ControlType.ImageSlider:
                    break;
                case ControlType.ContactSeldanixInfo: // maybe not implemented in android
                    break;
            }
        }

        ////////////////////////////////////////////////////////////

        public void EnableSoftScanner()
        {
            // Each soft scanner method sends one broadcast with no target component, so every
            // receiver registered for the action gets it. Enable and Disable use the input-plugin
            // action. Start, Stop and Toggle use the soft-scan-trigger action. The command travels
            // as a string under the receiver's extra-data key.
            Intent i = new Intent();
            i.SetAction(MotorolaBroadcastReceiver.MotorolaScannerInputPlugin);
            i.PutExtra(MotorolaBroadcastReceiver.MotorolaExtraData, "ENABLE_PLUGIN");
            SendBroadcast(i);
        }

        public void DisableSoftScanner()
        {
            // Same plugin action as EnableSoftScanner, with the disable command.
            Intent i = new Intent();
            i.SetAction(MotorolaBroadcastReceiver.MotorolaScannerInputPlugin);
            i.PutExtra(MotorolaBroadcastReceiver.MotorolaExtraData, "DISABLE_PLUGIN");
            SendBroadcast(i);
        }

        public void StartSoftScanner()
        {
            // Uses the trigger action instead of the plugin action, so it starts a scan rather
            // than switching the plugin.
            Intent i = new Intent();
            i.SetAction(MotorolaBroadcastReceiver.MotorolaSoftScanTrigger);
            i.PutExtra(MotorolaBroadcastReceiver.MotorolaExtraData, "START_SCANNING");
            SendBroadcast(i);
        }

        public void StopSoftScanner()
        {
            // Same trigger action as StartSoftScanner, with the stop command.
            Intent i = new Intent();
            i.SetAction(MotorolaBroadcastReceiver.MotorolaSoftScanTrigger);
            i.PutExtra(MotorolaBroadcastReceiver.MotorolaExtraData, "STOP_SCANNING");
            SendBroadcast(i);
        }

        public void ToggleSoftScanner()
        {
            // Same trigger action, with a toggle command that leaves the current state to the
            // receiver.
            Intent i = new Intent();
            i.SetAction(MotorolaBroadcastReceiver.MotorolaSoftScanTrigger);
            i.PutExtra(MotorolaBroadcastReceiver.MotorolaExtraData, "TOGGLE_SCANNING");
            SendBroadcast(i);
        }

        public SControl FindSControlByView(View view)
        {
            // The tag is split on ';' and its first segment is parsed as the SControl id. So
            // "12;Control", "12;Label" and "12;Panel" all map to SControl 12. A view or tag that
            // is null gives null, as does an id with no SControl. A first segment that is not an
            // integer makes int.Parse throw FormatException.
            if (view?.Tag != null)
            {
                return Scm.SControls.FirstOrDefault(x => x.Id == int.Parse(view.Tag.ToString().Split(';')[0]));
            }

            return null;
        }

        public View FindControlViewBySControl(SControl sc)
        {
            // Returns the tagged view with no type check, or null when no view carries the tag.
            return RootLayout.FindViewWithTag($"{sc.Id};Control");
        }

        public View FindControlViewContainerBySControl(SControl sc)
        {
            // The container tag marks the wrapper around a control, not the input view itself.
            return RootLayout.FindViewWithTag($"{sc.Id};ControlContainer");
        }

        public SmartSpinner FindSpinnerBySControl(SControl sc)
        {
            // All the typed finders below use "as", so a tagged view of another type gives null,
            // the same as a missing view.
            return RootLayout.FindViewWithTag($"{sc.Id};Control") as SmartSpinner;
        }

        public EditText FindEditTextBySControl(SControl sc)
        {
            return RootLayout.FindViewWithTag($"{sc.Id};Control") as EditText;
        }

        public SmartEditText FindSmartEditTextBySControl(SControl sc)
        {
            return RootLayout.FindViewWithTag($"{sc.Id};Control") as SmartEditText;
        }

        public SmartTextFieldWithEditText FindSmartTextFieldWithEditTextBySControl(SControl sc)
        {
            // Text-field wrappers are found through the container tag, while plain EditText and
            // SmartEditText use the control tag.
            return RootLayout.FindViewWithTag($"{sc.Id};ControlContainer") as SmartTextFieldWithEditText;
        }

        public SmartTextFieldWithDropDown FindSmartTextFieldWithDropDownBySControl(SControl sc)
        {
            // ForceCurrentInputBindingUpdate uses this finder for ComboBoxes in the
            // MaterialDesignV2 design.
            return RootLayout.FindViewWithTag($"{sc.Id};ControlContainer") as SmartTextFieldWithDropDown;
        }

        public SmartAutoCompleteTextView FindSmartAutoCompleteTextViewBySControl(SControl sc)
        {
            return RootLayout.FindViewWithTag($"{sc.Id};Control") as SmartAutoCompleteTextView;
        }

        public CheckBox FindCheckBoxBySControl(SControl sc)
        {
            return RootLayout.FindViewWithTag($"{sc.Id};Control") as CheckBox;
        }

        public WebView FindWebViewBySControl(SControl sc)
        {
            return RootLayout.FindViewWithTag($"{sc.Id};Control") as WebView;
        }

        public Switch FindSwitchBySControl(SControl sc)
        {
            return RootLayout.FindViewWithTag($"{sc.Id};Control") as Switch;
        }

        public RadioButton FindRadioButtonBySControl(SControl sc)
        {
            return RootLayout.FindViewWithTag($"{sc.Id};Control") as RadioButton;
        }

        public SmartPhotoView FindPhotoViewBySControl(SControl sc)
        {
            return RootLayout.FindViewWithTag($"{sc.Id};Control") as SmartPhotoView;
        }

        public TextView FindTextViewBySControl(SControl sc)
        {
            // Label SControls use their own "LabelControl" tag. Every other type resolves to the
            // SmartEditText under the control tag, which is null when that view is not a
            // SmartEditText.
            if (sc.ControlType == ControlType.Label)
            {
                // A direct cast: a non-TextView under this tag throws InvalidCastException, while
                // a missing view gives null.
                return (TextView)RootLayout.FindViewWithTag($"{sc.Id};LabelControl");
            }
            else
            {
                return FindSmartEditTextBySControl(sc);
            }
        }

        public TextView FindLabelBySControl(SControl sc)
        {
            // The "Label" tag is separate from "LabelControl": this looks up the caption view, not
            // the text of a Label control.
            return (TextView)RootLayout.FindViewWithTag($"{sc.Id};Label");
        }

        public LinearLayout FindPanelBySControl(SControl sc)
        {
            // A direct cast: a missing view gives null, and a view that is not a LinearLayout
            // throws.
            return (LinearLayout)RootLayout.FindViewWithTag($"{sc.Id};Panel");
        }

        public T FindViewByTag<T>(string tag) where T : class
        {
            // Returns null both when the lookup fails and when the found view is not a T.
            return FindViewByTag(tag) as T;
        }

        public View FindViewByTag(string tag)
        {
            // Unlike the other finders, any exception from the lookup is swallowed here and turned
            // into null.
            try
            {
                return RootLayout.FindViewWithTag(tag);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sets an ActionBar which shows a Seldanix Header image
        /// </summary>
        public void SetActionBarWithSeldanixHeader()
        {
            // Without an ActionBar the method does nothing, and no developer-mode counter is
            // attached.
            if (ActionBar == null)
            {
                return;
            }

            // Assigning DisplayOptions replaces every display flag with ShowCustom alone. The
            // calls that follow then switch the home and up flags back on.
            ActionBar.DisplayOptions = ActionBarDisplayOptions.ShowCustom;
            ActionBar.SetDisplayShowHomeEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetDisplayShowCustomEnabled(true);

            // The themed context lets the header image use the action bar's theme rather than the
            // activity's.
            ImageView imageView = new ImageView(ActionBar.ThemedContext);
            imageView.SetScaleType(ImageView.ScaleType.CenterInside);
            imageView.SetImageDrawable(ContextCompat.GetDrawable(this, Resource.Drawable.seldanix_menu_header));

            ViewGroup.LayoutParams layoutParams = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            imageView.LayoutParameters = layoutParams;

            // The header image becomes the tap target for the hidden developer-mode counter.
            AddDeveloperMode(imageView);

            ActionBar.CustomView = imageView;
            ActionBar.SetBackgroundDrawable(new ColorDrawable(Color.ParseColor("#EAEAE8")));
        }

        public void AddDeveloperMode(View view)
        {
            // The counter is a local captured by both lambdas, so each view passed in gets its own
            // count and timer.
            var devCounter = 0;

            // The timer lets the count survive only while taps keep coming. Two seconds without a
            // tap lets Elapsed reset the count to 0. Elapsed is raised on a thread-pool thread,
            // not the UI thread.
            var resetTask = new System.Timers.Timer(2000);
            resetTask.Elapsed += (object sender, System.Timers.ElapsedEventArgs args) =>
            {
                devCounter = 0;
            };

            view.Click += (object sender, EventArgs args) =>
            {
                // Stopping and restarting moves the two-second window to begin at this tap.
                if (resetTask.Enabled)
                {
                    resetTask.Stop();
                }

                resetTask.Start();
                devCounter++;

                // The preference is read on every tap, so a mode turned on elsewhere takes effect
                // at once.
                if (GetPrefValue("developerModeActive", false))
                {
                    // Once the mode is active, only every third tap in a run shows a toast, for
                    // example taps 3, 6 and 9.
                    if (devCounter % 3 == 0)
                    {
                        ShowToast("Sie sind bereits Entwickler", EToastLength.Short);
                    }
                }
                else if (devCounter >= 10)
                {
                    switch (devCounter)
                    {
                        case 15:
                            SetPrefValue("developerModeActive", true);
                            ShowToast("Entwicklermodus aktiviert", EToastLength.Short);
                            break;
                        default:
                            ShowToast($"Entwicklermodus aktiviert in {15 - devCounter} Klicks", EToastLength.Short);
                            break;
                    }
                }
            };
        }

        /// <summary>
        /// Triggers a Click() event on the View when the touch is released. Needed to make Views clickable when they overlay an AppCompatTextView
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void ClickOnTouch(object sender, View.TouchEventArgs args)
        {
            // Only the finger-up event fires a click, so one tap gives exactly one PerformClick.
            // Down and move events are marked unhandled, so they still reach the other touch
            // handlers.
            if (args.Event.Action == MotionEventActions.Up)
            {
                ((View)sender).PerformClick();
            }
            else
            {
                args.Handled = false;
            }
        }

        public ViewGroup GenerateDataMenuViewFromProjectConfig(Type dataMenuExportActivity, Type dataMenuDeleteActivity)
        {
            var projectConfig = SmartUtil.ProjectConfig;

            // The outer vertical layout holds the toolbar and then the scrolling menu. It fills
            // its parent.
            LinearLayout rootLayout = new LinearLayout(this)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent),
                Orientation = Orientation.Vertical,
            };
            SetToolbar(rootLayout, true);
            // MaterialDesignV2 takes the color resource as the fallback background, and other
            // designs take the drawable resource.
            SetBackgroundImage(rootLayout, projectConfig.MainMenuBackgroundImage, SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2 ? Resource.Color.background : Resource.Drawable.seldanix_menu_background);

            var scrollView = new ScrollView(this)
            {
                FillViewport = true
            };
            // ConvertDip turns 4 dp into pixels for the top and bottom padding.
            scrollView.SetPadding(0, (int)ConvertDip(4), 0, (int)ConvertDip(4));

            LinearLayout.LayoutParams svlp = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            scrollView.LayoutParameters = svlp;

            var mainLayout = new LinearLayout(this)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent),
                Orientation = Orientation.Vertical,
                MotionEventSplittingEnabled = false,
                Id = 1,
                Focusable = true,
                FocusableInTouchMode = true
            };

            //set the properties for button
            if (SmartUtil.ProjectConfig.DataImportMenuVisibility != EDataMenuNodeVisibility.Invisible)
            {
                // Invisible omits the item. Visible passes true as the item's third argument.
                // VisibleDemo passes false and also passes the translated "not available in demo"
                // text.
                var dataVisible = SmartUtil.ProjectConfig.DataImportMenuVisibility == EDataMenuNodeVisibility.Visible;
                var showDemoInfo = SmartUtil.ProjectConfig.DataImportMenuVisibility == EDataMenuNodeVisibility.VisibleDemo;
                var importDataMenuNode = new SmartMainMenuItem(this, 0,
                    dataVisible,
                    SmartUtil.Translate(projectConfig.DataImportMenuLabel),
                    showDemoInfo ? SmartUtil.Translate("lang:menuInDemoNotAvailable") : null,
                    SButtonImage.IMAGE_ICON_DATAIMPORT);
                importDataMenuNode.Click += DataMenuImportButton_Clicked;
                mainLayout.AddView(importDataMenuNode);
            }

            if (SmartUtil.ProjectConfig.DataExportMenuVisibility != EDataMenuNodeVisibility.Invisible)
            {
                var dataVisible = SmartUtil.ProjectConfig.DataExportMenuVisibility == EDataMenuNodeVisibility.Visible;
                var showDemoInfo = SmartUtil.ProjectConfig.DataExportMenuVisibility == EDataMenuNodeVisibility.VisibleDemo;
                var exportDataMenuNode = new SmartMainMenuItem(this, 0,
                    dataVisible,
                    SmartUtil.Translate(projectConfig.DataExportMenuLabel),
                    showDemoInfo ? SmartUtil.Translate("lang:menuInDemoNotAvailable") : null,
                    SButtonImage.IMAGE_ICON_DATAEXPORT);
                // The export activity type is stored only when its menu item is built. If export
                // is Invisible, the field keeps whatever value it had before.
                this.dataMenuExportActivity = dataMenuExportActivity;
                exportDataMenuNode.Click += DataMenuExportButton_Clicked;
                mainLayout.AddView(exportDataMenuNode);
            }

            if (SmartUtil.ProjectConfig.ShowDataDeleteMenu)
            {
                var deleteDataMenuNode = new SmartMainMenuItem(this, 0,
                   true,
                   SmartUtil.Translate(projectConfig.DataDeleteMenuLabel),
                   null,
                   SButtonImage.IMAGE_ICON_DATADELETE);
                // As with export, the delete activity type is stored only when ShowDataDeleteMenu
                // is true.
                this.dataMenuDeleteActivity = dataMenuDeleteActivity;
                // The click handler awaits DataDelete_ButtonClick, so the delete work continues
                // after the handler returns to the event loop.
                deleteDataMenuNode.Click += async delegate
                {
                    await DataDelete_ButtonClick();
                };
                mainLayout.AddView(deleteDataMenuNode);
            }

            //set the properties for button
            var menuBackButton = new SmartMainMenuItem(this, 0, true, SmartUtil.Translate("lang:menuBack"), null, SButtonImage.IMAGE_ICON_NONE);
            // The back item is always added, and always last, whatever the configuration. Tapping
            // it finishes this activity.
            menuBackButton.Click += delegate
            {
                Finish();
            };
            mainLayout.AddView(menuBackButton);

            // The returned layout is not attached to the activity. The caller decides where it
            // goes, for example by setting it as content.
            scrollView.AddView(mainLayout);
            rootLayout.AddView(scrollView);

            return rootLayout;
        }
    }
}
