/*
 * Fills the current form's preference store with defaults and looks up controls and master-data
 * settings for barcode capture. SetAppPreferenceEntry picks a branch by the concrete
 * preference-entry type. Most branches pass through SetPrefValueByCsSettingsOrConfig, where a
 * CsSetting table row takes precedence over the configured default. Keys that already exist are
 * normally left alone, so calling it again keeps values set earlier. CheckMasterdataMode and
 * CheckUniqueProducts read the barcode control's current input, and CheckMasterdataMode sets the
 * shared CurrentProduct that CheckUniqueProducts later branches on.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        /// <summary>
        /// Writes the default value or values for one preference entry into CurrentSmartForm,
        /// branching on the entry's runtime type. The order of the type checks matters when one
        /// entry type derives from another: the first matching branch wins. Composed entries are
        /// expanded through GetAllSPreferences, and each child is passed back into this method with
        /// the same category. An entry whose type matches no branch writes nothing.
        /// </summary>
        public static void SetAppPreferenceEntry(SPreferenceCategory prefCat, SPreferenceEntry prefEntry)
        {
            // The plain entry branches store the value under this module-qualified key. The
            // authentication, webservice, FTP and decoder branches use their own fixed key names
            // instead.
            string keyWithModule = GeneratePrefEntryKeyForZalraRix(prefEntry.Key, prefCat.PluginId, prefCat.ModuleId, prefEntry.PageId);
            // This flag is passed as overrideExistingKey. When the category or the entry is
            // invisible, the stored value is rewritten from CsSetting or the default even if the
            // key already exists. Visible entries keep any existing value.
            bool hideEntryDueToParent = !prefCat.IsVisible || !prefEntry.IsVisible;
            if (prefEntry is SCheckBoxPreferenceEntry)
            {
                SetPrefValueByCsSettingsOrConfig(keyWithModule, prefEntry, ((SCheckBoxPreferenceEntry)prefEntry).DefaultValue,
                    hideEntryDueToParent);
            }
            else if (prefEntry is SEditTextNumericPreferenceEntry)
            {
                var entry = (SEditTextNumericPreferenceEntry)prefEntry;
                // Placeholders are resolved before parsing, so a default that holds a placeholder
                // is stored with its resolved text.
                string defaultValue = ReplacePlaceholdersWithValues(entry.DefaultValue);
                // With new preferences the value is stored as a double parsed with the current
                // culture: "12.5" becomes 12.5, and unparsable text becomes 0. Otherwise the
                // resolved string is stored unchanged.
                if (UseNewPreferences)
                    SetPrefValueByCsSettingsOrConfig(keyWithModule, prefEntry,
                        double.TryParse(defaultValue, out double doubleValue) ? doubleValue : 0, hideEntryDueToParent);
                else
                    SetPrefValueByCsSettingsOrConfig(keyWithModule, prefEntry, defaultValue, hideEntryDueToParent);
            }
            else if (prefEntry is SEditTextPreferenceEntry)
            {
                var entry = (SEditTextPreferenceEntry)prefEntry;
                string defaultValue = ReplacePlaceholdersWithValues(entry.DefaultValue);
                SetPrefValueByCsSettingsOrConfig(keyWithModule, prefEntry, defaultValue, hideEntryDueToParent);
            }
            else if (prefEntry is SListPreferenceEntry)
            {
                var entry = (SListPreferenceEntry)prefEntry;
                SetPrefValueByCsSettingsOrConfig(keyWithModule, prefEntry, entry.DefaultValue, hideEntryDueToParent);
            }
            else if (prefEntry is SSeekBarPreferenceEntry)
            {
                var entry = (SSeekBarPreferenceEntry)prefEntry;
                SetPrefValueByCsSettingsOrConfig(keyWithModule, prefEntry, entry.DefaultValue, hideEntryDueToParent);
            }
            else if (prefEntry is SPreferenceEntryAuthentication)
            {
                var entry = (SPreferenceEntryAuthentication)prefEntry;

                // The whole authentication group is skipped once authLoginMode exists. Each later
                // call also passes false, so even inside the block only missing keys get written.
                if (CurrentSmartForm.ContainsPrefKey("authLoginMode"))
                    return;

                // Each mode is stored as its enum name string, paired with the matching default
                // password key.
                SetPrefValueByCsSettingsOrConfig("authLoginMode", entry, entry.AuthLoginMode.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("authLoginPassword", entry, entry.DefaultAuthLoginPassword, false);

                SetPrefValueByCsSettingsOrConfig("authPrefsMode", entry, entry.AuthPrefsMode.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("authPrefsPassword", entry, entry.DefaultAuthPrefsPassword, false);

                SetPrefValueByCsSettingsOrConfig("authUpdateMode", entry, entry.AuthUpdateMode.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("authUpdatePassword", entry, entry.DefaultAuthUpdatePassword, false);

                SetPrefValueByCsSettingsOrConfig("authExitMode", entry, entry.AuthExitMode.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("authExitPassword", entry, entry.DefaultAuthExitPassword, false);

                SetPrefValueByCsSettingsOrConfig("authDeleteStorageBinMode", entry, entry.AuthDeleteStorageBinMode.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("authDeleteStorageBinPassword", entry, entry.DefaultAuthDeleteStoragePassword, false);

                // The reentry mode is always stored as Password, whatever the entry holds. Only
                // its password comes from the entry.
                SetPrefValueByCsSettingsOrConfig("authStorageMethodReentryMode", entry, AuthMode.Password.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("authStorageMethodReentryPassword", entry, entry.DefaultStorageMethodReentryPassword, false);

                SetPrefValueByCsSettingsOrConfig("authDataDeleteMenuMode", entry, entry.AuthDataDeleteMenuMode.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("authDataDeleteMenuPassword", entry, entry.DefaultAuthDataDeleteMenuPassword, false);

                SetPrefValueByCsSettingsOrConfig("authDataSendMenuMode", entry, entry.AuthDataSendMenuMode.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("authDataSendMenuPassword", entry, entry.DefaultAuthDataSendMenuPassword, false);

                SetPrefValueByCsSettingsOrConfig("authCustom1Mode", entry, entry.AuthCustom1Mode.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("authCustom1Password", entry, entry.DefaultAuthCustom1Password, false);

                SetPrefValueByCsSettingsOrConfig("authCustom2Mode", entry, entry.AuthCustom2Mode.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("authCustom2Password", entry, entry.DefaultAuthCustom2Password, false);
            }
            else if (prefEntry is SPreferenceEntryWebservice)
            {
                var entry = (SPreferenceEntryWebservice)prefEntry;
                // The backend profile becomes a key suffix, so several backends keep separate
                // settings: a profile "B1" gives "wsIpAddressB1", and an empty profile gives plain
                // "wsIpAddress".
                string backendId = !string.IsNullOrEmpty(entry.BackendSystemProfile) ? entry.BackendSystemProfile : "";

                // The existence of the host key stands for the whole group: if it is present, none
                // of the five webservice keys are written.
                if (CurrentSmartForm.ContainsPrefKey("wsIpAddress" + backendId))
                    return;

                // These values go straight to the form, so no CsSetting row is consulted and no
                // existing key is overwritten.
                CurrentSmartForm.SetPrefValue("wsIpAddress" + backendId, entry.WsHost);
                // Numeric settings are stored as boxed numbers under new preferences and as
                // strings otherwise. The same pattern is used throughout this method.
                CurrentSmartForm.SetPrefValue("wsPort" + backendId, UseNewPreferences ? (object)entry.WsPort : entry.WsPort.ToString());
                CurrentSmartForm.SetPrefValue("wsCloudName" + backendId, entry.WsCloudName);
                CurrentSmartForm.SetPrefValue("wsTimeoutReceive" + backendId, UseNewPreferences ? (object)entry.WsTimeoutReceive : entry.WsTimeoutReceive.ToString());
                CurrentSmartForm.SetPrefValue("wsTimeoutSend" + backendId, UseNewPreferences ? (object)entry.WsTimeoutSend : entry.WsTimeoutSend.ToString());
            }
            else if (prefEntry is SPreferenceEntryHttp)
            {
                var entry = (SPreferenceEntryHttp)prefEntry;
                // Same suffix rule as the webservice branch, keeping each backend profile's HTTP
                // keys apart.
                string backendId = !string.IsNullOrEmpty(entry.BackendSystemProfile) ? entry.BackendSystemProfile : "";

                if (CurrentSmartForm.ContainsPrefKey("httpIpAddress" + backendId))
                    return;

                CurrentSmartForm.SetPrefValue("httpIpAddress" + backendId, entry.HttpHost);
                CurrentSmartForm.SetPrefValue("httpPort" + backendId, UseNewPreferences ? (object)entry.HttpPort : entry.HttpPort.ToString());
                CurrentSmartForm.SetPrefValue("httpCloudName" + backendId, entry.HttpCloudName);
                CurrentSmartForm.SetPrefValue("httpTimeout" + backendId, UseNewPreferences ? (object)entry.HttpTimeout : entry.HttpTimeout.ToString());
            }
            else if (prefEntry is SPreferenceEntryFtp)
            {
                var entry = (SPreferenceEntryFtp)prefEntry;

                // The FTP group is keyed without a profile suffix, so only one set exists. Its
                // presence is detected by the host key alone.
                if (CurrentSmartForm.ContainsPrefKey("ftpIpAddress"))
                    return;

                CurrentSmartForm.SetPrefValue("ftpIpAddress", entry.FtpHost);
                CurrentSmartForm.SetPrefValue("ftpPort", UseNewPreferences ? (object)entry.FtpPort : entry.FtpPort.ToString());
                CurrentSmartForm.SetPrefValue("ftpTimeout", UseNewPreferences ? (object)entry.FtpTimeout : entry.FtpTimeout.ToString());
                CurrentSmartForm.SetPrefValue("ftpUserName", entry.FtpUsername);
                CurrentSmartForm.SetPrefValue("ftpPassword", entry.FtpPassword);
                CurrentSmartForm.SetPrefValue("ftpUseActiveConnection", entry.FtpUseActiveConnection);
                CurrentSmartForm.SetPrefValue("ftpServerImportPath", entry.FtpServerImportPath);
                CurrentSmartForm.SetPrefValue("ftpServerExportPath", entry.FtpServerExportPath);
                CurrentSmartForm.SetPrefValue("ftpServerMasterdataImagesPath", entry.FtpServerMasterdataImagesPath);
            }
            else if (prefEntry is SPreferenceEntryBugReportFtp)
            {
                var entry = (SPreferenceEntryBugReportFtp)prefEntry;

                // The bug-report FTP keys are a separate set with their own presence check,
                // independent of the main FTP group.
                if (CurrentSmartForm.ContainsPrefKey("bugReportFtpIpAddress"))
                    return;

                CurrentSmartForm.SetPrefValue("bugReportFtpIpAddress", entry.FtpHost);
                CurrentSmartForm.SetPrefValue("bugReportFtpPort", UseNewPreferences ? (object)entry.FtpPort : entry.FtpPort.ToString());
                CurrentSmartForm.SetPrefValue("bugReportFtpTimeout", UseNewPreferences ? (object)entry.FtpTimeout : entry.FtpTimeout.ToString());
                CurrentSmartForm.SetPrefValue("bugReportFtpUserName", entry.FtpUsername);
                CurrentSmartForm.SetPrefValue("bugReportFtpPassword", entry.FtpPassword);
                CurrentSmartForm.SetPrefValue("bugReportFtpServerPath", entry.FtpPath);
            }
            else if (prefEntry is SPreferenceEntryDecoderParameter)
            {
                var entry = (SPreferenceEntryDecoderParameter)prefEntry;

                // The decoder keys are global names, not module-qualified. They are written only
                // when missing, but a CsSetting row can still supply the value.
                SetPrefValueByCsSettingsOrConfig("decoderParameterCode128Length1", entry, UseNewPreferences ? (object)entry.Code128Length1 : entry.Code128Length1.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("decoderParameterCode128Length2", entry, UseNewPreferences ? (object)entry.Code128Length2 : entry.Code128Length2.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("decoderParameterCode128Inverted", entry, entry.Code128ColorInverted, false);

                SetPrefValueByCsSettingsOrConfig("decoderParameterCode25Length1", entry, UseNewPreferences ? (object)entry.Code25Length1 : entry.Code25Length1.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("decoderParameterCode25Length2", entry, UseNewPreferences ? (object)entry.Code25Length2 : entry.Code25Length2.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("decoderParameterCode25ColorInverted", entry, entry.Code25ColorInverted, false);

                SetPrefValueByCsSettingsOrConfig("decoderParameterCode39Length1", entry, UseNewPreferences ? (object)entry.Code39Length1 : entry.Code39Length1.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("decoderParameterCode39Length2", entry, UseNewPreferences ? (object)entry.Code39Length2 : entry.Code39Length2.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("decoderParameterCode39ColorInverted", entry, entry.Code39ColorInverted, false);

                SetPrefValueByCsSettingsOrConfig("decoderParameterItfLength1", entry, UseNewPreferences ? (object)entry.ItfLength1 : entry.ItfLength1.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("decoderParameterItfLength2", entry, UseNewPreferences ? (object)entry.ItfLength2 : entry.ItfLength2.ToString(), false);
                SetPrefValueByCsSettingsOrConfig("decoderParameterItfColorInverted", entry, entry.ItfColorInverted, false);

                SetPrefValueByCsSettingsOrConfig("decoderParameterAztecColorInverted", entry, entry.AztecColorInverted, false);

                SetPrefValueByCsSettingsOrConfig("decoderParameterDataMatrixColorInverted", entry, entry.DataMatrixColorInverted, false);

                SetPrefValueByCsSettingsOrConfig("decoderParameterDotcodeColorInverted", entry, entry.DotCodeColorInverted, false);
            }
            else if (prefEntry is SPreferenceEntrySafeguard)
            {
                var entry = (SPreferenceEntrySafeguard)prefEntry;
                // Safeguard key names come from the entry itself, built against the current form.
                // The values follow the usual CsSetting-or-default rule.
                SetPrefValueByCsSettingsOrConfig(entry.GetEnabledKey(CurrentSmartForm, false), entry, entry.Enabled, false);
                SetPrefValueByCsSettingsOrConfig(entry.GetTypeKey(CurrentSmartForm, false), entry, entry.Type, false);
                SetPrefValueByCsSettingsOrConfig(entry.GetMessageKey(CurrentSmartForm, false), entry, entry.Message, false);
                SetPrefValueByCsSettingsOrConfig(entry.GetMessage2Key(CurrentSmartForm, false), entry, entry.Message2, false);
                SetPrefValueByCsSettingsOrConfig(entry.GetPasswordKey(CurrentSmartForm, false), entry, entry.Password, false);
                SetPrefValueByCsSettingsOrConfig(entry.GetVibrationDurationKey(CurrentSmartForm, false), entry,
                    UseNewPreferences ? (object)entry.VibrationDuration : entry.VibrationDuration.ToString(), false);
                SetPrefValueByCsSettingsOrConfig(entry.GetUseMessage2Key(CurrentSmartForm, false), entry, entry.UseMessage2, false);
                SetPrefValueByCsSettingsOrConfig(entry.GetUseMessage2ConditionKey(CurrentSmartForm, false), entry, entry.UseMessage2Condition, false);
            }
            else if (prefEntry is SPreferenceEntryMainMenuNodesEdit)
            {
                var entry = (SPreferenceEntryMainMenuNodesEdit)prefEntry;
                // This entry type writes no values here; its own Init call is the only work done.
                entry.Init();
            }
            else if (prefEntry is IComposedSPreferenceEntry)
            {
                ((IComposedSPreferenceEntry)prefEntry)
                    .GetAllSPreferences()
                    .ForEach(x => SetAppPreferenceEntry(prefCat, x));
            }
        }

        /// <summary>
        /// Stores one preference value. A CsSetting row whose Key equals the web-service form of
        /// the key wins over configValue. Text such as "True" or "false" is stored as a bool, and
        /// any other text as a string, so "42" stays the string "42". Any exception during lookup
        /// or storing is caught, leaving the key unchanged.
        /// </summary>
        private static void SetPrefValueByCsSettingsOrConfig(string key, SPreferenceEntry prefEntry, object configValue, bool overrideExistingKey = false)
        {
            // && binds tighter than ||, so an empty key always returns, and an existing key
            // returns only when overriding is off.
            if (string.IsNullOrEmpty(key) || !overrideExistingKey && CurrentSmartForm.ContainsPrefKey(key))
                return;

            try
            {
                // The lookup key combines the preference key with the category's plugin and module
                // and the entry's page, so the same key in two modules maps to different CsSetting
                // rows.
                string webServiceKey = SmartUtil.GeneratePrefEntryKeyForWebService(key, prefEntry.Category.PluginId, prefEntry.Category?.ModuleId, prefEntry.PageId);
                // Quotes in the key are doubled inside the filter literal. When the table does not
                // exist, or no row matches, value stays null.
                string value = DataAccess.TableExists(typeof(CsSetting))
                        ? DataAccess.Get<CsSetting>("Key = '" + webServiceKey?.Replace("'", "''") + "'")?.Value
                        : null;

                // A null value means no stored setting, so the configured default is used as
                // passed in, typed or string.
                if (value == null)
                {
                    CurrentSmartForm.SetPrefValue(key, configValue);
                }
                else if (bool.TryParse(value, out bool result))
                {
                    CurrentSmartForm.SetPrefValue(key, result);
                }
                else
                {
                    CurrentSmartForm.SetPrefValue(key, value);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Expands bare language codes in the language and userLanguage preferences to full culture
        /// names. The two settings are handled independently.
        /// </summary>
        private static void RepairLanguageCodeInSettings()
        {
            string language = CurrentSmartForm.GetPrefValue("language", "");
            // Empty values and values that already contain a hyphen (such as "de-AT") are left
            // untouched. A bare code missing from the list, for example "it", is written back
            // unchanged.
            if (language != "" && !language.Contains("-"))
            {
                switch (language)
                {
                    // Bosnian and Serbian map to their Latin-script cultures; English maps to the
                    // United Kingdom culture.
                    case "bg": language = "bg-BG"; break;
                    case "bs": language = "bs-Latn-BA"; break;
                    case "cs": language = "cs-CZ"; break;
                    case "de": language = "de-DE"; break;
                    case "en": language = "en-GB"; break;
                    case "es": language = "es-ES"; break;
                    case "fr": language = "fr-FR"; break;
                    case "hr": language = "hr-HR"; break;
                    case "hu": language = "hu-HU"; break;
                    case "mk": language = "mk-MK"; break;
                    case "nl": language = "nl-NL"; break;
                    case "pl": language = "pl-PL"; break;
                    case "ro": language = "ro-RO"; break;
                    case "ru": language = "ru-RU"; break;
                    case "sk": language = "sk-SK"; break;
                    case "sl": language = "sl-SI"; break;
                    case "sr": language = "sr-Latn-RS"; break;
                    case "uk": language = "uk-UA"; break;
                }

                // The value is written back even when no case matched, which stores the same text
                // again.
                CurrentSmartForm.SetPrefValue("language", language);
            }

            // Same expansion for the per-user language: "en" becomes "en-GB" and "en-US" is kept.
            string userLanguage = CurrentSmartForm.GetPrefValue("userLanguage", "");
            if (userLanguage != "" && !userLanguage.Contains("-"))
            {
                switch (userLanguage)
                {
                    case "bg": userLanguage = "bg-BG"; break;
                    case "bs": userLanguage = "bs-Latn-BA"; break;
                    case "cs": userLanguage = "cs-CZ"; break;
                    case "de": userLanguage = "de-DE"; break;
                    case "en": userLanguage = "en-GB"; break;
                    case "es": userLanguage = "es-ES"; break;
                    case "fr": userLanguage = "fr-FR"; break;
                    case "hr": userLanguage = "hr-HR"; break;
                    case "hu": userLanguage = "hu-HU"; break;
                    case "mk": userLanguage = "mk-MK"; break;
                    case "nl": userLanguage = "nl-NL"; break;
                    case "pl": userLanguage = "pl-PL"; break;
                    case "ro": userLanguage = "ro-RO"; break;
                    case "ru": userLanguage = "ru-RU"; break;
                    case "sk": userLanguage = "sk-SK"; break;
                    case "sl": userLanguage = "sl-SI"; break;
                    case "sr": userLanguage = "sr-Latn-RS"; break;
                    case "uk": userLanguage = "uk-UA"; break;
                }

                CurrentSmartForm.SetPrefValue("userLanguage", userLanguage);
            }
        }

        /// <summary>
        /// Returns the first control with the given id, or null when there is no current manager or
        /// no match.
        /// </summary>
        public static SControl GetSControlById(int id)
        {
            return CurrentScm?.SControls.FirstOrDefault(x => x.Id == id);
        }

        public static SControlIO GetSControlIOById(int id)
        {
            // Filtering by type comes before the id match, so a control with this id but a
            // different type yields null.
            return CurrentScm?.SControls.OfType<SControlIO>().FirstOrDefault(x => x.Id == id);
        }

        public static SControlNumeric GetSControlNumericById(int id)
        {
            return CurrentScm?.SControls.OfType<SControlNumeric>().FirstOrDefault(x => x.Id == id);
        }

        public static bool ShowSelectLanguageIconInMainMenu()
        {
            // Without a matching preference entry, the project configuration decides. Otherwise
            // the value stored for the current page is used, falling back to the entry's default.
            var prefEntry = FindPreferenceEntry<SPreferenceEntryShowSelectLanguageIconInMainMenu>();
            return prefEntry == null
                ? ProjectConfig.ShowSelectLanguageIconInMainMenu
                : CurrentSmartForm.GetPrefValueForCurrentPage(prefEntry.Key, prefEntry.DefaultValue);
        }

        public static bool UseCsProducts()
        {
            // Without a master-data preference entry, the current control manager's own setting
            // decides. CurrentScm is dereferenced here without a null check.
            var prefEntry = FindPreferenceEntry<SPreferenceEntryMasterdataUse>();
            return prefEntry == null
                ? CurrentScm.UseCsProducts
                : CurrentSmartForm.GetPrefValueForCurrentPage(prefEntry.Key, prefEntry.DefaultValue);
        }

        /// <summary>
        /// Decides whether capture can continue for the scanned barcode when no product is loaded.
        /// Returns false to block, or throws when throwException is set. On every path that reaches
        /// the end it creates a new CurrentProduct from the barcode input, which later checks read.
        /// </summary>
        public static async Task<bool> CheckMasterdataMode(SControlManager scm, Type itemType, bool throwException = true)
        {
            // Nothing is checked when there is no active barcode control, when the plugin is the
            // base master-data module itself, or when a product is already set. Any of these
            // returns true.
            if (scm.BarcodeSControl == null || !scm.BarcodeSControl.IsCurrentlyActivated() || scm.PluginConfig.ModuleName.Equals("de.seldanix.basemasterdata") || CurrentProduct != null)
                return true;

            if (UseCsProducts())
            {
                // Mandatory is the default when the page has no stored mode.
                var masterdataMode = CurrentSmartForm.GetPrefValueForCurrentPage("masterdataMode", EMasterdataMode.Mandatory);
                switch (masterdataMode)
                {
                    case EMasterdataMode.Foundling:
                        // An article that was already accepted skips the question and goes
                        // straight to creating the product.
                        if (scm.BarcodeSControl.CheckIfArticleIsAlreadyAccepted &&
                            IsArticleAlreadyAccepted(itemType, scm.BarcodeSControl))
                        {
                            break;
                        }
                        var result = await CurrentSmartForm.ShowImportantQuestionDialog(
                            string.Format(Translate("lang:questionArticleNotFoundCaptureAnyway"), scm.BarcodeSControl.CurrentInput),
                            "lang:question");
                        // Only an explicit No blocks capture. Any other dialog result continues
                        // and creates the product.
                        if (result == EMessageBoxResult.No)
                            return false;
                        break;
                    case EMasterdataMode.Mandatory:
                        // Mandatory mode always returns false. The error is raised only when the
                        // barcode control asks for it, and then it is either thrown or shown in a
                        // dialog.
                        if (scm.BarcodeSControl.ShowArticleNotFoundError)
                        {
                            string message = string.Format(Translate("lang:errorArticleWithBarcodeNotFound"),
                                scm.BarcodeSControl.CurrentInput);
                            if (throwException)
                                throw new ZalraRixException(message);

                            await CurrentSmartForm.ShowError(message);
                        }

                        return false;
                }
            }

            // Reached when master data is not used, after a Foundling capture, or for any mode
            // value that matches neither case. The new product of DataAccess.CsProductType gets
            // the raw input as both article number and EAN.
            CurrentProduct = (BaseCsProduct)SmartHelper.GetNewInstanceOfType(DataAccess.CsProductType);
            CurrentProduct.ArticleNo = scm.BarcodeSControl.CurrentInput;
            CurrentProduct.Ean = scm.BarcodeSControl.CurrentInput;

            return true;
        }

        /// <summary>
        /// Either returns true or throws ZalraRixException when a non-deleted row of itemType
        /// already holds the scanned code. It never returns false.
        /// </summary>
        public static bool CheckUniqueProducts(Type itemType, int? moduleId)
        {
            var mode = CurrentSmartForm.GetPrefValueForCurrentPage("uniqueProductsMode",
                EUniqueProducts.Disabled);
            // With the default Disabled mode, no active barcode control, or the base master-data
            // module, no query is run.
            if (mode == EUniqueProducts.Disabled || CurrentScm.BarcodeSControl == null ||
                !CurrentScm.BarcodeSControl.IsCurrentlyActivated() ||
                CurrentPluginConfig.ModuleName.Equals("de.seldanix.basemasterdata"))
                return true;

            var mappingTable = new MappingTable(itemType);
            // Only rows whose deleted column is NULL or 0 count. For module 5 the query so far
            // reads "(Deleted IS NULL OR Deleted = 0) AND moduleId = 5 AND ", using the mapped
            // column name.
            string query = "(" + mappingTable.Deleted + " IS NULL OR " + mappingTable.Deleted + " = 0) AND ";
            // A module id that is null or not positive adds no module filter.
            if (moduleId != null && moduleId > 0)
                query += $"moduleId = {moduleId} AND ";

            // Single quotes in the input are doubled for the SQL literal. A null input
            // concatenates as an empty string, so the query compares against ''.
            string input = CurrentScm.BarcodeSControl.CurrentInput?.Replace("'", "''");
            // With a product loaded from master data the input is matched against the columns
            // chosen by the mode. ArticleNumbersAndEans matches either column.
            if (UseCsProducts() && CurrentProduct != null)
            {
                switch (mode)
                {
                    case EUniqueProducts.ArticleNumbers:
                        query += mappingTable.ArticleNo + " = '" + input + "'";
                        break;
                    case EUniqueProducts.Eans:
                        query += mappingTable.Gtin + " = '" + input + "'";
                        break;
                    case EUniqueProducts.ArticleNumbersAndEans:
                        query += "(" + mappingTable.ArticleNo + " = '" + input + "' OR " + mappingTable.Gtin + " = '" + input + "')";
                        break;
                }
            }
            else
            {
                // The barcode counts as a GTIN when its type name starts with "EAN", so both EAN
                // lengths qualify.
                bool barcodeIsGtin = CurrentScm.BarcodeSControl.CurrentBarcodeType.ToString().StartsWith("EAN");
                // When the barcode kind does not match the mode, for example a non-EAN barcode in
                // Eans mode, no check is made and true is returned.
                if ((barcodeIsGtin && mode == EUniqueProducts.ArticleNumbers) ||
                    (!barcodeIsGtin && mode == EUniqueProducts.Eans))
                {
                    return true;
                }

                // Only the column matching the barcode kind is compared: GTIN for EAN barcodes,
                // article number otherwise.
                query += barcodeIsGtin ? mappingTable.Gtin : mappingTable.ArticleNo;
                query += " = '" + input + "'";
            }

            // Any match throws, which aborts the caller's capture; the exception message is a
            // fixed German text.
            if (DataAccess.Exists(itemType, query))
                throw new ZalraRixException("Artikel bereits erfasst!");

            return true;
        }
    }
}
