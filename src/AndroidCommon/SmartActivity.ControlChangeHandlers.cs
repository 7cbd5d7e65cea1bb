/*
 * Propagates a changed control value to the widgets that show it, and handles the data menu
 * buttons. The change handlers first update the input control, such as a WebView, dropdown, check
 * box, switch or radio button. They then update the displayed control: a label, an edit text, the
 * matching answer button in a LinearLayout group, or a single button through changeButton when the
 * group view is not a LinearLayout. Every widget change is posted with RunOnUiThread, so handlers
 * may be called from other threads. The barcode handler keeps the shared isScanComplete flag
 * across keystrokes, and the import and export buttons stop the menu activity's background work
 * before they start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Security.Principal;
using Android;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Preferences;
using Android.Provider;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;
using AndroidCommon.Activities;
using AndroidCommon.Adapters;
using AndroidCommon.CustomControls;
using Android.App;
using Android.Locations;
using AndroidX.AppCompat.App;
using AndroidX.Core.Content;
using AndroidX.ViewPager.Widget;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared;
using Seldanix.Decoding.Scanner;
using Java.Util;
using Newtonsoft.Json;
using Quartz;
using Quartz.Impl;
using static Android.Widget.TextView;
using static BaseMasterData.Shared.Util.SmartUtil;
using View = Android.Views.View;
using Android.Content.PM;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LayoutClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using Android.App.Admin;
using Android.Bluetooth;
using BaseMasterData.Shared.SmartClasses.IO.ImportClasses.Format;
using Android.Content.Res;
using AndroidX.Browser.CustomTabs;
using Plugin.CurrentActivity;
using Plugin.DeviceOrientation;
using Plugin.LatestVersion;
using Android.Text.Method;
using Plugin.StoreReview;
using Honeywell.AIDC.CrossPlatform;
using MailKit.Net.Smtp;
using MimeKit;
using static Android.Views.View;
using Fragment = AndroidX.Fragment.App.Fragment;
using String = System.String;
using TextView = Android.Widget.TextView;
using Uri = Android.Net.Uri;

namespace AndroidCommon
{
    public partial class SmartActivity : AppCompatActivity, ISmartForm, IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// Replaces the content of the signature layout with a new zoomable photo view. That view
        /// shows the current item image if there is one, otherwise the current attachment,
        /// otherwise a placeholder.
        /// </summary>
        public void LoadImage(SSignature signature)
        {
            var photoView = new SmartPhotoView(this);
            var pictureView = new ImageView(this);

            // The display runs one second later, while the view is added to the layout at once
            // below. SmartUtil.CurrentItemImage and CurrentAttachment are read when the callback
            // fires, not when LoadImage is called.
            _ = new Handler().PostDelayed(new Action(() =>
            {
                if (SmartUtil.CurrentItemImage != null)
                {
                    photoView.DisplayImage("file://" + SmartUtil.CurrentItemImage.ImagePath);
                }
                else if (SmartUtil.CurrentAttachment != null)
                {
                    photoView.DisplayImage("file://" + SmartUtil.CurrentAttachment.FilePath);
                }
                else
                {
                    photoView.DisplayPlaceholder();
                }
            }), 1000);

            photoView.InitTouch();
            // Clearing first leaves exactly one photo view in the layout, even when LoadImage is
            // called more than once.
            signature.RelativeLayoutSignature.RemoveAllViews();
            signature.RelativeLayoutSignature.AddView(photoView);

            // Uses the same order as the delayed display: item image, then attachment. With
            // neither, ShowNoPictureBackground decides between the placeholder drawable and no
            // background.
            if (SmartUtil.CurrentItemImage != null)
            {
                RunOnUiThread(() => UniversalImageLoader.Core.ImageLoader.Instance.DisplayImage("file://" + SmartUtil.CurrentItemImage.ImagePath, pictureView));
            }
            else if (SmartUtil.CurrentAttachment != null)
            {
                RunOnUiThread(() => UniversalImageLoader.Core.ImageLoader.Instance.DisplayImage("file://" + SmartUtil.CurrentAttachment.FilePath, pictureView));
            }
            else if (signature.ShowNoPictureBackground)
            {
                pictureView.SetBackgroundResource(Resource.Drawable.no_picture2);
            }
            else
            {
                pictureView.Background = null;
            }
        }

        /// <summary>
        /// Does nothing when the control's container is not found by its tag. Otherwise it
        /// validates the control, then refreshes the widget for label-and-text and spinner groups;
        /// other groups are only validated.
        /// </summary>
        public void UpdateControl(BaseMasterData.Shared.SmartClasses.TopClasses.SControlIO scIO)
        {
            var linearLayout = FindViewByTag(scIO.TagLayoutContainer);
            if (linearLayout is not null)
            {
                ValidateControl(scIO, true);

                switch (scIO.ControlGroup)
                {
                    case EControlGroup.LabelAndText:
                        var editText = FindViewByTag(scIO.TagSaveValueWidget) as SmartEditText;
                        RunOnUiThread(() => editText.Update());
                        break;
                    case EControlGroup.Spinner:
                        var spinner = FindViewByTag(scIO.TagSaveValueWidget) as SmartSpinner;
                        RunOnUiThread(() => spinner.ResetValidation());
                        break;
                }
            }
        }

        /// <summary>
        /// Collects scanner input typed into a barcode field as a bracketed stream. A ']' at the
        /// change position opens a scan. A later '[' closes it and parses the whole text once. A
        /// newline ends manual entry unless the control allows line breaks.
        /// </summary>
        public async void BarcodeText_TextChanged(object sender, Android.Text.TextChangedEventArgs args)
        {
            if (sender is EditText editText && editText.Tag.Cast<SControlIO>() is SControlIO scIO)
            {
                //if we are currently scanning multiple orders a pallet scan should not interrupt the scan process
                if (scIO.IsCurrentlyActivated())
                {
                    var text = args.Text.ToString();

                    // Skips empty text and changes whose start lies at or past the end. A deletion
                    // at the end has Start equal to the length, so it falls in this case.
                    if (text.Any() && args.Start < text.Length)
                    {
                        // Resetting isScanComplete here lets the next closing '[' trigger a parse.
                        // The flag stays true after a parse until another ']' arrives.
                        if (text[args.Start].Equals(']'))
                        {
                            isScanComplete = false;
                        }
                        else if (text.IndexOf(']') > -1 && text.IndexOf(']') < args.Start && text[args.Start].Equals('[') && !isScanComplete)
                        {
                            isScanComplete = true;
                            await RedirectScanAndParseBarcode(scIO, editText, text);

                        }
                        else if (text[args.Start].Equals('\n') && !scIO.AllowLineBreakIfMultiline)
                        {
                            scIO.CurrentBarcodeType = Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType.None;
                            editText.Text = text.Remove(args.Start);
                            _ = await PerformESMode(scIO);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On every text change, resets the background to the highlighting drawable if the control
        /// changes its back color on focus, otherwise to the plain one.
        /// </summary>
        public void EditText_TextChanged(object sender, Android.Text.TextChangedEventArgs args)
        {
            if (sender is SmartEditText editText)
            {
                RunOnUiThread(() =>
                {
                    if (editText.Sc is SControlIO io && io.ChangeControlBackColorOnFocus)
                    {
                        editText.SetBackgroundResource(Resource.Drawable.custom_edit_text);
                    }
                    else
                    {
                        editText.SetBackgroundResource(Resource.Drawable.custom_edit_text_no_highlight);
                    }
                });
            }
        }

        /// <summary>
        /// Loads the new value into the WebView input as UTF-8 HTML, then mirrors it to the
        /// displayed control. That is a single button when the group view is not a LinearLayout, an
        /// edit text when one is given, or else the matching answer button in the group.
        /// </summary>
        public void WebView_TextChanged(string newCurrentInput, View inputView, EditText editText, View groupView)
        {
            var webView = inputView as WebView;

            // aktualisiere das Input Control (WebView auf Activity)
            RunOnUiThread(() => webView.LoadDataWithBaseURL(null, newCurrentInput, "text/html", "utf-8", null));

            // Input Control ist WebView in einem Button
            if (groupView is not LinearLayout)
            {
                changeButton(newCurrentInput, null);
            }
            else
            // aktualisier das Displayed Control (Editor auf Activity)
            {
                var buttonGroup = (LinearLayout) groupView;

                // Displayed Control ist Editor in BarcodeControl
                if (editText != null)
                {
                    RunOnUiThread(() =>
                    {
                        editText.Text = newCurrentInput;

                        if (!string.IsNullOrEmpty(newCurrentInput))
                        {
                            if (editText is SmartEditText smartEditText)
                            {
                                // The cursor goes to the end of the text when the field can be
                                // edited, otherwise to the start. An empty value leaves the
                                // selection untouched.
                                smartEditText.SetSelection(smartEditText.IsEditable ? editText.Text.Length : 0);
                            }
                            else
                            {
                                editText.SetSelection(editText.Enabled ? editText.Text.Length : 0);
                            }
                        }
                    });
                }
                // Displayed Control ist WebView in einem Button
                else
                {
                    // Only LinearLayout children count as answer buttons; other children of the
                    // group are ignored.
                    var answerButtons = new List<LinearLayout>();
                    for (var i = 0; i < buttonGroup.ChildCount; i++)
                    {
                        if (buttonGroup.GetChildAt(i) is LinearLayout answer)
                        {
                            answerButtons.Add(answer);
                        }
                    }
                    // A button matches when the text of its first child equals the new value
                    // exactly. Only the first match is taken.
                    var answerButton = answerButtons.FirstOrDefault(x => ((TextView)x.GetChildAt(0)).Text == newCurrentInput);

                    RunOnUiThread(() =>
                    {
                        // All buttons are deselected before the match is selected. If nothing
                        // matches, for example with a null value, no button stays selected.
                        answerButtons.ForEach(x => { x.Selected = false; });

                        if (answerButton != null)
                        {
                            answerButton.Selected = true;
                        }
                    });
                }
            }
        }

        public void LabelTextChanged(string newCurrentInput, EditText editText, View groupView)
        {
            // The label is the first child of a LinearLayout or RelativeLayout group; any other
            // view is used as the label itself.
            var label = groupView is LinearLayout ? ((LinearLayout)groupView).GetChildAt(0) : groupView is RelativeLayout ? ((RelativeLayout)groupView).GetChildAt(0) : groupView;

            // Displayed Control ist Label auf Activity
            if (label is TextView textLabel)
            {
                RunOnUiThread(() => textLabel.Text = newCurrentInput);
            }
            // Displayed Control ist EditText auf Activity
            else if (editText != null)
            {
                RunOnUiThread(() =>
                {
                    editText.Text = newCurrentInput;

                    if (!string.IsNullOrEmpty(newCurrentInput))
                    {
                        if (editText is SmartEditText smartEditText)
                        {
                            smartEditText.SetSelection(smartEditText.IsEditable ? editText.Text.Length : 0);
                        }
                        else
                        {
                            editText.SetSelection(editText.Enabled ? editText.Text.Length : 0);
                        }
                    }
                });
            }
            // Displayed Control ist Einzelbutton
            else
            {
               changeButton(newCurrentInput, null);
            }
        }

        /// <summary>
        /// With a value, puts it in the dropdown's text field and runs the control's dropdown
        /// search through the import plugin. Without a value, it shows the free-text caption or the
        /// first adapter item. In both cases it then mirrors the value to the displayed control, as
        /// the WebView handler does.
        /// </summary>
        public void DropDownTextChanged(string newCurrentInput, View inputView, EditText editText, View groupView)
        {
            var dropDown = (SmartTextFieldWithDropDown)inputView;

            // aktualisiere das Input Control (SearchableDropDown auf Activity)
            if (newCurrentInput != null)
            {
                RunOnUiThread(() => dropDown.TextInputEditText.Text = newCurrentInput);

                // If no plugin is found, or the plugin is not the Android import access, the
                // search is skipped and only the text is set.
                var importAccess = PerformPlugIn<IImportAccess>() as ImportAccessAndroid;
                if (importAccess != null)
                {
                    if (dropDown.Tag.Cast<BaseMasterData.Shared.SmartClasses.TopClasses.SControlIO>() != null)
                    {
                        var onCompletedSearch = new BaseMasterData.Shared.SmartClasses.LayoutClasses.OnCompletedSearch(importAccess, null);
                        dropDown.Tag.Cast<BaseMasterData.Shared.SmartClasses.TopClasses.SControlIO>().OnDropDownSearch(newCurrentInput, onCompletedSearch);
                    }
                    // The import access is closed after the search starts, even when the tag held
                    // no control; the returned task is not awaited.
                    _ = importAccess.Close();
                }
            }
            else
            {
                // The clear is queued before the replacement below. Posted actions run in order,
                // so the final text is "Freitext", the first item's text, or empty when free text
                // is off and the adapter has no items.
                if (dropDown.TextInputEditText.Text is not null)
                {
                    RunOnUiThread(() => dropDown.TextInputEditText.Text = "");
                }
                if (dropDown.AllowFreeText)
                {
                    RunOnUiThread(() => dropDown.TextInputEditText.Text = "Freitext");
                }
                else if (dropDown.Adapter.Count > 0)
                {
                    RunOnUiThread(() => dropDown.TextInputEditText.Text = dropDown.Adapter.GetText(dropDown.Adapter.Items[0]));
                }
            }

            // Input Control ist SearchableDropdown in einem Button
            if (groupView is not LinearLayout)
            {
                // The button receives the value as given, including null when the dropdown was
                // reset.
                changeButton(newCurrentInput, null);
            }
            else
            // aktualisier das Displayed Control (Editor auf Activity)
            {
                var buttonGroup = (LinearLayout) groupView;

                // Displayed Control ist Editor in BarcodeControl
                if (editText != null)
                {
                    RunOnUiThread(() =>
                    {
                        editText.Text = newCurrentInput;

                        if (!string.IsNullOrEmpty(newCurrentInput))
                        {
                            if (editText is SmartEditText smartEditText)
                            {
                                smartEditText.SetSelection(smartEditText.IsEditable ? editText.Text.Length : 0);
                            }
                            else
                            {
                                editText.SetSelection(editText.Enabled ? editText.Text.Length : 0);
                            }
                        }
                    });
                }
                // Displayed Control ist SearchableDropdown in einem Button
                else
                {
                    var answerButtons = new List<LinearLayout>();
                    for (var i = 0; i < buttonGroup.ChildCount; i++)
                    {
                        if (buttonGroup.GetChildAt(i) is LinearLayout answer)
                        {
                            answerButtons.Add(answer);
                        }
                    }
                    var answerButton = answerButtons.FirstOrDefault(x => ((TextView)x.GetChildAt(0)).Text == newCurrentInput);

                    RunOnUiThread(() =>
                    {
                        answerButtons.ForEach(x => { x.Selected = false; });

                        if (answerButton != null)
                        {
                            answerButton.Selected = true;
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Sets the check box, and mirrors the state to the surrounding button only when the group
        /// view is not a LinearLayout. A LinearLayout group gets no further update.
        /// </summary>
        public void CheckBoxChanged(bool value, View inputView, View groupView)
        {
            var checkBox = (CheckBox)inputView;

            // aktualisiere das Input Control (CheckBox auf Activity)
            RunOnUiThread(() => checkBox.Checked = value);

            // Input Control ist CheckBox in einem Button
            if (groupView is not LinearLayout)
            {
                changeButton(null, value);
            }
        }

        /// <summary>
        /// Same flow as the check box handler, for a Switch input.
        /// </summary>
        public void SwitchChanged(bool value, View inputView, View groupView)
        {
            var switchControl = (Switch) inputView;

            // aktualisiere das Input Control (Switch auf Activity)
            RunOnUiThread(() => switchControl.Checked = value);

            // Input Control ist Switch in einem Button
            if (groupView is not LinearLayout)
            {
                changeButton(null, value);
            }
        }

        /// <summary>
        /// Same flow as the check box handler, for a RadioButton input.
        /// </summary>
        public void RadioButtonChanged(bool value, View inputView, View groupView)
        {
            var radioButton = (RadioButton) inputView;

            // aktualisiere das Input Control (RadioButton auf Activity)
            RunOnUiThread(() => radioButton.Checked = value);

            // Input Control ist RadioButton in einem Button
            if (groupView is not LinearLayout)
            {
                changeButton(null, value);
            }
        }

        /// <summary>
        /// Stops the menu activity's background import and web service sending so the export does
        /// not overlap them.
        /// </summary>
        public async void DataMenuExportButton_Clicked(object sender, EventArgs e)
        {
            if (this is SmartMenuActivity menuActivity)
            {
                await menuActivity.StopBackgroundImport();
                await menuActivity.StopBackgroundWsSending();
            }

            // The id is nullable, and a null id compares false. So the configured action list runs
            // only for a positive id, and only after the data-send authorization is granted.
            if (SmartUtil.ProjectConfig.DataExportActionListId > 0)
            {
                if (await IsGranted("authDataSendMenuMode", "authDataSendMenuPassword"))
                {
                    var result = await PerformMainActionList(SmartUtil.ProjectConfig.DataExportActionListId.Value, "DataExport", true);
                }
            }
            else
            {
                // Without an export action list, starts the configured export activity, or the
                // default send-data page when none is set.
                if (dataMenuExportActivity != null)
                {
                    StartActivity(dataMenuExportActivity);
                    LogUtil.WriteInfoToLog($"Enter DataMenuExportActivity");
                }
                else
                {
                    StartActivity(typeof(CentralModulesSendData_Page1));
                    LogUtil.WriteInfoToLog($"Enter CentralModulesSendData_Page1");
                }
            }
        }

        /// <summary>
        /// Like the export button, stops background work first. It then runs the import action list
        /// if one is configured, or else imports master data in the configured import mode.
        /// </summary>
        public async void DataMenuImportButton_Clicked(object sender, EventArgs e)
        {
            // if download currently is running -> stop download (MasterData & PlugInStore)
            if (this is SmartMenuActivity menuActivity)
            {
                await menuActivity.StopBackgroundImport();
                await menuActivity.StopBackgroundWsSending();
            }
            // Starte Download über ActionList 
            if (ProjectConfig.DataImportActionListId > 0)
            {
                var success = await PerformMainActionList(SmartUtil.ProjectConfig.DataImportActionListId.Value, "DataImport", true);

                if (success)
                {
                    // LastDataImportTime is written only after a successful action list here and
                    // after a successful FTP or local import below. The web service branch and the
                    // default branch do not write it.
                    SetPrefValue("LastDataImportTime", DateTime.Now);
                }
            }
            // Kein PlugIn und Webservice Import konfiguriert -> starte Online-Download -> MasterData
            else
            {
                switch (ProjectConfig.ImportMode)
                {
                    case EImportMode.WS:
                    {
                        // Builds a two-step action list on the spot: update the local master data
                        // database over HTTP, then show a success toast.
                        var actionList = new SActionList();
                        actionList.Actions.Add(new HttpUpdateLocalMasterdataDatabase());
                        actionList.Actions.Add(new ShowToast() { ToastText = "Die Aktualisierung des Artikelstamms war erfolgreich." });

                        _ = await actionList.Perform();
                        break;
                    }

                    case EImportMode.FTP:
                    case EImportMode.Local:
                    {
                        var adapter = new ProgressBarBindingAdapter();
                        ShowProgressBar("lang:titleLoadingArticleMaster", "Status: Verbindung wird hergestellt", adapter);
                        // The import runs on the thread pool so the UI thread can draw the
                        // progress bar. The bar is hidden before the result is checked, so it
                        // closes on failure too.
                        var success = await Task.Run(() => SmartUtilFtp.FtpImportMasterdata(this, false, adapter));
                        HideProgressBar();

                        if (success)
                        {
                            SetPrefValue("LastDataImportTime", DateTime.Now);
                            await ShowInfoDialog("lang:infoImportSuccess", "lang:infoImportSuccessCaption", EBeep.GoodBeep);
                        }
                        break;
                    }

                    default:
                    {
                        var articleProgressDialog = new ProgressDialog(this, Resource.Style.CustomAppCompatProgressDialog);

                        var adapter = new ProgressBarBindingAdapter();
                        // Progress changes are applied only while the dialog is below its maximum.
                        // Example: with Max 100, once Progress reaches 100, a later update to 50
                        // is ignored.
                        adapter.ProgressChanged += (sender, e) => { if (articleProgressDialog.Progress < articleProgressDialog.Max) { articleProgressDialog.Progress = e.Progress; } };
                        adapter.MaxValueChanged += (sender, e) => { articleProgressDialog.Max = e.MaxValue; };
                        adapter.StatusChanged += (sender, e) => { articleProgressDialog.SetMessage("Status: " + e.Status); };

                        // Starts at 0 of 100 until the adapter reports the real maximum through
                        // MaxValueChanged.
                        articleProgressDialog.Max = 100;
                        articleProgressDialog.Progress = 0;
                        articleProgressDialog.SetProgressNumberFormat("%,1d / %,2d");
                        articleProgressDialog.SetTitle(Translate("lang:titleLoadingArticleMaster"));
                        articleProgressDialog.SetMessage("Status: Verbindung wird hergestellt");
                        articleProgressDialog.SetProgressStyle(ProgressDialogStyle.Horizontal);
                        articleProgressDialog.SetCancelable(false);

                        articleProgressDialog.Show();

                        // The dialog is non-cancelable; it is dismissed here once the import has
                        // finished, whether or not it succeeded. The outer task completes as soon
                        // as the inner async lambda starts, so this await does not wait for the
                        // import to finish.
                        _ = await Task.Factory.StartNew(async () =>
                        {
                            try
                            {
                                _ = await SmartUtil.HttpUpdateLocalMasterdataDatabase(adapter);
                            }
                            finally
                            {
                                // The finally block may run on a pool thread, so the dismissal is
                                // posted to the UI thread.
                                RunOnUiThread(() => articleProgressDialog.Dismiss());
                            }
                        });
                        break;
                    }
                }
            }
        }

        public void DataMenuBackButton_Clicked(object sender, EventArgs e)
        {
            // Ignores a rapid second tap on the back button, and taps made while this activity is
            // not the current one.
            if (SmartUtil.DoubleClicked(dataMenuBackButton) || !IsCurrentActivity())
            {
                return;
            }

            // Focuses the button and shows it pressed before running the normal back navigation.
            dataMenuBackButton.RequestFocus();
            dataMenuBackButton.Pressed = true;
            OnBackPressed();
        }
    }
}
