/*
 * Builds Android preference widgets from the shared preference-entry model and ties their change
 * events to validation and to global app state. GeneratePreferenceEntry checks the entry's runtime
 * type in a fixed order. It either builds a widget itself (edit text, scanner edit text, numeric,
 * list, multi-select list, checkbox, seek bar, button) or hands the entry to a dedicated screen
 * generator. Text-based widgets send every change through ValidateEditTextPreference, which checks
 * availability and format, pushes selected values into static SmartUtil state, and returns null
 * after showing the error. List and checkbox handlers write straight into shared state such as the
 * theme, the backend or the main-menu recreation flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Style;
using BaseMasterData.Shared.Util;
using AndroidCommon.CustomPreferences;
using Android.Preferences;
using Android.Runtime;
using Android.Content;
using AndroidCommon.CustomControls;
using Android.Views;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using Xamarin.Forms;

namespace AndroidCommon.Activities
{
    public partial class PrefFragment : PreferenceFragment, ISharedPreferencesOnSharedPreferenceChangeListener
    {
        /// <summary>
        /// Each type test runs in order and the first match wins. If one entry type derives from
        /// another, the derived test must stay above its base or the base branch will capture it.
        /// Any type not listed falls through to the exception at the end.
        /// </summary>
        public Preference GeneratePreferenceEntry(SPreferenceCategory prefCategory, SPreferenceEntry prefEntry)
        {
            if (prefEntry is SEditTextScannerPreferenceEntry)
            {
                SEditTextScannerPreferenceEntry edtScannerEntry = (SEditTextScannerPreferenceEntry)prefEntry;
                // The storage key combines the entry key with the category's plugin and module ids
                // and the entry's page id. The later branches build their keys with the same call
                // and arguments, so reads elsewhere must use the same combination to find these
                // values.
                string key = preferenceActivity.GenerateGetKeyForPage(prefEntry.Key, prefCategory.PluginId, prefCategory.ModuleId, prefEntry.PageId, true, true);
                string defaultVal = edtScannerEntry.DefaultValue;

                var preference =
                    InitSmartEditTextScannerPreference(
                        SmartUtil.Translate(prefEntry.Title, false),
                        SmartUtil.Translate(prefEntry.Title, false),
                        SmartUtil.Translate(prefEntry.Summary, false),
                        key,
                        defaultVal);

                // The handler sets args.Handled to false, so the framework does not store the raw
                // value. Assigning Text writes the validated value instead; when
                // validation fails it writes an empty string, never the rejected input.
                preference.PreferenceChange += (sender, args) => {
                    var preferenceNew = ((EditTextPreference)sender);
                    var newValue = (string)args.NewValue;

                    // Returns null when any check threw; the error has already been shown to the
                    // user at that point.
                    newValue = ValidateEditTextPreference(prefEntry, preferenceNew, newValue);

                    preferenceNew.Text = newValue ?? "";
                    args.Handled = false;
                };
                return preference;
            }
            else if (prefEntry is SEditTextPreferenceEntry)
            {
                SEditTextPreferenceEntry edtTxtEntry = (SEditTextPreferenceEntry)prefEntry;
                string key = preferenceActivity.GenerateGetKeyForPage(prefEntry.Key, prefCategory.PluginId, prefCategory.ModuleId, prefEntry.PageId, true, true);
                string defaultVal = edtTxtEntry.DefaultValue;
                // Editability is read once, when the preference is built. The input type chosen
                // below is not recomputed while the screen stays open.
                bool isEditable = edtTxtEntry.IsCurrentlyEditable();

                var preference =
                    InitSmartEditTextPreference(
                        SmartUtil.Translate(prefEntry.Title, false),
                        SmartUtil.Translate(prefEntry.Title, false),
                        SmartUtil.Translate(prefEntry.Summary, false),
                        key,
                        defaultVal,
                        isEditable);

                //Editable?
                Android.Text.InputTypes inputType;
                // Both stay null unless a case below needs them. Null means the EditText keeps the
                // listener and transformation installed by its InputType.
                Android.Text.Method.IKeyListener keyListener = null;
                Android.Text.Method.ITransformationMethod transformationMethod = null;
                if (!isEditable)
                {
                    // InputTypes.Null gives the field no text class, so the soft keyboard does not
                    // offer text entry for a read-only entry.
                    inputType = Android.Text.InputTypes.Null;
                }
                else if (edtTxtEntry.IsPassword)
                {
                    // The password variation marks the field as a password. The custom
                    // transformation assigned after InputType decides how the characters are
                    // displayed.
                    transformationMethod = new SPasswordTransformationMethod();
                    inputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationPassword;
                }
                else
                {
                    switch (edtTxtEntry.SoftKeyboardInputType)
                    {
                        case ESoftKeyboardInputTypes.Number:
                            // This is the only case that sets a key listener. The listener limits
                            // which characters the field accepts, while the number class picks the
                            // keyboard layout.
                            inputType = Android.Text.InputTypes.ClassNumber;
                            keyListener = Android.Text.Method.DigitsKeyListener.GetInstance("0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ[]-"); //letters to enable entering a license key; already decided against Base32 encoded, because it looks like some smartphones have problems with some of these letters https://stackoverflow.com/a/42096271
                            break;
                        case ESoftKeyboardInputTypes.DateTime:
                            inputType = Android.Text.InputTypes.ClassDatetime;
                            break;
                        case ESoftKeyboardInputTypes.Email:
                            inputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationEmailAddress;
                            break;
                        case ESoftKeyboardInputTypes.Phone:
                            inputType = Android.Text.InputTypes.ClassPhone;
                            break;
                        case ESoftKeyboardInputTypes.TextCapsLock:
                            inputType = Android.Text.InputTypes.TextFlagCapCharacters | Android.Text.InputTypes.ClassText;
                            break;
                        default:
                            // The visible-password variation shows plain text and usually keeps
                            // keyboards from offering suggestions. Sentence capitalization stays
                            // on.
                            inputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationVisiblePassword | Android.Text.InputTypes.TextFlagCapSentences;
                            break;
                    }
                }
                // InputType must be assigned before the key listener and the transformation
                // method. Setting InputType on an Android text view installs its own listener and
                // transformation, which would overwrite ones assigned earlier.
                preference.EditText.InputType = inputType;
                if (keyListener != null)
                {
                    preference.EditText.KeyListener = keyListener;
                }
                if (transformationMethod != null)
                {
                    preference.EditText.TransformationMethod = transformationMethod;
                }

                preference.PreferenceChange += (sender, args) => {
                    var preferenceNew = ((EditTextPreference)sender);
                    var newValue = (string)args.NewValue;

                    newValue = ValidateEditTextPreference(prefEntry, preferenceNew, newValue);

                    preferenceNew.Text = newValue ?? "";
                    args.Handled = false;
                };
                return preference;
            }
            else if (prefEntry is SEditTextNumericPreferenceEntry)
            {
                SEditTextNumericPreferenceEntry edtTxtEntry = (SEditTextNumericPreferenceEntry)prefEntry;
                string key = preferenceActivity.GenerateGetKeyForPage(prefEntry.Key, prefCategory.PluginId, prefCategory.ModuleId, prefEntry.PageId, true, true);
                string defaultVal = edtTxtEntry.DefaultValue;

                // With UseNewPreferences the default is passed as a number. With FloatAllowed,
                // "12.5" becomes 12.5. Without it, "7" becomes 7, but "7.5" fails int.TryParse and
                // becomes 0, as does "abc". double.TryParse uses the thread's current culture
                // here. Otherwise the raw string is passed.
                var preference =
                    InitSmartEditTextPreference(
                        SmartUtil.Translate(prefEntry.Title, false),
                        SmartUtil.Translate(prefEntry.Title, false),
                        SmartUtil.Translate(prefEntry.Summary, false),
                        key,
                        SmartUtil.UseNewPreferences ? (object)(edtTxtEntry.FloatAllowed ? (double.TryParse(defaultVal, out var defaultValueDouble) ? defaultValueDouble : 0.0) : (int.TryParse(defaultVal, out var defaultValueInt) ? defaultValueInt : 0)) : defaultVal,
                        edtTxtEntry.IsEditable);

                // Only FloatAllowed adds the decimal flag. No signed flag is set, so the keyboard
                // is not asked to offer a minus sign.
                preference.EditText.InputType = edtTxtEntry.FloatAllowed ? (Android.Text.InputTypes.ClassNumber | Android.Text.InputTypes.NumberFlagDecimal) : Android.Text.InputTypes.ClassNumber;

                preference.PreferenceChange += (sender, args) => {
                    var preferenceNew = ((EditTextPreference)sender);
                    var newValue = (string)args.NewValue;

                    // For numeric entries the validator re-renders the number, so the stored text
                    // is the normalized form rather than the keystrokes.
                    newValue = ValidateEditTextPreference(prefEntry, preferenceNew, newValue);

                    preferenceNew.Text = newValue ?? "";
                    args.Handled = false;
                };
                return preference;
            }
            else if (prefEntry is SListPreferenceMultiSelectEntry)
            {
                SListPreferenceMultiSelectEntry lpEntry = (SListPreferenceMultiSelectEntry)prefEntry;
                string key = preferenceActivity.GenerateGetKeyForPage(prefEntry.Key, prefCategory.PluginId, prefCategory.ModuleId, prefEntry.PageId, true, true);
                // vals is passed to SetEntries (the labels shown) and vals2 to SetEntryValues (the
                // values stored). A null list falls back to a string-array resource looked up by
                // name in the app package. A name that resolves to no resource makes
                // GetStringArray throw.
                string[] vals = lpEntry.EntriesValues?.ToArray() ?? Resources.GetStringArray(Resources.GetIdentifier(lpEntry.EntriesArrayResName, "array", preferenceActivity.PackageName));

                string[] vals2 = lpEntry.EntriesKeys?.ToArray() ?? Resources.GetStringArray(Resources.GetIdentifier(lpEntry.EntryValuesArrayResName, "array", preferenceActivity.PackageName));

                string defaultVal = lpEntry.DefaultValue;
                var pref = new ListPreferenceMultiSelect(Activity)
                {
                    Title = SmartUtil.Translate(prefEntry.Title, false),
                    DialogTitle = SmartUtil.Translate(prefEntry.Title, false),
                    Summary = SmartUtil.Translate(prefEntry.Summary, false),
                    Key = key
                };
                // A null default leaves the preference with no default at all, so nothing is
                // stored until the user picks a value.
                if (defaultVal != null) pref.SetDefaultValue(defaultVal);
                pref.SetEntries(vals);
                pref.SetEntryValues(vals2);
                return pref;
            }
            else if (prefEntry is SListPreferenceEntry)
            {
                SListPreferenceEntry lpEntry = (SListPreferenceEntry)prefEntry;
                string key = preferenceActivity.GenerateGetKeyForPage(prefEntry.Key, prefCategory.PluginId, prefCategory.ModuleId, prefEntry.PageId, true, true);
                string[] vals = lpEntry.EntriesValues?.ToArray() ?? Resources.GetStringArray(Resources.GetIdentifier(lpEntry.EntriesArrayResName, "array", preferenceActivity.PackageName));

                string[] vals2 = lpEntry.EntriesKeys?.ToArray() ?? Resources.GetStringArray(Resources.GetIdentifier(lpEntry.EntryValuesArrayResName, "array", preferenceActivity.PackageName));

                string defaultVal = lpEntry.DefaultValue;
                ListPreference pref = new ListPreference(Activity)
                {
                    Title = SmartUtil.Translate(prefEntry.Title, false),
                    DialogTitle = SmartUtil.Translate(prefEntry.Title, false),
                    Summary = SmartUtil.Translate(prefEntry.Summary, false),
                    Key = key
                };
                if (defaultVal != null) pref.SetDefaultValue(defaultVal);
                pref.SetEntries(vals);
                pref.SetEntryValues(vals2);

                // Only one extra handler is attached, chosen by subtype. Unlike the edit-text
                // handlers, none of these sets args.Handled to false.
                if (prefEntry is SPreferenceEntrySelectBackendSystemProfile)
                {
                    pref.PreferenceChange += (sender, args) => {

                        // Without a live main menu instance the change has no effect beyond the
                        // stored value.
                        if (SmartMainMenuActivity.Instance != null)
                        {
                            SmartMainMenuActivity.Instance.RecreateNextTime = true;
                        }
                        return;
                    };
                }
                else if (prefEntry is SPreferenceEntryStorageMethod)
                {
                    pref.PreferenceChange += (sender, args) =>
                    {
                        // NewValue is one of the vals2 strings passed to SetEntryValues above.
                        var newValue = (string)args.NewValue;
                        // Parsing ignores case; a value that is not a name of the enum throws
                        // inside the handler.
                        SmartUtil.CurrentImageHandler.StorageMethod = (EStorageMethod)Enum.Parse(typeof(EStorageMethod), newValue, true);
                    };
                }
                else if (prefEntry is SPreferenceEntryAppTheme)
                {
                    pref.PreferenceChange += (sender, args) =>
                    {
                        var newValue = (string)args.NewValue;
                        // The theme in shared state is replaced at once, before the preference
                        // screen closes.
                        SmartUtil.Theme = SColor.ParseDefault(newValue);
                    };
                }
                else if (prefEntry is SPreferenceEntryBackend)
                {
                    pref.PreferenceChange += (sender, args) =>
                    {
                        var newValue = (string)args.NewValue;
                        // This parse is case-sensitive, unlike the storage-method parse above. A
                        // value that does not match a member name exactly throws inside the
                        // handler.
                        SmartUtil.Backend = (EBackend)Enum.Parse(typeof(EBackend), newValue);
                    };
                }
                else
                {
                    // Every other list entry only flags the main menu for recreation.
                    pref.PreferenceChange += (sender, args) =>
                    {
                        if (SmartMainMenuActivity.Instance != null)
                        {
                            SmartMainMenuActivity.Instance.RecreateNextTime = true;
                        }
                    };
                }
                return pref;
            }
            else if (prefEntry is SCheckBoxPreferenceEntry)
            {
                SCheckBoxPreferenceEntry chkEntry = (SCheckBoxPreferenceEntry)prefEntry;
                string key = preferenceActivity.GenerateGetKeyForPage(chkEntry.Key, prefCategory.PluginId, prefCategory.ModuleId, chkEntry.PageId, true, true);
                // The key is built from the checkbox entry's own Key and PageId. The category
                // supplies the plugin and module ids.
                var prefCheckBox = new SmartCheckBoxPreference(Activity)
                {
                    Title = SmartUtil.Translate(chkEntry.Title, false),
                    Summary = SmartUtil.Translate(chkEntry.Summary, false),
                    Key = key
                };
                bool defaultVal = chkEntry.DefaultValue;
                prefCheckBox.SetDefaultValue(defaultVal);
                // SmartUtil.Modified runs for every checkbox. Handlers on one event run in
                // subscription order, so it runs before the type-specific handler added below.
                prefCheckBox.PreferenceChange += (sender, args) => {
                    var newValue = (bool)args.NewValue;
                    SmartUtil.Modified();
                };

                if (chkEntry is SPreferenceEntryShowSelectLanguageIconInMainMenu ||
                    chkEntry is SPreferenceEntryToggleMainMenuNodeVisibility ||
                    chkEntry is SPreferenceEntryHideNavigation)
                {
                    // Entries that change what the main menu shows flag it to be rebuilt. They do
                    // not change it directly.
                    prefCheckBox.PreferenceChange += (sender, args) => {

                        if (SmartMainMenuActivity.Instance != null)
                        {
                            SmartMainMenuActivity.Instance.RecreateNextTime = true;
                        }
                    };
                }
                else if (chkEntry is SPreferenceEntryMergeEqualPositions)
                {
                    prefCheckBox.PreferenceChange += (sender, args) => {
                        // The merge setting goes straight to the current document grid held in
                        // SmartUtil.
                        var newVal = Convert.ToBoolean(args.NewValue);
                        SmartUtil.CurrentDocumentPositionsSmartGrid.MergeIdenticalArticles = newVal;
                    };
                }
                else if (chkEntry is SPreferenceEntryHideDataGridSControl)
                {
                    // The handler uses the entry's own PluginId, not the category's PluginId that
                    // went into the key.
                    var chkEntry2 = (SPreferenceEntryHideDataGridSControl)prefEntry;
                    prefCheckBox.PreferenceChange += (sender, args) => {
                        var newVal = Convert.ToBoolean(args.NewValue);
                        // Checking the box sets a fixed highlight color for that plugin's cells.
                        // Unchecking restores SColors.CellModifiedBackground.
                        SColors.SetCellBackgroundColor(chkEntry2.PluginId, newVal ? SColor.FromHex("#FF3030") : SColors.CellModifiedBackground);
                    };
                }
                return prefCheckBox;
            }
            else if (prefEntry is SSeekBarPreferenceEntry)
            {
                SSeekBarPreferenceEntry skEntry = (SSeekBarPreferenceEntry)prefEntry;
                string key = preferenceActivity.GenerateGetKeyForPage(skEntry.Key, prefCategory.PluginId, prefCategory.ModuleId, skEntry.PageId, true, true);
                int defaultVal = skEntry.DefaultValue;
                // The minimum, maximum and default are fixed at construction. The seek bar gets no
                // change handler, so moving it only stores the value.
                var seekBar = new SeekBarPreference(preferenceActivity, skEntry.MinValue, skEntry.MaxValue, skEntry.DefaultValue)
                {
                    Title = SmartUtil.Translate(skEntry.Title, false),
                    Summary = SmartUtil.Translate(skEntry.Summary, false),
                    Key = key
                };
                // The default is also registered with the framework so it is stored when no value
                // exists yet.
                seekBar.SetDefaultValue(defaultVal);
                return seekBar;
            }
            else if (prefEntry is SButtonPreferenceEntry)
            {
                // The button has no Key, so clicking it stores nothing. It only runs the entry's
                // action.
                var preference = new Preference(Activity)
                {
                    Title = SmartUtil.Translate(prefEntry.Title, false),
                    Summary = SmartUtil.Translate(prefEntry.Summary, false)
                };
                preference.PreferenceClick += async (sender, args) => {
                    // Runs before OnClick is called, so its result is in place before the action
                    // starts.
                    preferenceActivity.UpdateCurrentPrefHolderTempValues();
                    var task = ((SButtonPreferenceEntry)prefEntry).OnClick(this.Activity);
                    string errorMsg = null;
                    try
                    {
                        // Awaits the action without blocking the UI thread (its dialogs need it),
                        // so the restart below happens only after it finishes.
                        await task;
                    }
                    catch (Exception ex)
                    {
                        // GetBaseException yields the innermost exception, so wrapped failures
                        // show their root message. errorMsg serves only as a failure flag.
                        errorMsg = ex.GetBaseException().Message;
                        preferenceActivity.ShowError(ex);
                    }
                    if (errorMsg == null) //to allow user to copy the error message
                    {
                        // The app restarts only after a successful action. After an error the app
                        // stays up so the shown error remains visible.
                        preferenceActivity.RestartApp();
                    }
                };
                return preference;
            }
            else if (prefEntry is SPreferenceEntryAuthentication)
            {
                // Composite entries get their own generators. The first group receives only the
                // entry; from the safeguard entry on, the category is passed too.
                return GenerateAuthenticationPreferenceScreen((SPreferenceEntryAuthentication)prefEntry);
            }
            else if (prefEntry is SPreferenceEntryWebservice)
            {
                return GenerateWebservicePreferenceScreen((SPreferenceEntryWebservice)prefEntry);
            }
            else if (prefEntry is SPreferenceEntryHttp)
            {
                return GenerateHttpPreferenceScreen((SPreferenceEntryHttp)prefEntry);
            }
            else if (prefEntry is SPreferenceEntryFtp)
            {
                return GenerateFtpPreferenceScreen((SPreferenceEntryFtp)prefEntry);
            }
            else if (prefEntry is SPreferenceEntryBugReportFtp)
            {
                return GenerateBugReportFtpPreferenceScreen((SPreferenceEntryBugReportFtp)prefEntry);
            }
            else if (prefEntry is SPreferenceEntryDecoderParameter)
            {
                return GenerateDecoderParameterPreferenceScreen((SPreferenceEntryDecoderParameter)prefEntry);
            }
            else if (prefEntry is SPreferenceEntrySafeguard)
            {
                return GenerateSafeguardPreferenceScreen((SPreferenceEntrySafeguard)prefEntry, prefCategory);
            }
            else if (prefEntry is SPreferenceEntryComment)
            {
                return GenerateCommentPreferenceScreen((SPreferenceEntryComment)prefEntry, prefCategory);
            }
            else if (prefEntry is SPreferenceEntryOrderProcessingGeneral_Warehouse)
            {
                return GenerateOrderProcessingGeneral_WarehousePreferenceScreen((SPreferenceEntryOrderProcessingGeneral_Warehouse)prefEntry, prefCategory);
            }
            else if (prefEntry is SPreferenceEntryOrderStatusSuffix_Warehouse)
            {
                return GenerateOrderStatusSuffix_WarehousePreferenceScreen((SPreferenceEntryOrderStatusSuffix_Warehouse)prefEntry, prefCategory);
            }
            else if (prefEntry is SPreferenceEntryFinishOrder_Warehouse)
            {
                return GenerateFinishOrder_WarehousePreferenceScreen((SPreferenceEntryFinishOrder_Warehouse)prefEntry, prefCategory);
            }
            else if (prefEntry is SPreferenceEntryCheckUserAndLock_Warehouse)
            {
                return GenerateCheckUserAndLock_WarehousePreferenceScreen((SPreferenceEntryCheckUserAndLock_Warehouse)prefEntry, prefCategory);
            }
            else if (prefEntry is SPreferenceEntryOrderSelection_Warehouse)
            {
                return GenerateOrderSelection_WarehousePreferenceScreen((SPreferenceEntryOrderSelection_Warehouse)prefEntry, prefCategory);
            }
            else if (prefEntry is SPreferenceEntryOrderPositionSelection_Warehouse)
            {
                return GenerateOrderPositionSelection_WarehousePreferenceScreen((SPreferenceEntryOrderPositionSelection_Warehouse)prefEntry, prefCategory);
            }
            else if (prefEntry is SPreferenceEntryOrderPositionProcessing_Warehouse)
            {
                return GenerateOrderPositionProcessing_WarehousePreferenceScreen((SPreferenceEntryOrderPositionProcessing_Warehouse)prefEntry, prefCategory);
            }
            else if (prefEntry is SPreferenceEntryCaptureMode_Warehouse)
            {
                return GenerateCaptureMode_WarehousePreferenceScreen((SPreferenceEntryCaptureMode_Warehouse)prefEntry, prefCategory);
            }
            else if (prefEntry is SPreferenceEntryWarehouseLogics_Warehouse)
            {
                return GenerateWarehouseLogics_WarehousePreferenceScreen((SPreferenceEntryWarehouseLogics_Warehouse)prefEntry, prefCategory);
            }
            else if (prefEntry is SPreferenceEntryExpert_Warehouse)
            {
                return GenerateExpert_WarehousePreferenceScreen((SPreferenceEntryExpert_Warehouse)prefEntry, prefCategory);
            }
            else if (prefEntry is SPreferenceEntryArticleText)
            {
                return GenerateArticleTextPreferenceScreen((SPreferenceEntryArticleText)prefEntry, prefCategory);
            }
            else if (prefEntry is SPreferenceEntrySControlsEdit)
            {
                return GenerateSControlsEditPreferenceScreen((SPreferenceEntrySControlsEdit)prefEntry, prefCategory);
            }
            else if (prefEntry is SPreferenceEntrySDataGridEdit)
            {
                return GenerateSDataGridEditPreferenceScreen((SPreferenceEntrySDataGridEdit)prefEntry, prefCategory);
            }
            else if (prefEntry is SPreferenceEntryAdditionalDatagridColumnEdit)
            {
                return GenerateAdditionalDatagridColumnEditPreferenceScreen((SPreferenceEntryAdditionalDatagridColumnEdit)prefEntry, prefCategory);
            }
            else
            {
                // A new entry type needs its own branch above, or building its page fails here.
                throw new ZalraRixException("Unknown SPreferenceEntry");
            }
        }

        /// <summary>
        /// Returns the value to store, sometimes reformatted, or null when any check or side effect
        /// throws. Every exception is shown through ShowError and stops the method before the later
        /// side effects, so they run only for input that passed.
        /// </summary>
        private string ValidateEditTextPreference(SPreferenceEntry prefEntry, EditTextPreference pref, string newValue)
        {
            try
            {
                // Availability is checked only when the value actually changes. Confirming the
                // unchanged text passes even outside the allowed context.
                if (pref.Text != newValue)
                {                    
                    // Main-menu-only entries reject changes while SmartUtil.CurrentScm is set.
                    // Login-only entries reject them while it is null.
                    if (prefEntry.IsAvailableOnlyInMainMenu && SmartUtil.CurrentScm != null) throw new ZalraRixException("lang:prefAvailableOnlyInMainMenu");
                    if (prefEntry.IsAvailableOnlyInLogin && SmartUtil.CurrentScm == null) throw new ZalraRixException("lang:prefAvailableOnlyInLogin");
                }

                // The numeric type is tested before the plain edit-text type.
                if (prefEntry is SEditTextNumericPreferenceEntry)
                {
                    var entry = (SEditTextNumericPreferenceEntry)prefEntry;
                    // Emptiness is judged after trimming, but the untrimmed value is kept. An
                    // optional entry given "  " returns "  " unchanged.
                    if (entry.IsOptional && newValue.Trim().Equals(""))
                    {
                        //newValue remains an empty string
                    }
                    else if (!entry.IsOptional && newValue.Trim().Equals(""))
                    {
                        throw new ZalraRixException("lang:errorMandatoryInput");
                    }
                    else
                    {
                        // The result of ValidateNumber is formatted with SmartUtil.CurrentCulture.
                        // Its decimal separator therefore follows that culture, not whatever the
                        // user typed.
                        newValue = SmartUtil.ValidateNumber(newValue, entry.FloatAllowed, entry.NumericFormat, entry.IsZeroAllowed, entry.MaxDecimalPlaces,
                            entry.MinOperator, entry.Min, entry.MaxOperator, entry.Max).ToString(SmartUtil.CurrentCulture);
                    }
                }
                else if (prefEntry is SEditTextPreferenceEntry)
                {
                    var entry = (SEditTextPreferenceEntry)prefEntry;
                    if (entry.IsOptional && newValue.Trim().Equals(""))
                    {
                        //newValue remains an empty string
                    }
                    else if (!entry.IsOptional && newValue.Trim().Equals(""))
                    {
                        throw new ZalraRixException("lang:errorMandatoryInput");
                    }
                    else
                    {
                        // Only the exception matters here; the value itself is kept exactly as
                        // typed.
                        SmartUtil.ValidateAlphanumeric(newValue, entry.LengthFrom, entry.LengthTo);
                    }
                }

                // These side effects run only after the checks above have passed, for every entry
                // type that reaches this method.
                if (prefEntry is SPreferenceEntryAppLicence)
                {
                    // The license server list is replaced by a one-element list holding the
                    // entered value.
                    SmartUtilLicense.SetLicenseServers(new List<string> { newValue });
                }
                else
                {
                    // The switch matches the entry's plain Key, not the page-specific key built
                    // for storage.
                    switch (prefEntry.Key)
                    {
                        case "sendingName":
                        case "sendingPassword":
                            // A changed sending credential forces a fresh login on both the REST
                            // and the SOAP client.
                            SmartUtilWsREST.NewLoginRequired = true;
                            SmartUtilWsSOAP.NewLoginRequired = true;
                            break;
                        case "deviceNo":
                            // The value is applied at once, even an empty string left by an
                            // optional entry.
                            SmartUtil.DeviceNo = newValue;
                            break;
                        case "userName":
                            SmartUtil.UserName = newValue;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                preferenceActivity.ShowError(ex);
                return null;
            }
            return newValue;
        }
    }
}
