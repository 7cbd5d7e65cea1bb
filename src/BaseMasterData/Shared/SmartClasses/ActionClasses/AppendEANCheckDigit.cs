/*
 * Completes the barcode in a configured input control by appending its EAN check digit, so a
 * 7-digit body becomes 8 digits and a 12-digit body becomes 13.
 */
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class AppendEANCheckDigit : IBaseSAction
    {
        public int SControlId;

        public override bool Perform()
        {
            var sControl = SmartUtil.CurrentScm.SControls.Find(x => x.Id == SControlId);
            if (sControl == null)
                throw new ZalraRixException(string.Format("SControl mit der Id {0} konnte nicht gefunden werden. Bitte überprüfen Sie die Config.", SControlId));

            // Only bodies without a check digit are accepted, so an input that already has one (8
            // or 13 characters) is rejected too.
            if (sControl.CurrentInput.Length != 7 && sControl.CurrentInput.Length != 12)
                throw new ZalraRixException("Barcodelänge muss 7 oder 12 sein!");

            sControl.CurrentInput += SmartHelper.CalculateEANCheckDigit(sControl.CurrentInput).ToString();

            return true;
        }
    }
}
