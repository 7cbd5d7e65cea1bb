/*
 * Turns a preference entry into the concrete entries that a preference category shows.
 * BuildPreference switches on the entry's runtime type. Connection and authentication entries
 * become a new SPreferenceInterEntry holding fixed, keyed text or checkbox entries. Editing
 * entries are expanded by their own generators through AddVidbMemberVarPref. Composed entries
 * recurse, and any other entry is added unchanged. Every path ends in AddProp, which alone decides
 * whether an entry goes straight into the category or under its inter entry.
 */
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// A collection of small utility methods
    /// </summary>
    public static partial class SmartUtil
    {
        static void BuildPreference(SPreferenceEntry entry, SPreferenceCategory prefCat)
        {
            // Cases are tested from top to bottom, so an entry that matches more than one pattern
            // (for example a specific type that also implements IComposedSPreferenceEntry) is
            // handled only by the first case that matches.
            switch (entry)
            {
                // Builds mode/password pairs in which both members share one Show…Pref flag, so a
                // pair is shown or hidden together. IsVisible is only stored on each entry, so
                // AddProp still places the inter entry in the category even when every flag is
                // false.
                case SPreferenceEntryAuthentication p:
                {
                     // Add SInter
                    var ie = new SPreferenceInterEntry {Title = entry.Title};

                    // Add property preferences to SInter
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefAuthStart", true), Key = "authLoginMode", IsVisible = p.ShowAuthLoginModePref});
                    // This password entry takes the same visibility flag as the mode entry above
                    // it, which keeps the pair consistent.
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefAuthPasswordStart", true), Key = "authLoginPassword", IsVisible = p.ShowAuthLoginModePref});

                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefAuthSettings", true), Key = "authPrefsMode", IsVisible = p.ShowAuthPrefsModePref});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefAuthPasswordSettings", true), Key = "authPrefsPassword", IsVisible = p.ShowAuthPrefsModePref});

                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefAuthUpdate", true), Key = "authUpdateMode", IsVisible = p.ShowAuthUpdateModePref});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefAuthPasswordUpdate", true), Key = "authUpdatePassword", IsVisible = p.ShowAuthUpdateModePref});

                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefAuthExit", true), Key = "authExitMode", IsVisible = p.ShowAuthExitModePref});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefAuthPasswordExit", true), Key = "authExitPassword", IsVisible = p.ShowAuthExitModePref});

                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefAuthDeleteStorageBin", true), Key = "authDeleteStorageBinMode", IsVisible = p.ShowAuthDeleteStorageBinModePref});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefAuthPasswordDeleteStorageBin", true), Key = "authDeleteStorageBinPassword", IsVisible = p.ShowAuthDeleteStorageBinModePref});

                    // Storage-method reentry has only a password entry and no matching mode entry.
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefAuthPasswordStorageMethodReentry", true), Key = "authStorageMethodReentryPassword", IsVisible = p.ShowAuthStorageMethodReentryPref});

                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefAuthDataDeleteMenu", true), Key = "authDataDeleteMenuMode", IsVisible = p.ShowAuthDataDeleteMenuModePref});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefAuthPasswordDataDeleteMenu", true), Key = "authDataDeleteMenuPassword", IsVisible = p.ShowAuthDataDeleteMenuModePref});

                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefAuthDataSendMenu", true), Key = "authDataSendMenuMode", IsVisible = p.ShowAuthDataSendMenuModePref});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefAuthPasswordDataSendMenu", true), Key = "authDataSendMenuPassword", IsVisible = p.ShowAuthDataSendMenuModePref});

                    // The two custom pairs take their titles from the entry's own properties
                    // rather than fixed lang keys, but still pass them through Translate with the
                    // same flag.
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate(p.AuthCustom1Title, true), Key = "authCustom1Mode", IsVisible = p.ShowAuthCustom1ModePref});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate(p.AuthCustom1PasswordTitle, true), Key = "authCustom1Password", IsVisible = p.ShowAuthCustom1ModePref});

                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate(p.AuthCustom2Title, true), Key = "authCustom2Mode", IsVisible = p.ShowAuthCustom2ModePref});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate(p.AuthCustom2PasswordTitle, true), Key = "authCustom2Password", IsVisible = p.ShowAuthCustom2ModePref});

                    break;
                }
                // Same shape as the HTTP case below, but its keys start with "ws" so the two sets
                // are stored separately.
                case SPreferenceEntryWebservice p:
                {
                    // Add SInter
                    var ie = new SPreferenceInterEntry {Title = entry.Title};

                    // Add property preferences to SInter
                    var profile = !string.IsNullOrEmpty(p.BackendSystemProfile) ? p.BackendSystemProfile : "";
                    // When BackendSystemProfile is null or empty the keys have no suffix. With
                    // profile "B" this key becomes "wsIpAddressB", so each profile keeps its own
                    // settings.
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefWebserviceHost", true), Key = "wsIpAddress" + profile});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefWebservicePort", true), Key = "wsPort" + profile});
                    // The cloud name is shown read-only, and only when ShowCloudName is set. Its
                    // title is literal text passed to Translate.
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("Cloud-Name", true), Key = "wsCloudName" + profile, IsEditable = false, IsVisible = p.ShowCloudName});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefWebserviceTimeoutReceive", true), Key = "wsTimeoutReceive" + profile});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefWebserviceTimeoutSend", true), Key = "wsTimeoutSend" + profile});

                    break;
                }
                // The keys get the same profile suffix as the webservice case. This case also adds
                // three database path entries.
                case SPreferenceEntryHttp p:
                {
                    // Add SInter
                    var ie = new SPreferenceInterEntry {Title = entry.Title};

                    // Add property preferences to SInter
                    var profile = !string.IsNullOrEmpty(p.BackendSystemProfile) ? p.BackendSystemProfile : "";
                    // With an empty profile the key is plain "httpIpAddress", and with profile "B"
                    // it is "httpIpAddressB".
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefHttpHost", true), Key = "httpIpAddress" + profile});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefHttpPort", true), Key = "httpPort" + profile});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("Cloud-Name", true), Key = "httpCloudName" + profile, IsEditable = false, IsVisible = p.ShowCloudName});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefHttpTimeout", true), Key = "httpTimeout" + profile});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefHttpMasterdataDatabasePath", true), Key = "httpMasterdataDatabasePath" + profile});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefHttpDataCaptureDatabasePath", true), Key = "httpDataCaptureDatabasePath" + profile});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("lang:prefHttpLanguageDatabasePath", true), Key = "httpLanguageDatabasePath" + profile});

                    break;
                }
                // The discard pattern is used because no property of the entry is needed. Its keys
                // are fixed and carry no profile suffix, so only one FTP setting set exists.
                case SPreferenceEntryFtp _:
                {
                    // Add SInter
                    var ie = new SPreferenceInterEntry {Title = entry.Title};

                    // Add property preferences to SInter
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("FTP Host", true), Key = "ftpIpAddress"});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("FTP Port", true), Key = "ftpPort"});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("FTP Timeout", true), Key = "ftpTimeout"});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("FTP Benutzername", true), Key = "ftpUserName"});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("FTP Passwort", true), Key = "ftpPassword"});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("FTP Aktive Verbindung", true), Key = "ftpUseActiveConnection"});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("FTP Importpfad", true), Key = "ftpServerImportPath"});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("FTP Exportpfad", true), Key = "ftpServerExportPath"});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("FTP Artikelbilderpfad", true), Key = "ftpServerMasterdataImagesPath"});
                    break;
                }
                // Mirrors the FTP case with a smaller set of entries. Its keys start with
                // "bugReport", so these values never overwrite the regular FTP keys.
                case SPreferenceEntryBugReportFtp _:
                {
                    // Add SInter
                    var ie = new SPreferenceInterEntry {Title = entry.Title};


                    // Add property preferences to SInter
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("FTP Host", true), Key = "bugReportFtpIpAddress"});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("FTP Port", true), Key = "bugReportFtpPort"});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("FTP Timeout", true), Key = "bugReportFtpTimeout"});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("FTP Benutzername", true), Key = "bugReportFtpUserName"});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("FTP Passwort", true), Key = "bugReportFtpPassword"});
                    AddProp(prefCat, new SEditTextPreferenceEntry{ParentInterEntry = ie, Title = Translate("FTP Pfad", true), Key = "bugReportFtpServerPath"});
                    break;
                }
                // Titles here are literal text and are not passed to Translate. Each key comes
                // from the entry and depends on CurrentSmartForm.
                case SPreferenceEntrySafeguard p:
                {
                    // Add SInter
                    var ie = new SPreferenceInterEntry {Title = entry.Title};

                    // Every key is resolved against CurrentSmartForm with the same flag, so the
                    // values that get stored depend on which form is current while this runs.
                    var keyEnabled = p.GetEnabledKey(CurrentSmartForm, true);
                    var keyType = p.GetTypeKey(CurrentSmartForm, true);
                    var keyCaption = p.GetCaptionKey(CurrentSmartForm, true);
                    var keyMessage = p.GetMessageKey(CurrentSmartForm, true);
                    var keyMessage2 = p.GetMessage2Key(CurrentSmartForm, true);
                    var keyPassword = p.GetPasswordKey(CurrentSmartForm, true);
                    var keyVibrationDuration = p.GetVibrationDurationKey(CurrentSmartForm, true);

                    // Add property preferences to SInter
                    AddProp(prefCat, new SCheckBoxPreferenceEntry {ParentInterEntry = ie, Title = "Aktiviert", Key = keyEnabled});
                    AddProp(prefCat, new SEditTextPreferenceEntry {ParentInterEntry = ie, Title = "Überschrift", Key = keyCaption});
                    AddProp(prefCat, new SEditTextPreferenceEntry {ParentInterEntry = ie, Title = "Nachricht", Key = keyMessage});
                    AddProp(prefCat, new SEditTextPreferenceEntry {ParentInterEntry = ie, Title = "Nachricht 2", Key = keyMessage2});
                    AddProp(prefCat, new SEditTextPreferenceEntry {ParentInterEntry = ie, Title = "Passwort", Key = keyPassword});
                    AddProp(prefCat, new SEditTextPreferenceEntry {ParentInterEntry = ie, Title = "Vibrationsdauer", Key = keyVibrationDuration});

                    // The type entry is added after the vibration entry, even though its key is
                    // fetched second.
                    AddProp(prefCat, new SEditTextPreferenceEntry {ParentInterEntry = ie, Title = "Art der Absicherung", Key = keyType});

                    break;
                }
                // No inter entry is created in this case or the next three. The generated entries
                // go through AddProp and are grouped only by whatever ParentInterEntry the
                // generator gave them.
                case SPreferenceEntrySDataGridEdit su:
                {
                    AddVidbMemberVarPref(prefCat, su);
                    break;
                }
                case SPreferenceEntryArticleText su:
                {
                    AddVidbMemberVarPref(prefCat, su);
                    break;
                }
                case SPreferenceEntrySControlsEdit su:
                {
                    // Only the controls editor passes ProductManagement. The other editing cases
                    // leave it null, and AddVidbMemberVarPref uses it only for this type.
                    AddVidbMemberVarPref(prefCat, su, su.ProductManagement);
                    break;
                }
                case SPreferenceEntryAdditionalDatagridColumnEdit su:
                {
                    AddVidbMemberVarPref(prefCat, su);
                    break;
                }
                // Each child is built into the same category, and a child that is itself composed
                // recurses again.
                case IComposedSPreferenceEntry composed:
                {
                    composed.GetAllSPreferences().ForEach(x => BuildPreference(x, prefCat));
                    break;
                }
                default:
                    // Plain entries, such as an edit-text or checkbox entry without a special
                    // type, are added as they are. AddProp still honours their own
                    // ParentInterEntry.
                    AddProp(prefCat, entry);
                    break;
            }
        }

        /// <summary>
        /// Adds the entry to the category; an entry with a ParentInterEntry goes into that inter
        /// entry, which joins the category together with its first entry.
        /// </summary>
        static void AddProp(SPreferenceCategory prefCat, SPreferenceEntry entry)
        {
            // The entry's own ParentInterEntry decides where it lands.
            var ie = entry.ParentInterEntry;
            if (ie == null)
            {
                // Only entries without an inter entry get their Category set here; sub-entries are
                // handed to AddSubEntry without it.
                entry.Category = prefCat;
                prefCat.Entries.Add(entry);
                return;
            }

            // The first child of an inter entry adds the inter entry itself to the category, and
            // later children find it present and skip this step. In the authentication case, the
            // first call adds the inter entry and its first sub-entry, and the remaining calls
            // only add sub-entries, so the inter entry appears once.
            if (!prefCat.Entries.Contains(ie))
            {
                ie.Category = prefCat;
                prefCat.Entries.Add(ie);
            }

            // The entry itself is never put in prefCat.Entries when it has an inter entry; it is
            // reachable only through the inter entry.
            ie.AddSubEntry(entry);
        }

        /// <summary>
        /// Adds the preferences that an editing entry generates for the members of its target
        /// (data grid, article text, controls, additional columns).
        /// </summary>
        static void AddVidbMemberVarPref(SPreferenceCategory prefCat, SPreferenceEntry entry, EProductManagement? productManagement = null)
        {
            // Each editor type produces a list of entries. The two category-generating types are
            // flattened with SelectMany, so their category grouping is dropped and all their
            // entries go into prefCat. Any other type is wrapped in a one-item list unchanged.
            var entries = entry switch
            {
                SPreferenceEntrySDataGridEdit e => e.GeneratePreferenceEntries(),
                SPreferenceEntryArticleText e => e.GeneratePreferenceEntries(),
                SPreferenceEntrySControlsEdit e => e.GenerateCategrories(productManagement).SelectMany(x => x.Entries).ToList(),
                SPreferenceEntryAdditionalDatagridColumnEdit e => e.GenerateCategrories().SelectMany(x => x.Entries).ToList(),
                _ => new List<SPreferenceEntry> { entry }
            };

            // Each generated entry goes through AddProp, so entries that share a ParentInterEntry
            // are grouped under it.
            entries.ForEach(x => AddProp(prefCat, x));
        }
    }
}
