namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using AndroidCommon;
    using AndroidCommon.CustomControls;
    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.Util;

    /// <summary>
    /// Action to unlock all registered product serial nos.
    /// </summary>
    [Serializable]
    public class LicenseAllHack : IBaseSAction
    {
        /// <inheritdoc/>
        public override bool Perform()
        {
            try
            {
                // Every registry entry is unlocked with the same fixed arguments. The first
                // failure stops the loop, leaves earlier unlocks in place, and reports through a
                // toast and the bad beep.
                foreach (var e in SmartUtilLicense.GetAllLicenseRegistryEntries())
                {
                    SmartUtilLicense.UnlockSerial(e.Id, "0000000000000000", "<UNLOCK_CODE>");
                }

                SmartUtil.CurrentSmartForm.ShowToast(SmartUtil.Translate("lang:infoLicensingSuccessful"), EToastLength.Long);
                return true;
            }
            catch (Exception ex)
            {
                SmartUtil.CurrentSmartForm.ShowToast(SmartUtil.Translate("lang:errorLicensingFailed") + " " + ex.Message, EToastLength.Long);
                SmartUtil.CurrentSmartForm.PlayBeep(EBeep.BadBeep);

                return false;
            }
        }
    }
}
