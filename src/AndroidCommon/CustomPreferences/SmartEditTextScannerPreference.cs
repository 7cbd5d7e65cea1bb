/*
 * Text preference whose dialog shows an edit field next to a barcode button; scanning a QR or Data
 * Matrix code fills the field with the decoded text. Init builds the layout, field and button once
 * per instance. OnCreateDialogView adds them to the layout each time the dialog opens, and
 * OnDialogClosed detaches them again so they can be reused. The text is loaded from storage in
 * OnBindDialogView and written back only on a positive close. The Done, Enter and volume-key
 * handling matches the plain text preference.
 */
using Android.Content;
using Android.Content.PM;
using Android.Preferences;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidCommon.Activities;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using ZXing;
using ZXing.Mobile;

namespace AndroidCommon.CustomPreferences {
    public class SmartEditTextScannerPreference : DialogPreference, IDialogInterfaceOnKeyListener {
        /// <summary>
        /// Used by Init for dip conversion and by the scan button for beeps and as the scanner's
        /// host.
        /// </summary>
        private readonly SmartActivity activity;
        public EditText EditText { get; private set; }
        private LinearLayout layout;
        private ImageButton button;

        public SmartEditTextScannerPreference(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { Init(); }
        public SmartEditTextScannerPreference(SmartActivity activity) : base(activity) { this.activity = activity; Init(); }
        public SmartEditTextScannerPreference(SmartActivity activity, IAttributeSet attrs) : base(activity, attrs) { this.activity = activity; Init(); }
        public SmartEditTextScannerPreference(SmartActivity activity, IAttributeSet attrs, int defStyleAttr) : base(activity, attrs, defStyleAttr) { this.activity = activity; Init(); }
        public SmartEditTextScannerPreference(SmartActivity activity, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(activity, attrs, defStyleAttr, defStyleRes) { this.activity = activity; Init(); }

        private void Init() {
            // Makes the preference persistent, so ShouldPersist allows the text to be stored.
            Persistent = true;

            layout = new(Context) {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            };
            // Horizontal padding given in dip and converted to pixels by the activity.
            layout.SetPadding((int)activity.ConvertDip(18), 0, (int)activity.ConvertDip(20), 0);

            // Weight 1 lets the field take the width left over after the fixed-size button.
            EditText = new(Context) {
                InputType = InputTypes.TextFlagNoSuggestions,
                Text = "",
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent, 1.0f)
            };
            ((LinearLayout.LayoutParams)EditText.LayoutParameters).RightMargin = (int)activity.ConvertDip(8);

            // Button size of 50 by 30, read through its dip properties for the layout.
            SSize buttonSize = new(50, 30);

            button = new SmartImageButton(activity, SButtonImage.IMAGE_ICON_BARCODE, null) {
                LayoutParameters = new LinearLayout.LayoutParams(buttonSize.WidthDip, buttonSize.HeightDip) {
                    Gravity = GravityFlags.Center
                }
            };
            // The scan runs asynchronously from the click; the beep and text update happen only
            // once a result comes back.
            button.Click += async (s, e) => {
                MobileBarcodeScanner scanner = new();
                MobileBarcodeScanningOptions options = new() {
                    PossibleFormats = new List<BarcodeFormat> {
                            { BarcodeFormat.QR_CODE },
                            { BarcodeFormat.DATA_MATRIX },
                        }
                };

                // The single awaited result is wrapped in a list; a null result is skipped by the
                // check below.
                List<Result> result = new() {
                    await scanner.Scan(activity, options),
                };
                List<Result> barcode = result;
                if (barcode.Any() && barcode[0] != null) {
                    activity.PlayBeep(EBeep.ScanBeep);
                    EditText.Text = barcode[0].Text;
                    // Moves the cursor to the end of the scanned text.
                    EditText.SetSelection(EditText.Text.Length);
                }
            };

            // Empty default, so a preference with nothing stored starts empty.
            SetDefaultValue("");
        }

        protected override View OnCreateDialogView() {
            // The views are built once in Init, so they are attached anew here and detached in
            // OnDialogClosed; adding a view that still has a parent would throw.
            layout.AddView(EditText);
            layout.AddView(button);

            EditText.ImeOptions = ImeAction.Done;
            EditText.EditorAction += (object sender, TextView.EditorActionEventArgs args) => {
                if (args.ActionId == ImeAction.Done) {
                    ClickAndDismiss();
                    args.Handled = true;
                } else {
                    args.Handled = false;
                }
            };
            EditText.KeyPress += (object sender, View.KeyEventArgs args) => {
                if (args.KeyCode == Keycode.Enter) {
                    ClickAndDismiss();
                    args.Handled = true;
                } else {
                    args.Handled = false;
                }
            };

            PreferenceClick += (object sender, PreferenceClickEventArgs args) => {
                if (!string.IsNullOrEmpty(EditText.Text)) {
                    EditText.SetSelection(EditText.Text.Length);
                }
            };

            return layout;
        }

        private void ClickAndDismiss() {
            // -1 is the positive button id, so the base class records a positive result.
            OnClick(Dialog, -1);
            Dialog.Dismiss();
        }

        protected override void OnBindDialogView(View view) {
            base.OnBindDialogView(view);

            // The type name acts as a marker default: getting it back means no text is stored, and
            // the field keeps its current text instead.
            string text = GetPersistedString(typeof(EditText).Name);
            if (text == typeof(EditText).Name) {
                text = EditText.Text; // default to current text if not persisted
            }
            EditText.SetText(text, TextView.BufferType.Normal);
        }

        protected override void OnDialogClosed(bool positiveresult) {
            base.OnDialogClosed(positiveresult);

            // Cancel leaves storage untouched; the field keeps the typed text until the next bind
            // reloads it.
            if (positiveresult) {
                if (ShouldPersist()) {
                    string value = EditText.Text;
                    PersistString(value);
                }
            }

            ((ViewGroup)EditText.Parent).RemoveView(EditText);
            ((ViewGroup)button.Parent).RemoveView(button);
            ((ViewGroup)layout.Parent).RemoveView(layout);

            // The views were detached just above so the next OnCreateDialogView can attach them
            // again; this call then refreshes the screen's display.
            NotifyChanged();
        }

        protected override void OnPrepareDialogBuilder(Android.App.AlertDialog.Builder builder) {
            base.OnPrepareDialogBuilder(builder);
            builder.SetOnKeyListener(this);
        }

        public bool OnKey(IDialogInterface? dialog, [Android.Runtime.GeneratedEnum] Keycode keyCode, KeyEvent? e) {
            return SmartUtil.HasPreferenceEntry<SPreferenceEntryVolume>() && (keyCode == Keycode.VolumeDown || keyCode == Keycode.VolumeUp);
        }
    }
}
