/*
 * Builds the settings screen for a SmartPreferenceActivity, either from the project
 * configuration's preference categories or, when there are none, from a packaged resource.
 * GeneratePreferenceScreen walks categories and entries, filtering them by visibility, access
 * level and whether CurrentScm is set, and nests inter entries as sub-screens. Edit-text
 * preferences built here get two text listeners that look for a scanned block running from ']' to
 * '[' and replace the field's text with the decoded barcode content.
 * PreferenceEntryOnPreferenceChanged handles a change by declining the framework's own update and
 * applying the value itself, around optional action lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Text;
using Android.Util;
using Android.Widget;
using AndroidCommon.CustomPreferences;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.Util;
using Seldanix.Decoding.Scanner;



namespace AndroidCommon.Activities
{
    public partial class PrefFragment : PreferenceFragment, ISharedPreferencesOnSharedPreferenceChangeListener
    {
        /// <summary>
        /// Owning activity; it supplies the access level, package name, text colour, error dialogs,
        /// stored values and action lists used below.
        /// </summary>
        private readonly SmartPreferenceActivity preferenceActivity;
        /// <summary>
        /// Latch for BarcodeScanHandler: it is set when a closing '[' triggers a parse and cleared
        /// only when a ']' is inserted, so later edits after one scan do not parse again.
        /// </summary>
        private bool isScanComplete;
        /// <summary>
        /// Set to a SmartEditTextPreference's EditText when that preference is clicked.
        /// </summary>
        public EditText CurrentInput;

        public PrefFragment(SmartPreferenceActivity activity)
        {
            preferenceActivity = activity;
        }


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // A non-empty configured category list takes precedence; otherwise the screen is
            // loaded from the resource named "preferences" of type "menu" in the activity's
            // package.
            if (SmartUtil.ProjectConfig.PreferenceCategories != null && SmartUtil.ProjectConfig.PreferenceCategories.Count > 0)
            {
                Create();
            }
            else
            {
                AddPreferencesFromResource(Resources.GetIdentifier("preferences", "menu", preferenceActivity.PackageName));
            }
        }

        public void Create()
        {
            PreferenceScreen = GeneratePreferenceScreen();

            // Access level None gives the general settings title, Admin the admin title, and any
            // other level the user title.
            preferenceActivity.Title = preferenceActivity.AccessLevel == EPreferenceAccessLevel.None ? SmartUtil.Translate("lang:menuSettings") : SmartUtil.Translate(preferenceActivity.AccessLevel == EPreferenceAccessLevel.Admin ? "lang:menuSettingsAdmin" : "lang:menuSettingsUser");
        }

        /// <summary>
        /// Runs on every text change, with e.Start at the first changed character. A scan counts as
        /// complete when a '[' is inserted after an earlier ']', and the whole field text is then
        /// parsed. For example, typing '[' at index 5 of "]abcd[" triggers a parse, while "abcd["
        /// does not.
        /// </summary>
        public void BarcodeScanHandler(object sender, TextChangedEventArgs e)
        {
            EditText control = (EditText)sender;
            string contentText = e.Text.ToString();
            
            if (!contentText.Any() || e.Start >= contentText.Length)
            {
                return;
            }

            char c = contentText[e.Start];

            // An inserted ']' marks the start of a new scan, so the latch is reset.
            if (c.Equals(']'))
            {
                isScanComplete = false;
                return;
            }

            // Returns without an opening ']' or while the inserted text sits at or before it,
            // because a change there is not the end of a scan.
            if (contentText.IndexOf(']') == -1 || contentText.IndexOf(']') >= e.Start)
            {
                return;
            }

            // This is the same character read above; the scan ends only on '[' and only once per
            // latch.
            c = contentText[e.Start];
            if (!c.Equals('[') || isScanComplete)
            {
                return;
            }

            isScanComplete = true;
            
            ParseBarcode(control, contentText);
        }

        /// <summary>
        /// Being async void, callers do not wait for the error dialog. On failure the field is
        /// cleared; on success its text becomes the decoded content and the cursor moves to the
        /// end. Assigning Text makes both text listeners run again on the new text.
        /// </summary>
        public async void ParseBarcode(EditText control, string text)
        {
            DecodeEventArgs dea = SmartUtil.ParseDecodeEventArgs(text);
            if (dea == null)
            {
                await preferenceActivity.ShowError(SmartUtil.Translate("lang:errorScan"));
                control.Text = "";
                return;
            }
            
            control.Text = dea.BarcodeContent;
            control.SetSelection(control.Text.Length);
        }

        /// <summary>
        /// Checks the full text after each change and parses the span from the first ']' through
        /// the first '[' when that ']' comes earlier. For "ab]xyz[cd", endIndex 2 and startIndex 6
        /// give Substring(2, 5) = "]xyz[". Any exception here is caught and discarded.
        /// </summary>
        private void BarcodeClipboardHandler(object sender, AfterTextChangedEventArgs afterTextChangedEventArgs)
        {
            try
            {
                EditText control = (EditText)sender;
                string contentText = control.Text;

                int endIndex = contentText.IndexOf("]");
                int startIndex = contentText.IndexOf("[");

                if (endIndex != -1 && startIndex != -1 && endIndex < startIndex)
                {
                    ParseBarcode(control, contentText.Substring(endIndex, (startIndex-endIndex)+1));
                }
            }
            catch (Exception e)
            {
                // ignored
            }
        }

        public PreferenceScreen GeneratePreferenceScreen()
        {
            PreferenceScreen screen = PreferenceManager.CreatePreferenceScreen(Activity);
            
            // With access level None every visible category is shown; otherwise only categories of
            // the same level are. Order follows Position.
            IEnumerable<SPreferenceCategory> visibleCategories = SmartUtil.ProjectConfig.PreferenceCategories
                .Where(x => x.IsCurrentlyVisible() && (preferenceActivity.AccessLevel == EPreferenceAccessLevel.None || x.AccessLevel == preferenceActivity.AccessLevel))
                .OrderBy(x => x.Position);
            foreach (SPreferenceCategory category in visibleCategories)
            {
                PreferenceCategory prefCategory = new PreferenceCategory(Activity) { Title = SmartUtil.Translate(category.Title) };
                // The category is attached before its entries are added and is removed at the end
                // if nothing was added to it, so empty categories never appear.
                screen.AddPreference(prefCategory);

                IEnumerable<SPreferenceEntry> visibleEntries = category.Entries
                    .Where(x => x.IsCurrentlyVisible())
                    .OrderBy(x => x.Position);
                foreach (SPreferenceEntry entry in visibleEntries)
                {
                    // Entries tied to the main menu are hidden while CurrentScm is set, and
                    // login-only entries are hidden while it is null.
                    if (entry.IsVisibleOnlyInMainMenu && SmartUtil.CurrentScm != null || entry.IsVisibleOnlyInLogin && SmartUtil.CurrentScm == null) continue;
                    // The user-language entry needs a current user and is skipped for WsId "9000".
                    if (entry is SPreferenceEntryUserLanguage && (SmartUtil.CurrentUser == null || SmartUtil.CurrentUser.WsId == "9000")) continue;

                    SPreferenceEntry actualEntry = entry;
                    // Main-menu node editors are expanded into a generated inter entry and handled
                    // like one below.
                    if (entry is SPreferenceEntryMainMenuNodesEdit editEntry)
                    {
                        actualEntry = editEntry.GenerateInterEntry();
                    }

                    if (actualEntry is SPreferenceInterEntry interPrefEntry)
                    {
                        // An inter entry becomes a nested screen that holds its own visible
                        // entries, sorted by Position.
                        PreferenceScreen interPrefScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                        interPrefScreen.Title = SmartUtil.Translate(interPrefEntry.Title);
                        interPrefScreen.Summary = SmartUtil.Translate(interPrefEntry.Summary);
                        prefCategory.AddPreference(interPrefScreen);

                        IEnumerable<SPreferenceEntry> visibleInterEntries = interPrefEntry.Entries
                            .Where(x => x.IsCurrentlyVisible())
                            .OrderBy(x => x.Position);
                        foreach (SPreferenceEntry interEntry in visibleInterEntries)
                        {
                            Preference interPref = GeneratePreferenceEntry(category, interEntry);
                            // Screens returned by GeneratePreferenceEntry that have no children
                            // are left out, here and for plain entries below.
                            if (interPref is PreferenceScreen interScreen && interScreen.PreferenceCount == 0) continue;
                            interPrefScreen.AddPreference(interPref);
                        }
                    }
                    else
                    {
                        Preference pref = GeneratePreferenceEntry(category, actualEntry);
                        if (pref is PreferenceScreen preferenceScreen && preferenceScreen.PreferenceCount == 0) continue;
                        prefCategory.AddPreference(pref);
                    }
                }
                if (prefCategory.PreferenceCount == 0) screen.RemovePreference(prefCategory);
            }

            // The developer screen is appended after all categories when the stored flag is true.
            if (preferenceActivity.GetPrefValue<bool>("developerModeActive")) screen.AddPreference(GenerateDeveloperModeScreen(screen));

            return screen;
        }

        /// <summary>
        /// Writes a string into the preference according to its type. A checkbox changes only when
        /// the string parses as a bool ("true" or "false", in any case); other preference types are
        /// left unchanged.
        /// </summary>
        public void SetPreferenceValue(Preference pref, string value)
        {
            if (pref is EditTextPreference etPref)
            {
                etPref.Text = value;
            }
            else if (pref is CheckBoxPreference cbPref)
            {
                if (bool.TryParse(value, out bool cbChecked))
                {
                    cbPref.Checked = cbChecked;
                }
            }
            else if (pref is ListPreference lPref)
            {
                lPref.Value = value;
            }
        }
        

        /// <summary>
        /// The framework gets control back at the first await, so Handled has to be set before any
        /// await to take effect.
        /// </summary>
        private async void PreferenceEntryOnPreferenceChanged(SPreferenceEntry prefEntry, Preference pref, Preference.PreferenceChangeEventArgs args)
        {
            // A repeated tap detected by SmartUtil.DoubleClicked ends here without touching
            // Handled.
            if (SmartUtil.DoubleClicked()) return;
            
            if (prefEntry.IsAvailableOnlyInMainMenu && SmartUtil.CurrentScm != null)
            {
                args.Handled = false;
                await preferenceActivity.ShowError("lang:prefAvailableOnlyInMainMenu");
                return;
            }
            if (prefEntry.IsAvailableOnlyInLogin && SmartUtil.CurrentScm == null)
            {
                args.Handled = false;
                await preferenceActivity.ShowError("lang:prefAvailableOnlyInLogin");
                return;
            }
            
            string newValue = args?.NewValue?.ToString();

            if (pref is EditTextPreference etPref)
            {
                // A null result from validation rejects the input.
                newValue = ValidateEditTextPreference(prefEntry, etPref, newValue);
                if (newValue == null) args.Handled = false;
            }

            // Rejected changes stop here. Otherwise Handled is cleared so the framework does not
            // store the value itself; SetPreferenceValue writes it later instead.
            if (args != null && !args.Handled) return;
            if (args != null) args.Handled = false;

            // This is a lifted comparison on a nullable id, so null or 0 skips the list. A failed
            // before-list leaves the old value in place.
            if (prefEntry.BeforePreferenceChangedActionListId > 0)
            {
                bool success = await preferenceActivity.PerformMainActionList(prefEntry.BeforePreferenceChangedActionListId.Value, "BeforePreferenceChanged", true);
                if (!success) return;
            }

            SetPreferenceValue(pref, newValue);
            prefEntry.PreferenceChanged?.Invoke();
            
            // The after-list result is not checked because the value is already set.
            if (prefEntry.AfterPreferenceChangedActionListId > 0)
            {
                await preferenceActivity.PerformMainActionList(prefEntry.AfterPreferenceChangedActionListId.Value, "AfterPreferenceChanged", true);
            }
        }

        public SmartEditTextPreference InitSmartEditTextPreference(string title, string dialogTitle, string summary, string key, object defaultValue, bool isEditable = true)
        {
            SmartEditTextPreference pref = new SmartEditTextPreference(Activity)
            {
                Title = SmartUtil.Translate(title),
                DialogTitle = SmartUtil.Translate(dialogTitle),
                Summary = SmartUtil.Translate(summary),
                Key = key
            };
            
            // A read-only field loses its key listener and input type and has no positive button
            // text, so it cannot be typed into or confirmed.
            if (!isEditable)
            {
                pref.EditText.KeyListener = null;
                pref.EditText.InputType = InputTypes.Null;
                pref.PositiveButtonText = null;
            }
            
            pref.EditText.SetTextColor(preferenceActivity.TextColor);
            pref.EditText.SetSingleLine();
            
            if (defaultValue != null)
            {
                // Type keeps the default's runtime type while the default itself is stored as
                // text; for example, 30 becomes "30" with Type Int32.
                pref.Type = defaultValue.GetType();
                pref.SetDefaultValue(defaultValue.ToString());
            }

            // Both barcode listeners are attached, so a scan typed character by character and a
            // bracketed block that appears in the text at once are both decoded.
            pref.EditText.TextChanged += BarcodeScanHandler;
            pref.EditText.AfterTextChanged += BarcodeClipboardHandler;
            pref.PreferenceClick += (sender, args) =>
            {
                CurrentInput = pref.EditText;
            };
            
            return pref;
        }
        
        public SmartEditTextScannerPreference InitSmartEditTextScannerPreference(string title, string dialogTitle, string summary, string key, string defaultValue)
        {
            // The activity must be a SmartActivity for this cast to succeed. Unlike the plain
            // variant, no type, single-line mode or read-only option is set.
            SmartEditTextScannerPreference pref = new SmartEditTextScannerPreference((SmartActivity) preferenceActivity)
            {
                Title = SmartUtil.Translate(title),
                DialogTitle = SmartUtil.Translate(dialogTitle),
                Summary = SmartUtil.Translate(summary),
                Key = key
            };
            
            pref.EditText.SetTextColor(preferenceActivity.TextColor);
            
            if (defaultValue != null)
            {
                pref.SetDefaultValue(defaultValue);
            }
            
            pref.EditText.TextChanged += BarcodeScanHandler;
            pref.EditText.AfterTextChanged += BarcodeClipboardHandler;

            return pref;
        }
    }
}
