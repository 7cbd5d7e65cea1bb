/*
 * Reconfigures the barcode keyboard for one input control. It finds the SControlIO by id on the
 * current SmartActivity and translates the three configured app-side enums into their
 * BarcodeKeyboardConnector counterparts. It then passes them to SetBkSettings together with the
 * barcode formats the activity allows for that control.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using System.Linq;
    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.SmartClasses.TopClasses;
    using BaseMasterData.Shared.Util;

    [Serializable]
    public class ChangeBarcodeKeyboardSettings : IBaseSAction
    {
        /// <summary>
        /// This must match an SControlIO in the activity's Scm, otherwise the action throws.
        /// </summary>
        public int SControlId;

        /// <summary>
        /// With the defaults, input comes from the keyboard and the scan button is disabled.
        /// CamScannerStartupState starts at its enum's default value.
        /// </summary>
        public EBkSoftInputMode SoftInputMode = EBkSoftInputMode.Keyboard;
        public EBkScanButtonMode ScanButtonMode = EBkScanButtonMode.Disabled;
        public EBkCamScannerStartupState CamScannerStartupState;

        public override bool Perform()
        {
            #region Variable initialization + Precondition checking

            // The current form must be an AndroidCommon.SmartActivity for this cast to succeed.
            // The control is then searched in that activity's Scm.
            var sActivity = (AndroidCommon.SmartActivity)SmartUtil.CurrentSmartForm;

            var sControl = sActivity.Scm.SControls.OfType<SControlIO>()
                .FirstOrDefault(x => x.Id == this.SControlId);

            if (sControl == null)
                throw new ZalraRixException($"SControlIO with id {SControlId} not found!");

            #endregion
            #region Convert values

            // Only Enabled maps to Enabled; every other value turns the camera scanner off at
            // startup.
            var bkCamScannerStartupState =
                ((this.CamScannerStartupState == EBkCamScannerStartupState.Enabled)
                    ? BarcodeKeyboardConnector.BkCamScannerStartupState.Enabled
                    : BarcodeKeyboardConnector.BkCamScannerStartupState.Disabled);

            // Each named mode maps to the connector mode of the same name, for example
            // CameraKeyboard to CameraKeyboard. Keyboard, and any value not tested here, falls
            // through to Keyboard.
            var bkSoftinputMode =
                ((this.SoftInputMode == EBkSoftInputMode.Camera)
                    ? BarcodeKeyboardConnector.BkSoftinputMode.Camera
                    : ((this.SoftInputMode == EBkSoftInputMode.CameraFullscreen)
                        ? BarcodeKeyboardConnector.BkSoftinputMode.CameraFullscreen
                        : ((this.SoftInputMode == EBkSoftInputMode.CameraFullscreenKeyboard)
                            ? BarcodeKeyboardConnector.BkSoftinputMode.CameraFullscreenKeyboard
                            : ((this.SoftInputMode == EBkSoftInputMode.CameraKeyboard)
                                ? BarcodeKeyboardConnector.BkSoftinputMode.CameraKeyboard
                                : BarcodeKeyboardConnector.BkSoftinputMode.Keyboard))));

            // EnableCamera and EnableCameraKeyboard map by name; any other value gives Disabled.
            var bkScanButtonMode =
                ((this.ScanButtonMode == EBkScanButtonMode.EnableCamera)
                    ? BarcodeKeyboardConnector.BkScanButtonMode.EnableCamera
                    : ((this.ScanButtonMode == EBkScanButtonMode.EnableCameraKeyboard)
                        ? BarcodeKeyboardConnector.BkScanButtonMode.EnableCameraKeyboard
                        : BarcodeKeyboardConnector.BkScanButtonMode.Disabled));

            #endregion

            // The format list is computed for the control found above, so the settings are applied
            // together with that control's formats.
            sActivity.SetBkSettings(
                bkCamScannerStartupState,
                bkSoftinputMode,
                bkScanButtonMode,
                sActivity.GetAllowedBkBarcodeFormatsForSControl(sControl));

            return true;
        }
    }
}
