/*
 * Connects to the first attached Honeywell barcode reader, hooks its scan event and pushes a
 * settings dictionary to it. Perform blocks on each async reader call in turn: it lists the
 * readers, opens the first one, attaches the scan handler, then applies the settings. Each scan is
 * moved to the UI thread and forwarded to the focused, activated input control of the current
 * SmartActivity, with an AIM symbology identifier spliced into the data. The private converter
 * maps the reader's symbology name to the one-letter code used in that identifier.
 */
using Android.OS;
using AndroidCommon;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Honeywell.AIDC.CrossPlatform;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class OpenHoneywellScannerAndSetConfiguration : IBaseSAction
    {
        /// <summary>
        /// NoChange leaves this decoder as the reader has it, while Enabled or Disabled adds a true
        /// or false entry to the settings that Perform sends. The two fields below follow the same
        /// rule.
        /// </summary>
        public ESetDecoderSetting SetDecoderSettingCode128 = ESetDecoderSetting.NoChange;
        public ESetDecoderSetting SetDecoderSettingDatamatrix = ESetDecoderSetting.NoChange;
        public ESetDecoderSetting SetDecoderSettingEan13 = ESetDecoderSetting.NoChange;

        public override bool Perform()
        {
            // On devices from other manufacturers the action does nothing and still reports
            // success.
            if (!Build.Manufacturer.StartsWith("Honeywell", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            SmartActivity d_activity = (SmartActivity)SmartUtil.CurrentSmartForm;
            // .Result blocks the calling thread until the reader list is available.
            IList<BarcodeReaderInfo> result = BarcodeReader.GetConnectedBarcodeReaders().Result;

            if (result.Count == 0)
            {
                return true;
            }

            // When several readers are connected, only the first one in the list is used.
            BarcodeReader d_barcodeReader = new BarcodeReader(result[0].ScannerName);

            BarcodeReaderBase.Result openResult = d_barcodeReader.OpenAsync().Result;
            // A reader that is already open counts as opened. Any other failure ends the action
            // with true, and neither the handler nor the settings are applied.
            if (openResult.Code != BarcodeReaderBase.Result.Codes.SUCCESS && openResult.Code != BarcodeReaderBase.Result.Codes.READER_ALREADY_OPENED)
            {
                return true;
            }

            d_barcodeReader.BarcodeDataReady += (object sender, BarcodeDataArgs args) =>
            {
                d_activity.RunOnUiThread(async () =>
                {
                    SmartEditText editText;
                    // The scan is dropped unless the focused view is a SmartEditText whose control
                    // is an SControlIO that is currently activated.
                    if ((editText = d_activity.CurrentFocus as SmartEditText) != null && d_activity.FindSControlByView(editText) is SControlIO c_iOSControl && c_iOSControl.IsCurrentlyActivated())
                    {
                        string barcode = args.Data;
                        string symbology = args.SymbologyName;

                        // Builds an identifier such as "]C0" for CODE128. Symbologies the
                        // converter doesn't know yield "]X0".
                        string rawString = $"]{ConvertHoneywellBarcodeTypeToAIM(symbology)}0";

                        // With the "]" prefix and "[" suffix set below, a CODE128 scan of
                        // "]12345[" becomes "]]C012345[". Data that already starts with "]]" is
                        // left as it is, so the identifier is never inserted twice.
                        if (barcode.StartsWith("]") && !barcode.StartsWith("]]"))
                        {
                            barcode = barcode.Insert(1, rawString);
                        }

                        await d_activity.RedirectScanAndParseBarcode(c_iOSControl, editText, barcode);
                    }
                });
            };

            // Frames each scan with "]" before it and "[" after it, and requests the AIM symbology
            // prefix from the reader.
            Dictionary<string, object> d_settings = new Dictionary<string, object> {
                { d_barcodeReader.SettingKeys.DataProcessorSymbologyPrefix, "AIM" },
                { d_barcodeReader.SettingKeys.DataProcessorPrefix, "]" },
                { d_barcodeReader.SettingKeys.DataProcessorSuffix, "[" }
            };

            if (SetDecoderSettingCode128 != ESetDecoderSetting.NoChange)
            {
                d_settings.Add(d_barcodeReader.SettingKeys.Code128Enabled, SetDecoderSettingCode128 == ESetDecoderSetting.Enabled);
            }

            if (SetDecoderSettingDatamatrix != ESetDecoderSetting.NoChange)
            {
                d_settings.Add(d_barcodeReader.SettingKeys.DatamatrixEnabled, SetDecoderSettingDatamatrix == ESetDecoderSetting.Enabled);
            }

            if (SetDecoderSettingEan13 != ESetDecoderSetting.NoChange)
            {
                d_settings.Add(d_barcodeReader.SettingKeys.Ean13Enabled, SetDecoderSettingEan13 == ESetDecoderSetting.Enabled);
            }

            // Only the outcome of applying the settings decides the return value. The scan handler
            // stays attached either way.
            BarcodeReaderBase.Result setResult = d_barcodeReader.SetAsync(d_settings).Result;

            return setResult.Code == BarcodeReaderBase.Result.Codes.SUCCESS;
        }

        /// <summary>
        /// Matching ignores case because of ToUpper. EAN13, EAN8, UPCA and UPCE share "E", PDF417
        /// and MICROPDF417 share "L", and any unlisted name gives "X".
        /// </summary>
        private string ConvertHoneywellBarcodeTypeToAIM(string barcodeType)
        {
            switch (barcodeType.ToUpper())
            {
                case "AZTEC":
                    return "z";
                case "CODE11":
                    return "H";
                case "CODE39":
                    return "A";
                case "CODE128":
                    return "C";
                case "DATAMATRIX":
                    return "d";
                case "EAN13":
                case "EAN8":
                case "UPCA":
                case "UPCE":
                    return "E";
                case "CODABAR":
                    return "F";
                case "CODE93":
                    return "G";
                case "INTERLEAVED2OF5":
                    return "I";
                case "MSI":
                    return "M";
                case "PDF417":
                case "MICROPDF417":
                    return "L";
                case "QR":
                    return "Q";
                default:
                    return "X";
            }
        }
    }
}
