using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.PopupMenu;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using ICSharpCode.SharpZipLib.Tar;
using Plugin.LatestVersion;
using Xamarin.Essentials;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// Utility class to provide basic smart functionality
    /// </summary>
    public static partial class SmartUtil
    {

        /// <summary>
        /// Validates all auto-completes of a bound smart ssmart form control
        /// </summary>
        /// <param name="scIO">The bound smart ssmart form control</param>
        /// <returns>True if the input passed all validations, otherwise false</returns>
        public static bool ValidateAutoComplete(SControlIO scIO)
        {
            // A control that is already validated is skipped, and this returns true without
            // touching CurrentProduct or the mirrored controls.
            if (scIO.AutoCompleteValidated || !scIO.UseAutoComplete)
            {
                return true;
            }

            // Input counts as valid only if it is non-empty and either an item was picked from the
            // list or the typed text resolves to an item.
            bool validated = scIO.CurrentInput != "" && (scIO.AutoCompleteSelectedItem != null || AutoCompleteHelper.ValidateAutoCompleteByCurrentInput(scIO));

            if (validated)
            {
                // Only the barcode control drives CurrentProduct, and only when the selected item
                // is a BaseCsProduct. A valid selection of another type leaves the previous
                // product unchanged.
                if (scIO == scIO.Scm.BarcodeSControl)
                {
                    BaseCsProduct foundProduct = scIO.AutoCompleteSelectedItem as BaseCsProduct;
                    if (foundProduct != null)
                    {
                        CurrentProduct = foundProduct;
                    }
                }

                MirrorAutoComplete(scIO);
            }
            else
            {
                // On failed validation the barcode control clears CurrentProduct, and the
                // selection is cleared and mirrored, so stale values never remain linked.
                if (scIO == scIO.Scm.BarcodeSControl)
                {
                    CurrentProduct = null;
                }
                scIO.AutoCompleteSelectedItem = null;
                MirrorAutoComplete(scIO);

                if (scIO.IsAutoCompleteValidationMandatory)
                {
                    // A mandatory check still passes for an optional control left empty. Any
                    // non-empty invalid input on a mandatory control fails and leaves
                    // AutoCompleteValidated unset, so the check runs again next time.
                    if (!scIO.IsOptional || scIO.CurrentInput != "")
                    {
                        return false;
                    }
                }
            }

            scIO.AutoCompleteValidated = true;
            return true;
        }

        /// <summary>
        /// Generates the error message for a number outside of the allowed range
        /// </summary>
        /// <param name="floatAllowed">True if decimal numbers are allowed</param>
        /// <param name="numericFormat">The numeric format of decimal numbers</param>
        /// <param name="minOperator">The operator of the lower limit</param>
        /// <param name="min">The lower limit</param>
        /// <param name="maxOperator">The operator of the upper limit</param>
        /// <param name="max">The upper limit</param>
        /// <returns>The translated error message</returns>
        private static string GetNumberOutOfRangeMessage(bool floatAllowed, string numericFormat, Enums.EOperator minOperator, double min, Enums.EOperator maxOperator, double max)
        {
            if (String.IsNullOrEmpty(numericFormat))
            {
                numericFormat = "0.00";
            }

            string minText;
            string maxText;
            if (floatAllowed)
            {
                minText = min.ToString(numericFormat);
                // Upper limits of 10,000,000 and above are shown in exponential notation. For
                // example, 1e+08 renders as "1.000000e+008" instead of a long digit string. The
                // lower limit is always formatted plainly.
                maxText = String.Format(max < 1e+07 ? "{0:" + numericFormat + "}" : "{0:e}", max);
            }
            else
            {
                minText = String.Format("{0}", min);
                maxText = String.Format(max < 1e+07 ? "{0}" : "{0:e}", max);
            }

            // Only Smaller and SmallerEquals count as an upper bound. Any other max operator drops
            // the max from the message when a min operator applies.
            bool hasUpperLimit = maxOperator == Enums.EOperator.Smaller || maxOperator == Enums.EOperator.SmallerEquals;

            if (minOperator == Enums.EOperator.Bigger)
            {
                return hasUpperLimit
                    ? String.Format(Translate("lang:errorNumberOutOfRange", false), minText, maxText)
                    : String.Format(Translate("lang:errorNumberOutOfRangeMin", false), minText);
            }

            if (minOperator == Enums.EOperator.BiggerEquals)
            {
                return hasUpperLimit
                    ? String.Format(Translate("lang:errorNumberOutOfRange", false), minText, maxText)
                    : String.Format(Translate("lang:errorNumberOutOfRangeMinEqual", false), minText);
            }

            // This is reached when there is no lower-bound operator. Any max operator other than
            // SmallerEquals uses the exclusive "Max" text.
            return maxOperator == Enums.EOperator.SmallerEquals
                ? String.Format(Translate("lang:errorNumberOutOfRangeMaxEqual", false), maxText)
                : String.Format(Translate("lang:errorNumberOutOfRangeMax", false), maxText);
        }

        /// <summary>
        /// Generates the standard popup menu info entry
        /// </summary>
        public static SPopupMenuEntry GenerateStandardInfoPopupMenuEntry()
        {
            return GenerateStandardInfoPopupMenuEntry(1, 1);
        }

        /// <summary>
        /// Generates the standard popup menu info entry
        /// </summary>
        /// <param name="id">The menu id</param>
        /// <param name="position">The menu entry position</param>
        public static SPopupMenuEntry GenerateStandardInfoPopupMenuEntry(int id, int position)
        {
            SPopupMenuEntry ret = new SPopupMenuEntry { Id = id, Position = position, Title = "lang:popupInfo", ButtonImage = Enums.SButtonImage.IMAGE_ICON_POPUP_INFO };
            // Sub-entry ids are id+1 to id+4. The default overload's id 1 therefore occupies ids 1
            // to 5, and other menu entries must avoid that range.
            ret.AddSubEntry(new PopupMenu.PopupMenuClock { Id = id + 1, Position = 1 });
            ret.AddSubEntry(new PopupMenu.PopupMenuBattery { Id = id + 2, Position = 2 });
            ret.AddSubEntry(new PopupMenu.PopupMenuAppVersion { Id = id + 3, Position = 3 });
            ret.AddSubEntry(new PopupMenu.PopupMenuWifiSignalStrength { Id = id + 4, Position = 4 });

            return ret;
        }

        /// <summary>
        /// Returns true if serial-numbers are defined
        /// </summary>
        public static bool IsSerialNoDefined(SDataClass ob)
        {
            // Products use their own flag. Stock transfer order items count as serial-managed when
            // a serial number is actually filled in. Every other class reads the mapped
            // "SerialNoDefined" value, where null counts as false.
            return ob != null && (ob is CsProduct product ? product.SerialNumber == true :
                !(ob is Data.CsStockTransferOrderItem item) ? ob.GetMapped<bool?>("SerialNoDefined") == true :
                !String.IsNullOrEmpty((item.GetMapped("SerialNo") ?? "").ToString()));
        }

        /// <summary>
        /// Returns true if batch is defined
        /// </summary>
        public static bool IsBatchDefined(SDataClass ob)
        {
            // This follows the same rules as IsSerialNoDefined, using the batch flag, the
            // filled-in "Batch" value, or the mapped "BatchDefined" value.
            return ob != null && (ob is CsProduct product ? product.BatchManagement == true :
                !(ob is Data.CsStockTransferOrderItem item) ? ob.GetMapped<bool?>("BatchDefined") == true :
                !String.IsNullOrEmpty((item.GetMapped("Batch") ?? "").ToString()));
        }

        /// <summary>
        /// Application specific initializations
        /// </summary>
        /// <param name="stopwatch">The start time</param>
        /// <param name="root">The application root</param>
        /// <param name="appIdentifier">The application identifier</param>
        public static async Task InitApp(System.Diagnostics.Stopwatch stopwatch, string root, string appIdentifier)
        {
            try
            {
                // The SQLite provider must be initialised before any database is opened further
                // down.
                SQLitePCL.Batteries_V2.Init();
                
                // Create all needed directories
                CreateCoreDirectories(root, appIdentifier);

                // Initialize Logger
                LogUtil.SetupLoggers();

                // The developer log level must be an exact ELogMode name, or Enum.Parse throws and
                // aborts start-up. It is applied after SetupLoggers so that it overrides the
                // default level.
                String devModeLogLevel = CurrentSmartForm.GetPrefValue("developerModeLogLevel", "");
                if (!String.IsNullOrEmpty(devModeLogLevel))
                {
                    LogUtil.SetLogLevel((Enums.ELogMode)Enum.Parse(typeof(Enums.ELogMode), devModeLogLevel));
                }

                LogUtil.WriteDebugToLog($"Create Core directories: {stopwatch.ElapsedMilliseconds}ms");
                stopwatch.Restart();

                // Load ProjectConfig from script
                if (ProjectConfig == null)
                {
                    // Without an activation code, the config comes from bundled assets. With one,
                    // the file already on disk is used as it stands.
                    if (String.IsNullOrEmpty(CurrentSmartForm.GetPrefValue("activationCode", "")))
                    {
                        String projectConfigFilePath = GetProjectConfigFileName();
                        try
                        {
                            CreateProjectConfigFileFromAssets(projectConfigFilePath, false);
                            ProjectConfig = DeserializeProjectConfig();
                        }
                        catch (Exception ex)
                        {
                            // If this happens the ProjectConfig file was maybe not deleted on the last app reset in CloseProject().
                            LogUtil.WriteWarningToLog(ex, "CreateProjectConfigFileFromAssets. Now second try.");
                            // The retry forces an overwrite, replacing any leftover file that made
                            // the first attempt fail.
                            CreateProjectConfigFileFromAssets(projectConfigFilePath, true);
                            ProjectConfig = DeserializeProjectConfig();
                        }
                    }
                    else
                    {
                       ProjectConfig = DeserializeProjectConfig();
                    }
                }

                LogUtil.WriteDebugToLog($"Deserialize ProjectConfig: {stopwatch.ElapsedMilliseconds}ms");
                stopwatch.Restart();
                // .Result blocks the calling thread until the device id is available.
                DeviceId = CurrentSmartForm.GetDeviceId().Result;

                SmartUtilLicense.LicenseDevice = CurrentSmartForm.GetLicenceDevice();
                if (SmartUtilLicense.LicenseDevice != null)
                {
                    LogUtil.WriteInfoToLog("App version: " + SmartUtilLicense.LicenseDevice.AppVersion);
                    if (!String.IsNullOrEmpty(ProjectConfig.ConfigVersion))
                    {
                        LogUtil.WriteInfoToLog("Config version: " + ProjectConfig.ConfigVersion);
                    }

                    LogUtil.WriteInfoToLog("OS version: " + SmartUtilLicense.LicenseDevice.OsVersion);
                    LogUtil.WriteInfoToLog("Firmware: " + SmartUtilLicense.LicenseDevice.BuildVersion);
                    LogUtil.WriteInfoToLog("Manufacturer/Model: " + SmartUtilLicense.LicenseDevice.Manufacturer + " / " + SmartUtilLicense.LicenseDevice.Model);
                    LogUtil.WriteInfoToLog("DeviceID: " + SmartUtilLicense.LicenseDevice.Uid);
                    LogUtil.WriteInfoToLog("DeviceSerialNo: " + SmartUtilLicense.LicenseDevice.Serial);
                }
                
                // Bundled databases and files are copied only when no activation code is set. Each
                // copy passes false, so existing files are kept.
                if (String.IsNullOrEmpty(CurrentSmartForm.GetPrefValue("activationCode", "")))
                {
                    // Create language database
                    CreateDefaultLanguageDatabase(false);
                    CreateProjectLanguageDatabase(false);

                    // Load masterdata database from assets
                    CreateMasterdataFileFromAssets(false);

                    // Load datacapture database from assets
                    CreateDataCaptureFileFromAssets(false);

                    // Load custom resources
                    CreateResourcesFileFromAssets(false);

                    // Load import files
                    CreateImportFileFromAssets();

                    LogUtil.WriteDebugToLog($"Load ProjectConfig and other assets: {stopwatch.ElapsedMilliseconds}ms");
                    stopwatch.Restart();
                }

                // The base module is always added, so it gets directories even when the config
                // does not list it.
                if (ProjectConfig.PluginConfigs.Exists(x => x.ModuleName.Equals("de.seldanix.basemasterdata")) == false)
                {
                    ProjectConfig.PluginConfigs.Add(new SmartPluginConfig { ModuleName = "de.seldanix.basemasterdata" });
                }

                foreach (SmartPluginConfig scPluginConfig in ProjectConfig.PluginConfigs)
                {
                    CreateModuleDirectories(scPluginConfig);
                }

                LogUtil.WriteDebugToLog($"Create module directories: {stopwatch.ElapsedMilliseconds}ms");
                stopwatch.Restart();

                // Open Databases
                InitDatabases();

                LogUtil.WriteDebugToLog($"Init databases: {stopwatch.ElapsedMilliseconds}ms");
                stopwatch.Restart();

                // Restore Preferences
                InitAppPreferences();

                LogUtil.WriteDebugToLog($"Init preferences: {stopwatch.ElapsedMilliseconds}ms");
                stopwatch.Restart();

                // Load Licenses
                SmartUtilLicense.InitLicenseRegistry();

                // The licence registry must exist before an imported archive is applied to it.
                var licensesTarGzFile = Path.Combine(CoreConfigPath, "licenses.tar.gz");
                // Normally licenses are made active with a FileObserver in the Start Activity in the DeviceMonitorApp
                // If a License File has been imported manually after an app reset it has to be applied manually to licenses file
                if (File.Exists(licensesTarGzFile))
                {
                    SmartUtilLicense.LicenseDeviceOfflineByFile(licensesTarGzFile);
                }

                SmartUtilLicense.WriteLicenseInformationToLog();

                // This runs on every start-up, so update downloads from an earlier run never
                // persist.
                ClearUpdateFiles();

                LogUtil.WriteInfoToLog("Project name: " + Translate(ProjectConfig.AppTitle1, false) + " " + Translate(ProjectConfig.AppTitle2, false));



                LogUtil.WriteDebugToLog($"Init license registry and clean up update folder: {stopwatch.ElapsedMilliseconds}ms");

                // Start startup action lists
                if (ProjectConfig.AppInitializedActionListId > 0)
                {
                    // Startup action lists run only after databases, preferences and licences are
                    // ready. The id must be positive.
                    await CurrentSmartForm.PerformActionList((int)ProjectConfig.AppInitializedActionListId, "AppInitialized", true);
                }

				if (ProjectConfig.IgnoreSourceAppInitialized == false)
				{
                    CurrentSmartForm.AppInitialized?.Invoke(CurrentSmartForm, null);
                }

                if (SmartUtilLicense.LicenseDevice != null)
                {
                    CurrentSmartForm.SetPrefValue("currentAppVersion", SmartUtilLicense.LicenseDevice.AppVersion);
                }

                // Both version preferences are written last, so they change only after a start-up
                // that got this far without an exception.
                CurrentSmartForm.SetPrefValue("currentAssemblyVersion", Assembly.GetExecutingAssembly().GetName().Version.ToString());

                stopwatch.Restart();
            }
            catch (Exception ex)
            {
                // Every start-up failure reaches callers as a single ZalraRixException, with
                // the cause kept as the inner exception.
                throw new ZalraRixException("The app could not be started!", ex);
            }
        }

        /// <summary>
        /// Open all databases and create tables
        /// </summary>
        public static void InitDatabases()
        {
            try
            {
                DataAccess.Open(Enums.EDatabase.Masterdata);
                DataAccess.Open(Enums.EDatabase.DataCapture);
                DataAccess.Open(Enums.EDatabase.LanguageCore);
                DataAccess.Open(Enums.EDatabase.LanguageProject);

                // Transactions to prevent multiple unnecessary commits to the database due to multiple created tables - improves the start performance of the app significantly
                DataAccess.BeginTransaction(Enums.EDatabase.Masterdata);
                DataAccess.BeginTransaction(Enums.EDatabase.DataCapture);
                DataAccess.BeginTransaction(Enums.EDatabase.LanguageCore);
                DataAccess.BeginTransaction(Enums.EDatabase.LanguageProject);

                InitDatabaseTables();
                CleanUpEmptyCapturesAndItems();
                CleanUpUnassignedImages();
                CleanUpAttachments();
                CleanUpIArchiveables();

                DataAccess.CommitTransaction(Enums.EDatabase.Masterdata);
                DataAccess.CommitTransaction(Enums.EDatabase.DataCapture);
                DataAccess.CommitTransaction(Enums.EDatabase.LanguageCore);
                DataAccess.CommitTransaction(Enums.EDatabase.LanguageProject);
            }
            catch (Exception)
            {
                // Each rollback is guarded and its own errors are swallowed, so one failed
                // rollback does not stop the others or hide the original exception rethrown below.
                if (DataAccess.IsInTransaction(Enums.EDatabase.Masterdata))
                {
                    try { DataAccess.RollbackTransaction(Enums.EDatabase.Masterdata); } catch { }
                }
                if (DataAccess.IsInTransaction(Enums.EDatabase.DataCapture))
                {
                    try { DataAccess.RollbackTransaction(Enums.EDatabase.DataCapture); } catch { }
                }
                if (DataAccess.IsInTransaction(Enums.EDatabase.LanguageCore))
                {
                    try { DataAccess.RollbackTransaction(Enums.EDatabase.LanguageCore); } catch { }
                }
                if (DataAccess.IsInTransaction(Enums.EDatabase.LanguageProject))
                {
                    try { DataAccess.RollbackTransaction(Enums.EDatabase.LanguageProject); } catch { }
                }
                throw;
            }
        }

        /// <summary>
        /// Reset datacapture file from assets and clear saved module datacapture images
        /// </summary>
        public static void ResetDataCaptureFileFromAssets()
        {
            // Only non-base modules lose their saved images, since their captures are reset with
            // the database.
            foreach (SmartPluginConfig scPluginConfig in ProjectConfig.PluginConfigs.Where(x => x.ModuleName != "de.seldanix.basemasterdata"))
            {
                if (Directory.Exists(scPluginConfig.ModulePath + "/images"))
                {
                    foreach (FileInfo file in new DirectoryInfo(scPluginConfig.ModulePath + "/images").GetFiles())
                    {
                        file.Delete();
                    }
                }
            }

            // The database is closed before the asset copy overwrites its file, and reopened and
            // given tables afterwards.
            DataAccess.Close(Enums.EDatabase.DataCapture);
            CreateDataCaptureFileFromAssets(true);
            DataAccess.Open(Enums.EDatabase.DataCapture);
            InitDataCaptureTables();
        }

        /// <summary>
        /// Create a language file from assets
        /// </summary>
        /// <param name="langCode">The two letter iso language code</param>
        /// <param name="forceCreate">True if existing files should be forced to be overwritten</param>
        public static void CreateDefaultLanguageFile(string langCode, bool forceCreate)
        {
            // An empty language code gives the neutral files "Language.resx" and
            // "Language.resources".
            string languageFile = "Language" + (!String.IsNullOrEmpty(langCode) ? "." + langCode : "") + ".resx";
            string languageResourceFile = "Language" + (!String.IsNullOrEmpty(langCode) ? "." + langCode : "") + ".resources";

            // Files are copied only when both the .resx and the .resources file are bundled, so a
            // language never ends up half-installed.
            if (CurrentSmartForm.GetAssetList("").Contains(languageFile) && CurrentSmartForm.GetAssetList("").Contains(languageResourceFile))
            {
                using (Stream inputStream = CurrentSmartForm.GetAssetStream(languageFile))
                {
                    CreateFileFromStream(MasterDataPluginDir + "/lang/" + languageFile, inputStream, forceCreate, true);
                }

                using (Stream inputStream = CurrentSmartForm.GetAssetStream(languageResourceFile))
                {
                    CreateFileFromStream(MasterDataPluginDir + "/lang/" + languageResourceFile, inputStream, forceCreate, true);
                }
            }
        }

        /// <summary>
        /// Create language files from assets
        /// </summary>
        /// <param name="forceCreate">True if existing databases should be forced to be overwritten</param>
        public static void CreateDefaultLanguageFiles(bool forceCreate)
        {
            // The empty entry installs the neutral default language files.
            string[] langCodes = new[] { "", "bg-BG", "cs-CZ", "en-GB", "fr-FR", "es-ES", "hu-HU", "nl-NL", "pl-PL", "ro-RO", "ru-RU", "sk-SK", "uk-UA" };
            foreach (string langCode in langCodes)
            {
                CreateDefaultLanguageFile(langCode, forceCreate);
            }
        }

        /// <summary>
        /// Create core language database from assets
        /// </summary>
        /// <param name="forceCreate">True if existing databases should be forced to be overwritten</param>
        public static void CreateDefaultLanguageDatabase(bool forceCreate)
        {
            var assembly = Assembly.GetExecutingAssembly();
            // The core language database is an embedded resource named after the assembly, not an
            // app asset.
            using (Stream inputStream = assembly.GetManifestResourceStream($"{assembly.GetName().Name}.corelanguage.db"))
            {
                CreateFileFromStream(DataAccess.LanguageCoreDbFilePath, inputStream, forceCreate, true);
            }
        }

        /// <summary>
        /// Create project language database from assets
        /// </summary>
        /// <param name="forceCreate">True if existing databases should be forced to be overwritten</param>
        public static void CreateProjectLanguageDatabase(bool forceCreate)
        {
            if (!CurrentSmartForm.GetAssetList("").Contains("language.db"))
            {
                return;
            }

            using (var inputStream = CurrentSmartForm.GetAssetStream("language.db"))
            {
                CreateFileFromStream(CoreDatabasesDir + "/language.db", inputStream, forceCreate, true);
            }
        }

        /// <summary>
        /// Create mdeconfig file from assets
        /// </summary>
        /// <param name="fileName">The filename of the config file</param>
        /// <param name="forceCreate">True if existing databases should be forced to be overwritten</param>
        public static void CreateProjectConfigFileFromAssets(String fileName, bool forceCreate)
        {
            if (!CurrentSmartForm.GetAssetList("").Contains(fileName))
            {
                return;
            }
            using (Stream inputStream = CurrentSmartForm.GetAssetStream(fileName))
            {
                CreateFileFromStream(MasterDataPluginDir + "/config/" + fileName, inputStream, forceCreate, true);
            }
        }

        /// <summary>
        /// Create custom resource files from assets
        /// </summary>
        /// <param name="forceCreate">True if existing files should be forced to be overwritten</param>
        public static void CreateResourcesFileFromAssets(bool forceCreate)
        {
            // The asset list is fetched twice, once for the empty check and once for the loop.
            if (CurrentSmartForm.GetAssetList("resources/images").Count == 0)
            {
                return;
            }

            foreach (String resource in CurrentSmartForm.GetAssetList("resources/images"))
            {
                using (Stream inputStream = CurrentSmartForm.GetAssetStream("resources/images/" + resource))
                {
                    CreateFileFromStream(CorePluginDir + "/resources/images/" + resource, inputStream, forceCreate, true);
                }
            }
        }

        /// <summary>
        /// Create custom import files from assets
        /// </summary>
        public static void CreateImportFileFromAssets()
        {
            if (CurrentSmartForm.GetAssetList("import").Count == 0)
            {
                return;
            }

            foreach (String resource in CurrentSmartForm.GetAssetList("import"))
            {
                using (Stream inputStream = CurrentSmartForm.GetAssetStream("import/" + resource))
                {
                    // Import files are never force-overwritten, even when other assets are.
                    CreateFileFromStream(MasterDataPluginDir + "/import/" + resource, inputStream, false, false);
                }
            }
        }

        /// <summary>
        /// Create masterdata file from assets
        /// </summary>
        /// <param name="forceCreate">True if existing databases should be forced to be overwritten</param>
        public static void CreateMasterdataFileFromAssets(bool forceCreate)
        {
            if (!CurrentSmartForm.GetAssetList("").Contains("masterdata.db"))
            {
                return;
            }
            using (var inputStream = CurrentSmartForm.GetAssetStream("masterdata.db"))
            {
                CreateFileFromStream(CoreDatabasesDir + "/masterdata.db", inputStream, forceCreate, true);
            }
        }

        /// <summary>
        /// Create data capture file from assets
        /// </summary>
        /// <param name="forceCreate">True if existing databases should be forced to be overwritten</param>
        public static void CreateDataCaptureFileFromAssets(bool forceCreate)
        {
            if (!CurrentSmartForm.GetAssetList("").Contains("datacapture.db"))
            {
                return;
            }
            using (var inputStream = CurrentSmartForm.GetAssetStream("datacapture.db"))
            {
                CreateFileFromStream(CoreDatabasesDir + "/datacapture.db", inputStream, forceCreate, true);
            }
        }

        /// <summary>
        /// Determines the Path for Updates
        /// </summary>
        /// <param name="backendSystemProfileSuffix">The backend system profile</param>
        /// <returns>The path for updates</returns>
        public static string GetUpdateVersionsFilePath(string backendSystemProfileSuffix = null)
        {
            string updateServiceBasePath = null;
            string updateVersionsFilePath = null;

            if (string.IsNullOrEmpty(backendSystemProfileSuffix))
            {
                backendSystemProfileSuffix = CurrentSmartForm.GetPrefValue("backendSystemProfile", "");
            }

            // The profile-specific preference key is tried first, then the plain "appUpdatePath"
            // key.
            String prefUpdateVersionsFilePath = CurrentSmartForm.GetPrefValue("appUpdatePath" + backendSystemProfileSuffix, "");
            String assemblyUpdateVersionsFilePath = prefUpdateVersionsFilePath != "" ? prefUpdateVersionsFilePath : CurrentSmartForm.GetPrefValue("appUpdatePath", "");
            // Overwrite path if config has one defined
            if ((assemblyUpdateVersionsFilePath == "" || Debugger.IsAttached) && !string.IsNullOrEmpty(ProjectConfig.UpdatePath))
            {
                updateServiceBasePath = ProjectConfig.UpdatePath;
                updateVersionsFilePath = updateServiceBasePath.EndsWith("/versions.txt") ? updateServiceBasePath : (updateServiceBasePath + "/versions.txt");
            }
            else if (!string.IsNullOrEmpty(assemblyUpdateVersionsFilePath))
            {
                updateVersionsFilePath = assemblyUpdateVersionsFilePath;
                // The base path is everything before the last '/'. A preference path with no '/'
                // makes LastIndexOf return -1, and Remove then throws.
                updateServiceBasePath = updateVersionsFilePath.Remove(updateVersionsFilePath.LastIndexOf("/"));
            }

            // Both the config path and the preference paths can be empty. This throws instead of
            // returning null, so callers never get a missing path.
            if (string.IsNullOrEmpty(updateServiceBasePath))
            {
                throw new ZalraRixException("lang:errorNoUpdatePath");
            }

            return updateVersionsFilePath;
        }

        /// <summary>
        /// Check versions file if any match is found
        /// </summary>
        /// <param name="line">Line in string to check</param>
        /// <param name="currentVersion">the current version</param>
        /// <param name="currentUpdateChannel">the update channel</param>
        /// <param name="allowEqualTargetVersion">True if target versions equal to the current version should pass the check</param>
        /// <returns>Null or empty if no update found, valid file for update installation</returns>
        public static string CheckVersionsLineMatch(string line, string currentVersion, string currentUpdateChannel, bool allowEqualTargetVersion)
        {
            // A line matches only as "<major>.<minor>.<release or *>[-alpha|-beta][-min<x.y.z>]",
            // a tab, then a target file name ending in tar.gz, plist or zip. The dots are
            // unescaped, so any single character is accepted between the numbers. Lines that do
            // not match are skipped, so comments and blank lines in the versions file do no harm.
            Regex versionsFileRegex = new Regex("^(?<version>[\\d]+.[\\d]+.[\\d\\*]+)(-(?<channel>(alpha|beta)))?(-min(?<minversion>[\\d]+.[\\d]+.[\\d]+))?\\t(?<targetversion>[\\d]+.[\\d]+.[\\d]+.(tar.gz|plist|zip))$");
            if (!versionsFileRegex.IsMatch(line))
            {
                return null;
            }

            Match regexMatch = versionsFileRegex.Match(line);
            string[] versionSplit = currentVersion.Split('.');
            // The current version must have at least three numeric dot-separated parts; otherwise
            // int.Parse or the index throws. Inside IsUpdateAvailable that error is wrapped as a
            // broken versions file.
            int cMajorVersion = int.Parse(versionSplit[0]);
            int cMinorVersion = int.Parse(versionSplit[1]);
            int cRelease = int.Parse(versionSplit[2]);

            string versionRangeString = regexMatch.Groups["version"].Value;
            string[] versionRangeSplit = versionRangeString.Split('.');
            int majorVersion = int.Parse(versionRangeSplit[0]);
            int minorVersion = int.Parse(versionRangeSplit[1]);
            string release = versionRangeSplit[2];

            // The major and minor parts must equal the current version exactly, and the release
            // part must equal it too unless it is "*". For example, "2.4.*" matches a current
            // version of 2.4.0 and 2.4.17 but not 2.5.0.
            if (majorVersion != cMajorVersion || minorVersion != cMinorVersion || (!release.Equals("*") && int.Parse(release) != cRelease))
            {
                return null;
            }

            // A line with no channel suffix belongs to "Release". The mapped name must equal the
            // update channel preference exactly, including its capitalisation.
            string channel = regexMatch.Groups["channel"].Value;
            if (channel == "alpha")
            {
                channel = "Alpha";
            }
            else if (channel == "beta")
            {
                channel = "Beta";
            }
            else
            {
                channel = "Release";
            }
            if (channel != currentUpdateChannel)
            {
                return null;
            }

            string appMinVersionString = regexMatch.Groups["minversion"].Value;
            // The minimum-version check compares against the installed app version, not against
            // currentVersion, which may be the config version. LicenseDevice must be set before
            // this runs.
            String currentAppVersion = SmartUtilLicense.LicenseDevice.AppVersion;
            if (!String.IsNullOrEmpty(appMinVersionString) && !IsVersionNewer(appMinVersionString, currentAppVersion, true))
            {
                return null;
            }

            // The target group still carries its file extension. For "2.4.3.tar.gz",
            // IsVersionNewer splits on '.' and reads only the first three parts, so it compares
            // 2.4.3. The whole file name is returned so the caller can fetch it.
            string targetUpdateVersionString = regexMatch.Groups["targetversion"].Value;
            if (IsVersionNewer(currentVersion, targetUpdateVersionString, allowEqualTargetVersion))
            {
                return targetUpdateVersionString;
            }

            return null;
        }

        /// <summary>
        /// Determines if a version is newer than the current version
        /// </summary>
        /// <param name="oldVersion">The current version</param>
        /// <param name="newVersion">The new version</param>
        /// <param name="allowEqual">Allow if versions are equal</param>
        public static bool IsVersionNewer(string oldVersion, string newVersion, bool allowEqual = false)
        {
            // An empty old version counts as older than anything, so any candidate passes. An
            // empty new version never passes. A non-numeric part throws FormatException.
            if (String.IsNullOrEmpty(oldVersion))
            {
                return true;
            }
            if (String.IsNullOrEmpty(newVersion))
            {
                return false;
            }

            string[] versionSplit = oldVersion.Split('.');
            int cMajorVersion = int.Parse(versionSplit[0]);
            int cMinorVersion = int.Parse(versionSplit[1]);
            int cRelease = int.Parse(versionSplit[2]);

            string[] versionRangeSplit = newVersion.Split('.');
            int majorVersion = int.Parse(versionRangeSplit[0]);
            int minorVersion = int.Parse(versionRangeSplit[1]);
            int release = int.Parse(versionRangeSplit[2]);

            // The comparison is lexicographic over major, then minor, then release. Any parts
            // after the third are ignored. For example, old 2.4.9 against new 2.5.0 gives true,
            // 2.4.9 against 2.4.9 gives true only with allowEqual, and 3.0.0 against 2.9.9 gives
            // false.
            return (allowEqual && majorVersion == cMajorVersion && minorVersion == cMinorVersion && release == cRelease)
                   || majorVersion > cMajorVersion
                   || (majorVersion == cMajorVersion && minorVersion > cMinorVersion)
                   || (majorVersion == cMajorVersion && minorVersion == cMinorVersion && release > cRelease);
        }

        /// <summary>
        /// Check if an update is available and return update version
        /// </summary>
        /// <param name="updateVersionsFilePath">The (placeholder value replaced) path for the new versions file</param>
        /// <returns>Update version number or null if no update found</returns>
        public static async Task<string> IsUpdateAvailable(string updateVersionsFilePath = null)
        {
            if (updateVersionsFilePath == null)
            {
                updateVersionsFilePath = ReplacePlaceholdersWithValues(GetUpdateVersionsFilePath());
            }
            string currentVersion;
            if (!string.IsNullOrEmpty(CurrentSmartForm.GetPrefValue("activationCode", "")))
            {
                if (string.IsNullOrEmpty(ProjectConfig.ConfigVersion))
                {
                    throw new ZalraRixException("Keine ConfigVersion hinterlegt!");
                }

                currentVersion = ProjectConfig.ConfigVersion;

                // check if update is available
                try
                {
                    // The store lookup only runs when an activation code is set. In that case
                    // currentVersion is the config version, and the store compares the installed
                    // package version separately.
                    CrossLatestVersion.Current.CountryCode = "de";
                    string installedVersion = CrossLatestVersion.Current.InstalledVersionNumber;
                    string latestVersion = await CrossLatestVersion.Current.GetLatestVersionNumber();
                    if (IsVersionNewer(installedVersion, latestVersion, false))
                    {
                        var msgboxResult = await CurrentSmartForm.ShowWarningQuestionDialog("Eine neue Version der SELDANIX BaseApp ist verfügbar. Jetzt updaten?\r\nNeue Version: " + latestVersion + "\r\nIhre Version: " + installedVersion, "lang:warning", Enums.EBeep.BadBeep);
                        if (msgboxResult == Enums.EMessageBoxResult.Yes)
                        {
                            // The store is opened on the main thread, and this method does not
                            // wait for it. Failures there are shown to the user rather than
                            // propagated.
                            MainThread.BeginInvokeOnMainThread(async () =>
                            {
                                try
                                {
                                    await CrossLatestVersion.Current.OpenAppInStore();
                                }
                                catch (Exception ex)
                                {
                                    CurrentSmartForm.ShowError("Der Store konnte nicht geöffnet werden!", ex);
                                }
                            });
                        }

                        // An empty string, not null, tells the caller that a store update was
                        // offered. The versions file is then not consulted at all.
                        return "";
                    }
                }
                catch (Exception ex)
                {
                    LogUtil.WriteErrorToLog(ex);
                    // Do nothing - if we cannot reach the store, we cannot show an information.
                }
            }
            else
            {
                currentVersion = SmartUtilLicense.LicenseDevice.AppVersion;
            }

            string updateChannel = CurrentSmartForm.GetPrefValue("updateChannel", "Release");

            String updateVersion = null;
            int errorCount = 1;

            // Retry once, because sometimes appcenter automatically copies the versions file to versions.txt but only after deleting the file for a short moment
            while (true)
            {
                try
                {

                    // Read versions.txt file contents
                    HttpWebRequest versionsRequest = (HttpWebRequest)WebRequest.Create(updateVersionsFilePath);
                    versionsRequest.Method = "GET";
                    // The timeout is in milliseconds.
                    versionsRequest.Timeout = 10 * 1000; // 10 seconds
                    HttpWebResponse versionsResponse = (HttpWebResponse)versionsRequest.GetResponse();
                    using (Stream versionsResponseStream = versionsResponse.GetResponseStream())
                    {
                        try
                        {
                            using (StreamReader reader = new StreamReader(versionsResponseStream))
                            {
                                // Read each line of versions file
                                String line;
                                while ((line = reader.ReadLine()) != null)
                                {
                                    updateVersion = CheckVersionsLineMatch(line, currentVersion, updateChannel, false);
                                    if (!String.IsNullOrEmpty(updateVersion))
                                    {
                                        break;
                                    }
                                }
                                // This break leaves the retry loop once the file has been read.
                                // The inner break only stops the line scan at the first matching
                                // line, so file order decides which update wins.
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            // If invalid file content is reached
                            throw new ZalraRixException("lang:errorUpdateVersionsFileBroken", ex);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Content errors are wrapped as ZalraRixException and rethrown at once.
                    // Retrying would read the same broken file again.
                    if (ex is ZalraRixException)
                    {
                        throw;
                    }

                    // Try twice to download version file
                    if (errorCount >= 2)
                    {
                        // If this point is reached, the versions file could not be loaded
                        throw;
                    }
                    errorCount++;
                }
            }

            return updateVersion;
        }

        /// <summary>
        /// Clear all old update files from file-system
        /// </summary>
        public static void ClearUpdateFiles()
        {
            // Remove all update version files and updates apk in updates folder
            foreach (var file in new System.IO.DirectoryInfo(RootUpdateDir).GetFiles())
            {
                file.Delete();
            }

            // Delete controller updates files
            string appUpdateApkFile = System.IO.Path.Combine(AppRootDir, "SeldanixMdeUpdate.apk");
            if (System.IO.File.Exists(appUpdateApkFile))
            {
                System.IO.File.Delete(appUpdateApkFile);
            }
        }

        /// <summary>
        /// Extracts the database in a tar.gz file to tar file and then extracts it to the given folder
        /// </summary>
        /// <param name="tarGzFilePath">The path to the tar.gz file with the masterdata files</param>
        /// <param name="tarFilePath">The path to the extracted tar file</param>
        public static void ExtractDatabaseTarGz(string tarGzFilePath, string tarFilePath)
        {
            // The file is opened with FileMode.Open, so a missing archive throws
            // FileNotFoundException. The gzip layer is read as a stream and the tar contents go
            // straight into the target folder.
            using (FileStream masterdataArchiveStream = new FileStream(tarGzFilePath, FileMode.Open) )
            {
                using (ICSharpCode.SharpZipLib.GZip.GZipInputStream gzipStream = new ICSharpCode.SharpZipLib.GZip.GZipInputStream(masterdataArchiveStream))
                {
                    using (TarArchive tar = TarArchive.CreateInputTarArchive(gzipStream))
                    {
                        tar.ExtractContents(tarFilePath);
                    }
                }
            }
        }
    }
}
