/*
 * Builds Android preference screens for two kinds of settings entry: a safeguard screen that
 * configures how a function is protected, and a decoder parameter screen with one sub-screen per
 * barcode symbology. GenerateSafeguardPreferenceScreen creates a checkbox, a type list and several
 * text fields under one category. Change handlers switch those fields on and off according to the
 * chosen safeguard type and the enabled flag. GenerateDecoderParameterPreferenceScreen calls the
 * 1D and 2D helpers once per symbology and adds only the sub-screens they return. Decoder values
 * are read from the entry through property names built from a symbology key, and checkbox changes
 * are passed on to PreferenceEntryOnPreferenceChanged.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Media;
using AndroidCommon.CustomPreferences;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using Debug = System.Diagnostics.Debug;
using Exception = System.Exception;

namespace AndroidCommon.Activities
{
    public partial class PrefFragment : PreferenceFragment, ISharedPreferencesOnSharedPreferenceChangeListener
    {
        /// <summary>
        /// Builds a self-contained sub-screen for one safeguard entry. The preference keys come
        /// from the entry, and each field's starting value comes from
        /// preferenceActivity.GetPrefValue. Handlers registered here tie the fields' Enabled states
        /// to the type list and the enabled checkbox, and an optional action list is run each time
        /// the screen is clicked.
        /// </summary>
        public PreferenceScreen GenerateSafeguardPreferenceScreen(SPreferenceEntrySafeguard prefEntry, SPreferenceCategory topCategory)
        {
            var preferenceSafeguardScreen = PreferenceManager.CreatePreferenceScreen(Activity);
            // The display name is wrapped in literal double quotes in the screen title, while the
            // category title below shows it without quotes.
            preferenceSafeguardScreen.Title = "Absicherung \"" + prefEntry.DisplayName + "\"";
            // An empty or null entry summary falls back to the fixed German description.
            preferenceSafeguardScreen.Summary = !String.IsNullOrEmpty(prefEntry.Summary)? prefEntry.Summary : "Bietet verschiedene Möglichkeiten zum Schutz der Funktion vor versehentlicher, unbemerkter oder unberechtiger Nutzung.";
            
            var preferenceSafeguard = new PreferenceCategory(Activity)
            {
                Title = "Absicherung " + prefEntry.DisplayName,
            };
            preferenceSafeguardScreen.AddPreference(preferenceSafeguard);

            // All seven keys are derived from the entry together with preferenceActivity. Each
            // field below uses one key both as its Key and for looking up its starting value.
            var prefKeyEnabled = prefEntry.GetEnabledKey(preferenceActivity);
            var prefKeyType = prefEntry.GetTypeKey(preferenceActivity);
            var prefKeyCaption = prefEntry.GetCaptionKey(preferenceActivity);
            var prefKeyMessage = prefEntry.GetMessageKey(preferenceActivity);
            var prefKeyMessage2 = prefEntry.GetMessage2Key(preferenceActivity);
            var prefKeyPassword = prefEntry.GetPasswordKey(preferenceActivity);
            var prefKeyVibrationDuration = prefEntry.GetVibrationDurationKey(preferenceActivity);

            // The click hook is registered only when an action list id is set and positive; a null
            // id or 0 registers nothing.
            if (prefEntry.BeforePreferenceChangedActionListId != null && prefEntry.BeforePreferenceChangedActionListId>0)
            {
                preferenceSafeguardScreen.PreferenceClick += async (sender, args) =>
                {
                    // Handled stays false so the click is not consumed and the sub-screen still
                    // opens while the action list runs.
                    args.Handled = false;
                    var authSuccess = await preferenceActivity.PerformMainActionList(
                        (int) prefEntry.BeforePreferenceChangedActionListId, "BeforePreferenceChanged");

                    // If the action list reports failure, the dialog of the screen that has just
                    // opened is dismissed, so the user is returned without seeing the fields.
                    if (!authSuccess)
                        preferenceSafeguardScreen.Dialog.Dismiss();
                };
            }

            var preferenceSafeguardEnabled = new SmartCheckBoxPreference(Activity)
            {
                Title = "Aktiviert",
                Summary = "Gibt an, ob die Absicherung aktiviert ist.",
                Key = prefKeyEnabled
            };
            // prefEntry.Enabled is passed to GetPrefValue as the fallback argument for this key.
            preferenceSafeguardEnabled.SetDefaultValue(preferenceActivity.GetPrefValue(prefKeyEnabled, prefEntry.Enabled));

            var captionPref = InitSmartEditTextPreference (
                "Überschrift",
                "Überschrift",
                "Überschrift für Messageboxen. Wird keine Überschrift angegeben, so wird der Standardwert der jeweiligen Messagebox genutzt.",
                prefKeyCaption,
                preferenceActivity.GetPrefValue(prefKeyCaption, ""));

            // With UseMessage2 the labels say singular, because a second plural message field is
            // shown as well. Without it, a generic "message" label is used.
            SmartEditTextPreference messagePref = InitSmartEditTextPreference (
                prefEntry.UseMessage2 ? "Nachricht (Singular)" : "Nachricht",
                prefEntry.UseMessage2 ? "Nachricht (Singular)" : "Nachricht",
                prefEntry.UseMessage2 ? "Die anzuzeigende Nachricht, wenn ein Auftrag in Bearbeitung ist." : "Die anzuzeigende Nachricht",
                prefKeyMessage,
                preferenceActivity.GetPrefValue(prefKeyMessage, ""));

            var messagePref2 = InitSmartEditTextPreference (
                "Nachricht (Plural)",
                "Nachricht (Plural)",
                "Die anzuzeigende Nachricht, wenn mehrere Aufträge in Bearbeitung sind",
                prefKeyMessage2,
                preferenceActivity.GetPrefValue(prefKeyMessage2, ""));

            var passwordPref = InitSmartEditTextPreference(
                "Passwort",
                "Passwort",
                "Das Passwort",
                prefKeyPassword,
                preferenceActivity.GetPrefValue(prefKeyPassword, ""));

            var vibrationDurationPref = InitSmartEditTextPreference (
                "Vibrationsdauer",
                "Vibrationsdauer",
                "Die Dauer der Vibration",
                prefKeyVibrationDuration,
                preferenceActivity.GetPrefValue(prefKeyVibrationDuration, ""));

            // The numeric input type keeps the keyboard to digits, so the Int32 parse below sees
            // digits or empty text.
            vibrationDurationPref.EditText.InputType = InputTypes.ClassNumber;
            vibrationDurationPref.PreferenceChange += async (sender, args) =>
            {
                // Only text that parses and exceeds 3000 triggers the reset. For example, 4500
                // shows the error and writes "500", while 3000 and empty text are left unchanged.
                if (Int32.TryParse(args.NewValue.ToString(), out var duration) && duration > 3000)
                {
                    await preferenceActivity.ShowError(SmartUtil.Translate("Es sind maximal 3000ms erlaubt! Wert wurde auf 500 zurückgesetzt!"));
                    SetPreferenceValue(vibrationDurationPref, "500");
                }
                // Setting Handled to true tells the change listener to accept the new value.
                args.Handled = true;
            };

            var safeguardType = new ListPreference(Activity)
            {
                Title = "Art der Absicherung",
                DialogTitle = "Art des Absicherung",
                Summary = "Gibt die Art der Absicherung an (Dialog, Passwortabfrage, ...). Je nach Auswahl sind weitere der unten aufgeführten Einstellungen möglich.",
                Key = prefKeyType,
            };
            // Entry values and display entries are parallel arrays: index 3 pairs
            // "ShowAuthenticationDialog" with "Passwortabfrage". Both arrays must be kept in the
            // same order, and the values must match the case labels in the switches below.
            safeguardType.SetEntryValues(new[] { "ShowQuestionMessageBox", "ShowWarningMessageBox", "ShowInfoMessageBox", "ShowAuthenticationDialog", "Vibrate", "ShowToast" });
            safeguardType.SetEntries(new[] { "Fragedialog (Ja/Nein)", "Warndialog (Ja/Nein)", "Infodialog (OK)", "Passwortabfrage", "Vibration", "Toast" });
            safeguardType.SetDefaultValue(preferenceActivity.GetPrefValue(prefKeyType, ""));

            preferenceSafeguardEnabled.PreferenceChange += async (sender, args) =>
            {
                // The new value is compared as lowercase text, so a boxed boolean True, which
                // prints as "True", counts as enabled.
                var isEnabled = args.NewValue.ToString().ToLower() == "true";

                // All six dependent preferences follow the checkbox directly, without regard to
                // the currently selected type.
                captionPref.Enabled = isEnabled;
                messagePref.Enabled = isEnabled;
                messagePref2.Enabled = isEnabled;
                vibrationDurationPref.Enabled = isEnabled;
                passwordPref.Enabled = isEnabled;
                safeguardType.Enabled = isEnabled;
            };
            safeguardType.PreferenceChange += async (sender, args) =>
            {
                // Enables fields by type. The three dialog types use message and caption, toast
                // uses only the message, vibration uses only the duration, and the authentication
                // dialog uses message, caption and password. Any other value changes nothing. The
                // same table is repeated for the initial state further down, so the two must be
                // changed together.
                switch (args.NewValue.ToString())
                {
                    case "ShowQuestionMessageBox":
                    case "ShowWarningMessageBox":
                    case "ShowInfoMessageBox":
                        messagePref.Enabled = true;
                        messagePref2.Enabled = true;
                        vibrationDurationPref.Enabled = false;
                        passwordPref.Enabled = false;
                        captionPref.Enabled = true;
                        break;
                    case "ShowToast":
                        messagePref.Enabled = true;
                        messagePref2.Enabled = true;
                        vibrationDurationPref.Enabled = false;
                        passwordPref.Enabled = false;
                        captionPref.Enabled = false;
                        break;
                    case "Vibrate":
                        messagePref.Enabled = false;
                        messagePref2.Enabled = false;
                        vibrationDurationPref.Enabled = true;
                        passwordPref.Enabled = false;
                        captionPref.Enabled = false;
                        break;
                    case "ShowAuthenticationDialog":
                        messagePref.Enabled = true;
                        messagePref2.Enabled = true;
                        vibrationDurationPref.Enabled = false;
                        passwordPref.Enabled = true;
                        captionPref.Enabled = true;
                        break;
                }
            };
            // When the field gains or loses focus and holds text, the caret is moved to the end by
            // selecting at position Length. Empty text is skipped.
            messagePref.EditText.FocusChange += (sender, args) =>
            {
                if (!String.IsNullOrEmpty(messagePref.EditText.Text))
                {
                    messagePref.EditText.SetSelection(messagePref.EditText.Text.Length);
                }
            };
            messagePref2.EditText.FocusChange += (sender, args) =>
            {
                if (!String.IsNullOrEmpty(messagePref2.EditText.Text))
                {
                    messagePref2.EditText.SetSelection(messagePref2.EditText.Text.Length);
                }
            };

            preferenceSafeguard.AddPreference(preferenceSafeguardEnabled);
            preferenceSafeguard.AddPreference(safeguardType);
            preferenceSafeguard.AddPreference(captionPref);
            preferenceSafeguard.AddPreference(messagePref);
            // The plural message field is only added to the screen when UseMessage2 is set, but it
            // is still created and toggled by the handlers either way.
            if (prefEntry.UseMessage2)
            {
                preferenceSafeguard.AddPreference(messagePref2);
            }
            preferenceSafeguard.AddPreference(passwordPref);
            preferenceSafeguard.AddPreference(vibrationDurationPref);

            // The stored flag is read with false as the fallback argument, so an entry with no
            // stored value leaves the type list disabled.
            var safeguardEnabled = preferenceActivity.GetPrefValue(prefKeyEnabled,false);
            // Applies the same type-to-field table as the change handler, using the stored type.
            // An empty or unknown type leaves every field in its default enabled state.
            switch (preferenceActivity.GetPrefValue(prefKeyType, ""))
            {
                case "ShowQuestionMessageBox":
                case "ShowWarningMessageBox":
                case "ShowInfoMessageBox":
                    messagePref.Enabled = true;
                    messagePref2.Enabled = true;
                    vibrationDurationPref.Enabled = false;
                    passwordPref.Enabled = false;
                    captionPref.Enabled = true;
                    break;
                case "ShowToast":
                    messagePref.Enabled = true;
                    messagePref2.Enabled = true;
                    vibrationDurationPref.Enabled = false;
                    passwordPref.Enabled = false;
                    captionPref.Enabled = false;
                    break;
                case "Vibrate":
                    messagePref.Enabled = false;
                    messagePref2.Enabled = false;
                    vibrationDurationPref.Enabled = true;
                    passwordPref.Enabled = false;
                    captionPref.Enabled = false;
                    break;
                case "ShowAuthenticationDialog":
                    messagePref.Enabled = true;
                    messagePref2.Enabled = true;
                    vibrationDurationPref.Enabled = false;
                    passwordPref.Enabled = true;
                    captionPref.Enabled = true;
                    break;
            }
            // Of the dependent preferences, only the type list takes the stored enabled flag at
            // build time; the other fields are set by the switch above.
            safeguardType.Enabled = safeguardEnabled;

            return preferenceSafeguardScreen;
        }

        /// <summary>
        /// Returns null when the symbology is not visible. Otherwise it returns a screen holding
        /// just the colour-inverted checkbox. keyTitle selects the entry values, for example
        /// "Aztec" reads the values named AztecVisible and AztecColorInverted.
        /// </summary>
        private PreferenceScreen GenerateDecoderParameter2DSymbologyPreferenceScreen(SPreferenceEntryDecoderParameter prefEntry, string title, string keyTitle)
        {
            PreferenceScreen preferenceCodeScreen = null;
            // The cast to bool requires the looked-up value to be a boxed bool. A null or other
            // type throws at this point, before any screen is built.
            var isVisible = (bool)(SmartUtil.GetPropertyValue(prefEntry, keyTitle + "Visible"));
            var isColorInverted = (bool)(SmartUtil.GetPropertyValue(prefEntry, keyTitle + "ColorInverted"));

            if (isVisible)
            {
                preferenceCodeScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                preferenceCodeScreen.Title = title;

                var preferenceColorInverted = new SmartCheckBoxPreference(Activity)
                {
                    Title = SmartUtil.Translate("lang:prefDecoderParameterColorInverted"),
                    Summary = SmartUtil.Translate("lang:prefDecoderParameterColorInvertedSum"),
                    Key = "decoderParameter" + keyTitle + "ColorInverted"
                };
                preferenceColorInverted.SetDefaultValue(isColorInverted);
                // Checkbox changes are forwarded together with the owning entry, so the shared
                // handler can act on the entry as well as on the preference.
                preferenceColorInverted.PreferenceChange += (sender, args) => { PreferenceEntryOnPreferenceChanged(prefEntry, preferenceColorInverted, args); };

                preferenceCodeScreen.AddPreference(preferenceColorInverted);
            }

            return preferenceCodeScreen;
        }

        /// <summary>
        /// Like the 2D helper, but it adds two length fields before the colour-inverted checkbox.
        /// All values are read by name from the entry before the visibility check, so a missing
        /// value throws even for a hidden symbology.
        /// </summary>
        private PreferenceScreen GenerateDecoderParameter1DSymbologyPreferenceScreen(SPreferenceEntryDecoderParameter prefEntry, string title, string keyTitle)
        {
            var isVisible = (bool)(SmartUtil.GetPropertyValue(prefEntry, keyTitle + "Visible"));

            var length1 = (int)(SmartUtil.GetPropertyValue(prefEntry, keyTitle + "Length1"));
            var length2 = (int)(SmartUtil.GetPropertyValue(prefEntry, keyTitle + "Length2"));
            // Both length fields accept values in the inclusive range 1 to 100.
            var lengthRangeMin = 1;
            var lengthRangeMax = 100;

            var isColorInverted = (bool)(SmartUtil.GetPropertyValue(prefEntry, keyTitle + "ColorInverted"));
            PreferenceScreen preferenceCodeScreen = null;

            if (isVisible)
            {
                preferenceCodeScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                preferenceCodeScreen.Title = title;

                var preferenceLength1 = InitSmartEditTextPreference(
                    SmartUtil.Translate("lang:prefDecoderParameterLength1"),
                    SmartUtil.Translate("lang:prefDecoderParameterLength1"),
                    SmartUtil.Translate("lang:prefDecoderParameterLength1Sum"),
                    "decoderParameter" + keyTitle + "Length1",
                    length1.ToString());

                preferenceLength1.EditText.InputType = InputTypes.ClassNumber;
                preferenceLength1.PreferenceChange += (sender, args) =>
                {
                    // A value is accepted only when it is non-empty, parses as Int32 and lies
                    // within the range. For example, "100" returns with the value accepted, while
                    // "0", "101" and "" fall through to the error.
                    if (!String.IsNullOrEmpty(args.NewValue.ToString()) && Int32.TryParse(args.NewValue.ToString(), out var l) && l >= lengthRangeMin && l <= lengthRangeMax)
                        return;

                    // Setting Handled to false makes the change listener reject the value, so the
                    // previous length is kept while the error is shown.
                    args.Handled = false;
                    preferenceActivity.ShowError(string.Format(SmartUtil.Translate("lang:errorPrefDecoderParameterLengthNotInRange"), lengthRangeMin, lengthRangeMax));
                };
                preferenceCodeScreen.AddPreference(preferenceLength1);

                var preferenceLength2 = InitSmartEditTextPreference(
                    SmartUtil.Translate("lang:prefDecoderParameterLength2"),
                    SmartUtil.Translate("lang:prefDecoderParameterLength2"),
                    SmartUtil.Translate("lang:prefDecoderParameterLength2Sum"),
                    "decoderParameter" + keyTitle + "Length2",
                    length2.ToString());

                preferenceLength2.EditText.InputType = InputTypes.ClassNumber;
                preferenceLength2.PreferenceChange += (sender, args) =>
                {
                    // Same inclusive 1 to 100 check as for the first length, with the same
                    // rejection and error when it fails.
                    if (!String.IsNullOrEmpty(args.NewValue.ToString()) && Int32.TryParse(args.NewValue.ToString(), out var l) && l >= lengthRangeMin && l <= lengthRangeMax)
                        return;

                    args.Handled = false;
                    preferenceActivity.ShowError(string.Format(SmartUtil.Translate("lang:errorPrefDecoderParameterLengthNotInRange"), lengthRangeMin, lengthRangeMax));
                };
                preferenceCodeScreen.AddPreference(preferenceLength2);

                var preferenceColorInverted = new SmartCheckBoxPreference(Activity)
                {
                    Title = SmartUtil.Translate("lang:prefDecoderParameterColorInverted"),
                    Summary = SmartUtil.Translate("lang:prefDecoderParameterColorInvertedSum"),
                    Key = "decoderParameter" + keyTitle + "ColorInverted"
                };
                preferenceColorInverted.SetDefaultValue(isColorInverted);
                preferenceColorInverted.PreferenceChange += (sender, args) => { PreferenceEntryOnPreferenceChanged(prefEntry, preferenceColorInverted, args); };

                preferenceCodeScreen.AddPreference(preferenceColorInverted);
            }

            return preferenceCodeScreen;
        }

        /// <summary>
        /// Builds the top decoder screen from the entry's translated title. It holds up to seven
        /// symbology sub-screens in a fixed order: Code 128, Code 25, Code 39 and ITF with length
        /// settings, followed by Aztec, Data Matrix and DotCode with only the colour setting.
        /// Symbologies whose helper returns null are left out.
        /// </summary>
        public PreferenceScreen GenerateDecoderParameterPreferenceScreen(SPreferenceEntryDecoderParameter prefEntry)
        {
            var screen = PreferenceManager.CreatePreferenceScreen(Activity);
            screen.Title = SmartUtil.Translate(prefEntry.Title);

            var preferenceCodeScreen128 = GenerateDecoderParameter1DSymbologyPreferenceScreen(prefEntry, "Code 128", "Code128");
            if (preferenceCodeScreen128 != null)
            {
                screen.AddPreference(preferenceCodeScreen128);
            }

            var preferenceCodeScreen25 = GenerateDecoderParameter1DSymbologyPreferenceScreen(prefEntry, "Code 25", "Code25");
            if (preferenceCodeScreen25 != null)
            {
                screen.AddPreference(preferenceCodeScreen25);
            }

            var preferenceCodeScreen39 = GenerateDecoderParameter1DSymbologyPreferenceScreen(prefEntry, "Code 39", "Code39");
            if (preferenceCodeScreen39 != null)
            {
                screen.AddPreference(preferenceCodeScreen39);
            }

            // The key title is "Itf" rather than "ITF". It must match the casing of the entry's
            // value names, such as ItfVisible.
            var preferenceCodeScreenITF = GenerateDecoderParameter1DSymbologyPreferenceScreen(prefEntry, "ITF", "Itf");
            if (preferenceCodeScreenITF != null)
            {
                screen.AddPreference(preferenceCodeScreenITF);
            }

            var preferenceCodeScreenAztec = GenerateDecoderParameter2DSymbologyPreferenceScreen(prefEntry, "Aztec Code", "Aztec");
            if (preferenceCodeScreenAztec != null)
            {
                screen.AddPreference(preferenceCodeScreenAztec);
            }

            var preferenceCodeScreenDataMatrix = GenerateDecoderParameter2DSymbologyPreferenceScreen(prefEntry, "Data Matrix", "DataMatrix");
            if (preferenceCodeScreenDataMatrix != null)
            {
                screen.AddPreference(preferenceCodeScreenDataMatrix);
            }

            var preferenceCodeScreenDotCode = GenerateDecoderParameter2DSymbologyPreferenceScreen(prefEntry, "DotCode", "DotCode");
            if (preferenceCodeScreenDotCode != null)
            {
                screen.AddPreference(preferenceCodeScreenDotCode);
            }

            return screen;
        }
    }
}
