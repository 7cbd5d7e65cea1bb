/*
 * Text-entry preference that confirms on the keyboard's Done action or the Enter key. When a
 * volume preference entry exists, it keeps the volume keys out of the dialog. It can store its
 * text as an int or a float instead of a string. The public Type field selects the storage form,
 * and GetPersistedString and PersistString convert between the edit text's string and the typed
 * stored value. DialogClosed listeners are notified before the base class handles the close.
 */
using Android.Content;
using Android.Preferences;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.Util;
using System;
using static Android.App.AlertDialog;

namespace AndroidCommon.CustomPreferences {
    public class SmartEditTextPreference : EditTextPreference, IDialogInterfaceOnKeyListener {
        /// <summary>
        /// Null, or any type other than int, double or float, keeps plain string storage.
        /// </summary>
        public Type Type;

        public event System.EventHandler DialogClosed;

        public SmartEditTextPreference(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public SmartEditTextPreference(Context context) : base(context) { }
        public SmartEditTextPreference(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public SmartEditTextPreference(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public SmartEditTextPreference(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }

        protected override View OnCreateDialogView() {
            EditText.ImeOptions = ImeAction.Done;
            // Done from the soft keyboard acts like pressing OK and closes the dialog.
            EditText.EditorAction += (object? sender, TextView.EditorActionEventArgs args) => {
                if (args.ActionId == ImeAction.Done) {
                    ClickAndDismiss();
                    args.Handled = true;
                } else {
                    args.Handled = false;
                }
            };
            // The hardware Enter key also confirms; every other key is left unhandled so typing
            // still works.
            EditText.KeyPress += (object? sender, View.KeyEventArgs args) => {
                Keycode keyCode = args.KeyCode;
                if (keyCode == Keycode.Enter) {
                    ClickAndDismiss();
                    args.Handled = true;
                } else {
                    args.Handled = false;
                }
            };
            // Focuses the field and places the cursor after any existing text.
            PreferenceClick += (object? sender, PreferenceClickEventArgs args) => {
                EditTextPreference pref = (EditTextPreference)sender;
                pref.EditText.RequestFocus();
                if (!string.IsNullOrEmpty(pref.Text)) {
                    pref.EditText.SetSelection(pref.Text.Length);
                }
            };
            return base.OnCreateDialogView();
        }

        protected override void OnPrepareDialogBuilder(Builder builder) {
            base.OnPrepareDialogBuilder(builder);
            builder.SetOnKeyListener(this);
        }

        private void ClickAndDismiss() {
            // Passing the positive button id to OnClick makes the base class treat the close as
            // positive, so the text is saved.
            OnClick(Dialog, (int)DialogButtonType.Positive);
            Dialog.Dismiss();
        }

        protected override void OnDialogClosed(bool positiveResult) {
            // Raised for both OK and cancel, with null event arguments.
            DialogClosed?.Invoke(this, null);

            base.OnDialogClosed(positiveResult);
        }

        public bool OnKey(IDialogInterface? dialog, [Android.Runtime.GeneratedEnum] Keycode keyCode, KeyEvent? e) {
            return SmartUtil.HasPreferenceEntry<SPreferenceEntryVolume>() && (keyCode == Keycode.VolumeDown || keyCode == Keycode.VolumeUp);
        }

        protected override string GetPersistedString(string defaultReturnValue) {
            if (Type == typeof(int)) {
                // Ints are read back with 0 as the default and turned into text, so the field
                // shows "0" when nothing is stored; defaultReturnValue is not used for typed
                // storage.
                return GetPersistedInt(0).ToString();
            }

            if (Type == typeof(double) || Type == typeof(float)) {
                // Doubles are stored as floats too, and ToString formats with the current culture.
                return GetPersistedFloat(0).ToString();
            }

            return base.GetPersistedString(defaultReturnValue);
        }

        protected override bool PersistString(string value) {
            if (Type == typeof(int)) {
                // Text that does not parse, such as "12a" or "", is not stored and false is
                // returned.
                return int.TryParse(value, out int result) && PersistInt(result);
            }

            if (Type == typeof(double) || Type == typeof(float)) {
                // Parsed with the current culture and any number style, so "1,5" becomes 1.5 where
                // the comma is the decimal separator.
                return float.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out float result) && PersistFloat(result);
            }

            return base.PersistString(value);
        }
    }
}
