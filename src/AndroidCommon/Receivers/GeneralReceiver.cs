/*
 * Turns scanner broadcasts into one barcode string and routes it. The barcode is read from the
 * first extra present among several scanner formats, cleaned and wrapped in ']' and '['. It is
 * then handed to BarcodeReceived subscribers. With no subscriber it goes to the first fitting
 * target: the focused preference input, the focused activated text box (possibly redirected), a
 * focused Ionic web view, or the focused message box field.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidCommon.Activities;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Seldanix.Decoding.Scanner;
using Newtonsoft.Json;

namespace AndroidCommon.Receivers
{
    public class GeneralReceiver : BroadcastReceiver
    {
        public event EventHandler BarcodeReceived;

        public override async void OnReceive(Context context, Intent intent)
        {
            // Broadcasts that arrive for anything but a SmartActivity, or while the activity is
            // leaving, are dropped.
            var activity = context as SmartActivity;
            if (activity == null || activity.IsLeaving)
                return;

            string barcode = null;
            // Extras are checked in this order, and the first one present supplies the barcode.
            if (intent.HasExtra("com.symbol.datawedge.data_string"))
            {
                barcode = intent.GetStringExtra("com.symbol.datawedge.data_string");
            }
            else if (intent.HasExtra("data"))
            {
                barcode = intent.GetStringExtra("data");
            }
            else if (intent.HasExtra("com.datalogic.decode.intentwedge.barcode_string"))
            {
                barcode = intent.GetStringExtra("com.datalogic.decode.intentwedge.barcode_string");
            }
            else if (intent.HasExtra("scannerdata"))
            {
                barcode = intent.GetStringExtra("scannerdata");
                var codeType = intent.GetStringExtra("codetype");
                // Builds an AIM-style prefix from the Almex code type, e.g. CODE-128 gives ']C0'.
                // It is inserted after a single leading ']', so ']abc' becomes ']]C0abc'.
                var codeIdentifier = "]" + ConvertAlmexBarcodeTypeToAIM(codeType) + "0";
                if (barcode.StartsWith("]") && !barcode.StartsWith("]]"))
                {
                    barcode = barcode.Insert(1, codeIdentifier);
                }
            }

            if (string.IsNullOrEmpty(barcode))
            {
                return;
            }

            LogUtil.WriteInfoToLog("Barcode scanned: " + barcode);

            // Tabs, line feeds and carriage returns are removed anywhere, then outer whitespace is
            // trimmed. A value that does not both start with ']' and end with '[' is wrapped, e.g.
            // '12345' becomes ']12345['.
            barcode = barcode.Replace("\t", "").Replace("\n", "").Replace("\r", "").Trim();
            if (!barcode.StartsWith("]") || !barcode.EndsWith("["))
            {
                barcode = "]" + barcode + "[";
            }

            // A subscriber takes the barcode exclusively; the built-in routing below runs only
            // when nobody listens.
            if (BarcodeReceived != null)
            {
                BarcodeReceived.Invoke(this, new GeneralReceiverEventArgs(barcode));
            }
            else
            {
                // While a dialog is open, the scan is discarded.
                if (activity.IsAnyDialogShowing())
                {
                    return;
                }

                if (activity is SmartPreferenceActivity pActivity)
                {
                    var currentInput = pActivity.PrefFragment.CurrentInput;
                    if (currentInput != null)
                    {
                        pActivity.PrefFragment.ParseBarcode(currentInput, barcode);
                        return;
                    }
                }

                var editText = ((Activity) activity).CurrentFocus as EditText;
                if (editText != null)
                {
                    // Only a text box control that is currently activated accepts the scan here;
                    // other focused EditTexts fall through to the later targets.
                    if (activity.FindSControlByView(editText) is SControlIO sControl &&
                        sControl.ControlType == BaseMasterData.Shared.Enums.ControlType.TextBox &&
                        sControl.IsCurrentlyActivated())
                    {
                        var control = sControl;
                        var view = editText;

                        // Go through stored scan redirects
                        if (activity.Scm.ScanRedirects.Count > 0)
                        {
                            var args = SmartUtil.ParseDecodeEventArgs(barcode);
                            // The first redirect matching the content and code type wins. It only
                            // switches the target when a control with its target id exists.
                            var redirect = activity.Scm.ScanRedirects.Find(x =>
                                x.CheckMatch(args.BarcodeContent, args.CodeType));

                            if (redirect != null)
                            {
                                var redirectControl = activity.Scm.SControls.OfType<SControlIO>().FirstOrDefault(
                                    x => x.Id == redirect.TargetSControlId);
                                if (redirectControl != null)
                                {
                                    control = redirectControl;
                                    view = activity.FindEditTextBySControl(control);
                                }
                            }
                        }

                        // OnReceive returns to Android at this await, and the parsing finishes
                        // afterwards.
                        await activity.RedirectScanAndParseBarcode(control, view, barcode);

                        return;
                    }
                }

                if (((Activity) activity).CurrentFocus is SmartWebView webView)
                {
                    if (activity.FindSControlByView(webView) is BaseMasterData.Shared.SmartClasses.LeafClasses.HtmlWebView
                        sHtmlWebView && sHtmlWebView.IsIonicWebView)
                    {
                        var args = SmartUtil.ParseDecodeEventArgs(barcode);

                        ((Activity) activity).RunOnUiThread(() =>
                        {
                            // JsonConvert.ToString with a single-quote delimiter escapes the
                            // content into a JavaScript string literal. LoadUrl runs on the UI
                            // thread because WebView calls must be made there.
                            webView.LoadUrl("javascript:GLOBAL_SCAN_EVENT_TARGET.dispatchEvent(new CustomEvent('GLOBAL_SCAN_EVENT', { detail: " + JsonConvert.ToString(args.BarcodeContent, '\'') + " }))");
                        });

                        return;
                    }
                }

                // No EditText is focused at the moment, so we try to write onto all possible MessageBoxes
                var focus = MessageBoxHelper.GetCurrentMessageBoxFocus();
                if (focus is TextView messageBoxTextView)
                {
                    // After the message box field is filled, an Enter press and release is sent so
                    // its handler reacts as if the text were typed.
                    MessageBoxHelper.ParseBarcode(activity, messageBoxTextView, barcode, null);
                    // Trigger Enter to let the parent know that there was text entered
                    messageBoxTextView.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Android.Views.Keycode.Enter));
                    messageBoxTextView.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, Android.Views.Keycode.Enter));
                }
            }
        }



        /// <summary>
        /// Carries the cleaned, bracketed barcode to BarcodeReceived subscribers.
        /// </summary>
        public class GeneralReceiverEventArgs : EventArgs
        {
            public string Barcode;

            public GeneralReceiverEventArgs(string barcode)
            {
                Barcode = barcode;
            }
        }

        /// <summary>
        /// Almex uses a different format than the AIM Organization, so we convert it.
        /// https://symbolcodes.tec-it.com/en/
        /// </summary>
        private string ConvertAlmexBarcodeTypeToAIM(string barcodeType)
        {
            // Maps Almex code type names to AIM symbology letters. The EAN and UPC variants share
            // 'E', and any unknown or null name gives 'X'.
            switch (barcodeType)
            {
                case "CODE-39":
                    return "A";
                case "CODE-128":
                    return "C";
                case "EAN-13":
                case "EAN-8":
                case "UPC-A":
                case "UPC-E":
                    return "E";
                case "Codabar":
                    return "F";
                case "CODE-93":
                    return "G";
                case "Interleaved 2 of 5":
                    return "I";
                case "PDF417":
                    return "L";
                default:
                    return "X";
            }
        }
    }
}
