using Android.Views;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using Google.Android.Material.TextField;

namespace AndroidCommon.CustomControls
{
    /// <summary>
    /// Drop down text field with a barcode button as end icon that starts the camera scanner for
    /// the field.
    /// </summary>
    public class SmartTextFieldWithBarcodeScanAndDropDown : SmartTextFieldWithDropDown
    {
        public SmartTextFieldWithBarcodeScanAndDropDown(SmartActivity activity, SControl sc) : base(activity, sc)
        {
            // The custom end icon mode replaces any end icon the base field set up.
            TextInputLayout.EndIconMode = TextInputLayout.EndIconCustom;
            TextInputLayout.EndIconDrawable = activity.GetDrawable(Resource.Drawable.ic_barcode_scan_black_24dp);
            // sc must be an SControlIO. Any other SControl throws an InvalidCastException here,
            // when the field is built.
            TextInputLayout.SetEndIconOnClickListener(new ScanClickListener(activity, (SControlIO)sc));
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can implement the Java listener interface.
        /// </summary>
        private class ScanClickListener : Java.Lang.Object, View.IOnClickListener
        {
            private readonly SmartActivity activity;
            private readonly SControlIO scIO;

            public ScanClickListener(SmartActivity activity, SControlIO scIO)
            {
                this.activity = activity;
                this.scIO = scIO;
            }

            public void OnClick(View v)
            {
                // Starts the camera scanner for this field's control, not the currently focused
                // one.
                activity.ControlCameraScannerButtonClicked(scIO);
            }
        }
    }
}
