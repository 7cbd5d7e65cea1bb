/*
 * Checks the scanned barcode against a fixed prefix and its own EAN check digit, unless the form's
 * fault-detection preference is off. On a failure it sets the reprint control's input to "True"
 * and aborts with an exception. On success it shows a short OK toast.
 */
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class CheckBarcode_Galvefen : IBaseSAction
    {
        public int ReprintSControlId;

        public override bool Perform()
        {
            if (!SmartUtil.CurrentSmartForm.GetPrefValue("faultDetectionEnabled", true))
                return true;

            var barcode = SmartUtil.CurrentScm.BarcodeSControl.CurrentInput;
            // The barcode needs at least 13 characters or Substring throws, and characters after
            // the 13th are never checked.
            var checkDigit = SmartHelper.CalculateEANCheckDigit(barcode.Substring(0, 12));
            if (!barcode.StartsWith("4061588") || barcode[12] != checkDigit)
            {
                var reprintControl = SmartUtil.CurrentScm.SControls.Find(x => x.Id == ReprintSControlId);
                reprintControl.CurrentInput = "True";

                throw new ZalraRixException("Bitte EAN zum Druck scannen!");
            }
            SmartUtil.CurrentSmartForm.ShowToast("OK", Enums.EToastLength.Short);
            return true;
        }


    }
}
