/*
 * Reads a recipient name with the camera OCR and writes it into the configured SControl. It then
 * runs the form's PerformESMode for that control on the main thread and blocks on both async
 * steps.
 */
using System;
using System.Linq;
using AndroidCommon;
using AndroidCommon.CameraScan;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using DE.Seldanix.Cameralibrary.Data;
using Xamarin.Essentials;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class CaptureOCR : IBaseSAction
    {
        public int? RecipientSControlId;

        public override bool Perform()
        {
            SmartActivity activity = (SmartActivity)SmartUtil.CurrentSmartForm;
            // First throws InvalidOperationException when no SControlIO has this id.
            var recipientSControl = SmartUtil.CurrentScm.SControls.OfType<SControlIO>().First(x => x.Id == RecipientSControlId);

            CameraOptions options = new CameraOptions
            {
                Option = DE.Seldanix.Ocrlibrary.OcrEngine.Algorithm.ScanOnly,
                OnlyRecipient = true,
                OnlyName = true
            };
            OcrResult result = new OcrScanner().Scan(activity, options).Result;
            // A null or unparsed scan returns false and leaves the control untouched.
            if (result == null || !result.ScanParseSuccess) return false;

            // Sorting by IsRecipient descending puts entries flagged as recipient first; otherwise
            // the first entry's name is used.
            string name = result.ExtractedInformation.OrderByDescending(x => x.IsRecipient).FirstOrDefault()?.ExtractedEntities?.Name;
            if (string.IsNullOrEmpty(name))
            {
                throw new ZalraRixException("Empfänger nicht erkannt!");
            }

            recipientSControl.CurrentInput = name;
            return MainThread.InvokeOnMainThreadAsync(async () =>
            {
                bool reset = await SmartUtil.CurrentSmartForm.PerformESMode(recipientSControl);
                return reset;
            }).Result;
        }
    }
}
