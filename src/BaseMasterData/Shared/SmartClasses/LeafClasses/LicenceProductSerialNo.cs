using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    /// <summary>
    /// Alphanumeric input for a licence product serial number; validation adds nothing.
    /// </summary>
    [Serializable]
    public class LicenceProductSerialNo : SControlAlphanumeric
    {
        public override async Task ValidateLeafClass()
        {
        }

        /// <summary>
        /// Checks the typed serial number on the device: its length without dashes must lie
        /// between LengthFrom and LengthTo. The licence itself is checked when unlocking.
        /// </summary>
        public bool LocalCheckLicenceProductSerialNo()
        {
            var serialNo = CurrentInput.Trim().Replace("-", "");
            return serialNo.Length >= LengthFrom && serialNo.Length <= LengthTo;
        }
    }
}
