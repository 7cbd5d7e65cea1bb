using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.Core.License;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
namespace BaseMasterData.Shared.Util
{
    public static class SmartUtilLicense
    {

        /// <summary>
        /// Master table of known module IDs and product codes. UnlockSerial compares the product
        /// code with the first four characters of a license key. InitLicenseRegistry hands out
        /// these same instances, so setting IsLicensed on an entry it picked also changes this
        /// static list.
        /// </summary>
        public static readonly List<LicenseRegistryEntry> AllLicenseRegistryEntries = new List<LicenseRegistryEntry>
        {
          new LicenseRegistryEntry("de.seldanix.basemasterdata", ""),

          new LicenseRegistryEntry("de.seldanix.inventory", "8150"),
          new LicenseRegistryEntry("de.seldanix.inventory.test", "815T"),

          new LicenseRegistryEntry("de.seldanix.sales", "8250"),
          new LicenseRegistryEntry("de.seldanix.sales.test", "825T"),

          new LicenseRegistryEntry("de.seldanix.onlineorder", "8251"),
          new LicenseRegistryEntry("de.seldanix.onlineorder.test", "826T"),

          new LicenseRegistryEntry("de.seldanix.stockcorrection", "8350"),
          new LicenseRegistryEntry("de.seldanix.stockcorrection.test", "835T"),

          new LicenseRegistryEntry("de.seldanix.goodsreturn", "8450"),
          new LicenseRegistryEntry("de.seldanix.goodsreturn.test", "845T"),

          new LicenseRegistryEntry("de.seldanix.stocktransfer", "8550"),
          new LicenseRegistryEntry("de.seldanix.stocktransfer.test", "855T"),

          new LicenseRegistryEntry("de.seldanix.goodsreceipt", "8650"),
          new LicenseRegistryEntry("de.seldanix.goodsreceipt.test", "865T"),

          new LicenseRegistryEntry("de.seldanix.pricechange", "8750"),
          new LicenseRegistryEntry("de.seldanix.pricechange.test", "875T"),

          new LicenseRegistryEntry("de.seldanix.deliveryshiplist", "8850"),

          new LicenseRegistryEntry("de.seldanix.picking", "8950"),
          new LicenseRegistryEntry("de.seldanix.picking.test", "895T"),

          new LicenseRegistryEntry("de.seldanix.deliverytransport", "9050"),
          new LicenseRegistryEntry("de.seldanix.transport", "9051"),
          new LicenseRegistryEntry("de.seldanix.transport.test", "905T"),

          new LicenseRegistryEntry("de.seldanix.trackntrace", "9060"),
          new LicenseRegistryEntry("de.seldanix.trackntrace.test", "906T"),

          new LicenseRegistryEntry("de.seldanix.print", "9150"),
          new LicenseRegistryEntry("de.seldanix.print.test", "915T"),

          new LicenseRegistryEntry("de.seldanix.purchaseorderproposal", "9250"),
          new LicenseRegistryEntry("de.seldanix.purchaseorderproposal.test", "925T"),

          new LicenseRegistryEntry("de.seldanix.survey", "9350"),
          new LicenseRegistryEntry("de.seldanix.survey.test", "935T"),

          new LicenseRegistryEntry("de.seldanix.production", "9450"),
          new LicenseRegistryEntry("de.seldanix.production.test", "945T"),
        };

        public static LicenseProperties.Device LicenseDevice;

        /// <summary>
        /// Null until InitLicenseRegistry(list) assigns the default manager; the parameterless
        /// overload can return before reaching that call.
        /// </summary>
        public static ILicenseManager LicenseManager;

        //--------------------- BaseMasterData -------------------------
        public static string DefaultStorePoolNumber => "<STORE_POOL_NUMBER>";

        /// <summary>
        ///    Erstellt die LicenseRegistryEntries aller Plugins und BaseMasterData
        /// </summary>
        public static void InitLicenseRegistry()
        {
            // Collects the registry entries for the plugins in use, each at most once, before the
            // registry is seeded.
            var list = new List<LicenseRegistryEntry>();
            foreach (var pluginConfig in GetAllUsedPluginConfigs())
            {
                // Skipped because IsLicensed and RecheckLicenseOnline always treat the base module
                // as licensed.
                if (pluginConfig.ModuleName == "de.seldanix.basemasterdata") continue;

                var id = pluginConfig.GetLicenseId();
                var lre = AllLicenseRegistryEntries.FirstOrDefault(x => x.Id == id);
                if (lre == null)
                {
                    // Blocks on the dialog's Result and then leaves without calling the list
                    // overload, so nothing is seeded and LicenseManager can stay null.
                    var res = SmartUtil.CurrentSmartForm.ShowError("RegistryEntry for module " + id + " not found!").Result;
                    return;
                }
                // With license checks switched off globally, or for a plugin whose license is
                // optional, the shared static entry is unlocked at once.
                if (!SmartUtil.CheckLicences || !pluginConfig.IsLicenceMandatory) //Das Plugin ist nicht Lizenzpflichtig => Sofort freigeschaltet
                    lre.IsLicensed = true;

                // Two plugin configs with the same license ID resolve to the same entry, so the
                // Contains check keeps the list free of duplicates.
                if (!list.Contains(lre))
                    list.Add(lre);
            }
            // With no matching plugins the manager is not assigned, and later calls that need it
            // will throw.
            if (list.Count > 0)
                InitLicenseRegistry(list);
        }

        /// <summary>
        /// Returns the configured plugin list directly unless plugins without a menu node are
        /// hidden. Otherwise it walks the visible menu tree depth-first and passes the same list
        /// down the recursion, adding each node's plugin config once.
        /// </summary>
        private static List<SmartPluginConfig> GetAllUsedPluginConfigs(SmartMainMenuNode parent = null, List<SmartPluginConfig> list = null)
        {
            if(!SmartUtil.ProjectConfig.HidePluginsWithoutMainMenuNodeOnLicensePage)
                return SmartUtil.ProjectConfig.PluginConfigs;

            if (list == null)
                list = new List<SmartPluginConfig>();

            // Invisible nodes are filtered out before recursing, so their submenus are skipped as
            // well.
            foreach (var node in (parent != null ? parent.SubMenus : SmartUtil.ProjectConfig.MainMenuNodes).Where(x => x.IsVisible))
            {
                if (node.PluginConfig != null && !list.Exists(x => x.Id == node.PluginId))
                    list.Add(node.PluginConfig);

                if (node.HasSubMenus())
                    list = GetAllUsedPluginConfigs(node, list);
            }
            return list;
        }

        /// <summary>
        /// Seeds the registry only while it is empty, so a second call with a different list adds
        /// nothing. The saved XML file is read on every call.
        /// </summary>
        public static void InitLicenseRegistry(List<LicenseRegistryEntry> licenseRegistryEntries)
        {
            LicenseManager = BaseMasterData.Shared.Core.License.LicenseManager.Default;
            if (LicenseManager.Registry.Count == 0)
            {
                foreach (var licenseRegistryEntry in licenseRegistryEntries)
                {
                    LicenseManager.Registry.Add(licenseRegistryEntry);
                }
            }

            LicenseManager.Registry.ReadXml(SmartUtil.CoreLicensePath);
        }

        /// <summary>
        /// Returns true before initialization, and also for an empty registry, because All holds
        /// over no elements.
        /// </summary>
        public static bool IsAllLicensed()
        {
            if (LicenseManager != null)
                return LicenseManager.Registry.All(x => x.IsLicensed);
            return true;
        }

        /// <summary>
        /// Returns true early when checks are off, the ID is null or empty, or the ID is the base
        /// module. An ID that has no registry entry logs a warning and counts as unlicensed.
        /// </summary>
        public static bool IsLicensed(string licenseId)
        {
            if (!SmartUtil.CheckLicences || string.IsNullOrEmpty(licenseId) || licenseId.Equals("de.seldanix.basemasterdata"))
                return true;

            var entry = LicenseManager.Registry.FirstOrDefault(x => x != null && x.Id == licenseId);

            if (entry != null) return entry.IsLicensed;

            LogUtil.WriteWarningToLog("lang:errorNoLicenceRegistryEntry");
            return false;
        }

        /// <summary>
        /// Uses null-conditional access throughout, so it returns false before initialization
        /// instead of throwing. A true result makes CheckLicenseForPlugin skip the interval check.
        /// </summary>
        public static bool IsLicenseHackUsed()
        {
            return LicenseManager?.Registry?.FirstOrDefault(x => x?.License?.LicenseKey == "0000000000000000") != null;
        }

        /// <summary>
        /// Offline activation from an archive. The file is decompressed with gzip, read as a tar,
        /// and its licenses.xml is matched against this device's identifiers.
        /// </summary>
        public static void LicenseDeviceOfflineByFile(string licensesFile)
        {
            // Only unlicensed entries are candidates; if every entry is licensed, the file is
            // never opened.
            var entries = GetAllLicenseRegistryEntries().Where(x => !x.IsLicensed).ToList();
            if (entries.Count == 0) return;

            // Identifiers of the local device, compared below with each activation block.
            var ldevice = LicenseProperties.Create().LicenseDevice;
            using (var stream = File.Open(licensesFile, FileMode.Open, FileAccess.Read))
            {
                using (var gzstream = new GZipInputStream(stream))
                {
                    using (var tarStream = new TarInputStream(gzstream))
                    {
                        TarEntry tarEntry;
                        while ((tarEntry = tarStream.GetNextEntry()) != null)
                        {
                            // Only the first tar entry with this exact name is read, because the
                            // return after the XML loop leaves the method and ignores any later
                            // entries.
                            if (tarEntry.Name == "licenses.xml")
                            {
                                // We need to get an XmlReader somehow
                                var xmlStream = new XmlTextReader(tarStream);
                                // With no resolver, external references in the XML are not
                                // fetched.
                                xmlStream.XmlResolver = null;
                                while (xmlStream.ReadToFollowing("offlineActivationInfo"))
                                {
                                    string deviceSerial = null;
                                    string customDeviceSerial = null;
                                    string deviceId = null;

                                    xmlStream.MoveToContent();
                                    // Reads the children of the activation block until the first
                                    // license element, keeping whichever of the three device
                                    // identifiers it meets along the way.
                                    while (xmlStream.Name != "license")
                                    {
                                        switch (xmlStream.Name)
                                        {
                                            case "deviceSerial":
                                                deviceSerial = xmlStream.ReadElementContentAsString();
                                                break;
                                            case "customDeviceSerial":
                                                customDeviceSerial = xmlStream.ReadElementContentAsString();
                                                break;
                                            case "deviceId":
                                                deviceId = xmlStream.ReadElementContentAsString();
                                                break;
                                            default:
                                                // ReadElementContentAsString has already moved on to the next node
                                                xmlStream.Read();
                                                break;
                                        }
                                    }
                                    // A block matches if any one non-empty identifier equals the
                                    // local value. For example, an empty deviceSerial together
                                    // with a deviceId equal to ldevice.Uid is enough.
                                    if ((!String.IsNullOrEmpty(deviceSerial) && deviceSerial == ldevice.Serial) ||
                                        (!String.IsNullOrEmpty(customDeviceSerial) && customDeviceSerial == ldevice.CustomSerial) ||
                                        (!String.IsNullOrEmpty(deviceId) && deviceId == ldevice.Uid))
                                    {
                                        // Serial found -> validate it
                                        do
                                        {
                                            string pluginId = null;
                                            string productId = null;

                                            xmlStream.MoveToContent();
                                            // Reads the children of the license element until
                                            // serial, keeping pluginId and productId for matching
                                            // against registry entries.
                                            while (xmlStream.Name != "serial")
                                            {
                                                switch (xmlStream.Name)
                                                {
                                                    case "pluginId":
                                                        pluginId = xmlStream.ReadElementContentAsString();
                                                        break;
                                                    case "productId":
                                                        productId = xmlStream.ReadElementContentAsString();
                                                        break;
                                                    default:
                                                        xmlStream.Read();
                                                        break;
                                                }
                                            }

                                            string licenseKey;
                                            LicenseProperties license;

                                            // The serial element's text is the license key.
                                            // ReadElementString then expects the very next element
                                            // to be unlockKey.
                                            licenseKey = xmlStream.ReadElementContentAsString();
                                            var unlockKey = xmlStream.ReadElementString("unlockKey");

                                            for (var i = 0; i < entries.Count; ++i)
                                            {
                                                var entry = entries[i];
                                                // A license applies to an entry if either its module
                                                // ID or its product code matches, whichever the file
                                                // provides.
                                                if ((pluginId != null && entry.Id == pluginId) || (productId != null && entry.ProductId == productId))
                                                {
                                                    license = LicenseProperties.Create(licenseKey);
                                                    // The unlock number derived from the key must equal
                                                    // the file's unlockKey exactly, case-sensitive here,
                                                    // unlike the string overload of UnlockSerial. On a
                                                    // mismatch this license is skipped without an error.
                                                    if (license.UnlockNumber != unlockKey)
                                                        break;
                                                    // Exceptions thrown by UnlockSerial, such as
                                                    // ZalraRixException, are not caught and leave this
                                                    // method.
                                                    UnlockSerial(entry, licenseKey, license.UnlockNumber);
                                                    // Removing the entry means a later license in the
                                                    // file cannot activate it a second time.
                                                    entries.RemoveAt(i);
                                                    break;
                                                }
                                            }
                                        } while (xmlStream.ReadToFollowing("license"));

                                    }
                                }
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs online activation again, then answers from the registry state. Disabled checks, an
        /// empty ID or the base module return true without going online.
        /// </summary>
        public static bool RecheckLicenseOnline(string licenseId)
        {
            if (!SmartUtil.CheckLicences || string.IsNullOrEmpty(licenseId) || licenseId.Equals("de.seldanix.basemasterdata"))
                return true;

            // The entry's stored license key, or null when the ID has no entry, is passed to
            // UnlockSerialOnline as its pool number.
            var licKey = GetAllLicenseRegistryEntries().FirstOrDefault(x => x.Id == licenseId)?.License.LicenseKey;
            try
            {
                // The online result itself is ignored; IsLicensed decides afterwards, so an entry
                // that is already licensed stays true even if activation fails. Any exception
                // gives false.
                UnlockSerialOnline(licKey, null);
                return IsLicensed(licenseId);
            }
            catch (Exception e)
            {
                LogUtil.WriteWarningToLog(e, "RecheckLicenseOnline failed");
                return false;
            }
        }

        /// <summary>
        /// Returns the days since the last successful online check for this license. It returns 0
        /// right after a successful check and Int32.MaxValue when the stored date lies too far in
        /// the future; CheckLicenseForPlugin compares the result with its interval.
        /// </summary>
        public static int CheckLicenseForPluginInIntervalAndGetExpirationDays(string licenseId)
        {
            // One preference key per license ID. A value that was never stored reads back as
            // default(DateTime).
            DateTime dateTimeLic = SmartUtil.CurrentSmartForm.GetPrefValue($"lastLicenceDateTimePlugin{licenseId}", default(DateTime));

            // A past timestamp younger than 7 days is returned without going online. For example,
            // 3.5 elapsed days cast to int gives 3.
            if (dateTimeLic != default && dateTimeLic < DateTime.Now)
            {
                int diffDays = (int)(DateTime.Now - dateTimeLic).TotalDays;
                if (diffDays < 7)
                    return diffDays;
            }

            DateTime now = DateTime.Now;
            // Server time is the reference whenever a web service host and port are set; if that
            // request fails, the local clock is used instead.
            if (!string.IsNullOrEmpty(SmartUtilWs.WsHost) && SmartUtilWs.WsPort > 0)
            {
                try
                {
                    now = SmartUtilWs.WsGetCurrentTimestamp();
                }
                catch (Exception e)
                {
                    LogUtil.WriteErrorToLog(e, "Fehler beim Anfragen der Server-Zeit");
                    now = DateTime.Now;
                }
            }

            if (RecheckLicenseOnline(licenseId))
            {
                // Stores the reference time, which can be server time, as the new check date and
                // returns 0 days.
                SmartUtil.CurrentSmartForm.SetPrefValue($"lastLicenceDateTimePlugin{licenseId}", now);
                LogUtil.WriteInfoToLog("Lizenzen erfolgreich aktiviert/verlängert");
                return 0;
            }

            if (dateTimeLic > DateTime.MinValue)
            {
                // A stored date more than 12 hours after the reference time counts as manipulated.
                // For example, stored tomorrow 20:00 against now today 08:00 is 36 hours. Every
                // plugin's license and timestamp is then cleared, and MaxValue exceeds any
                // interval.
                if ((dateTimeLic - now).TotalHours > 12)
                {
                    LogUtil.WriteWarningToLog("Aktivierungsdatum einer Lizenz wurde manipuliert. Die Online-Lizenzen auf diesem Gerät werden deaktiviert");

                    foreach (var pluginConfig in SmartUtil.ProjectConfig.PluginConfigs)
                    {
                        string currentLicenceId = pluginConfig.GetLicenseId();
                        ResetLicenseEntry(currentLicenceId);
                        SmartUtil.CurrentSmartForm.SetPrefValue($"lastLicenceDateTimePlugin{currentLicenceId}", "");
                    }
                    return Int32.MaxValue;
                }
            }

            // Elapsed days after a failed recheck. A date never stored gives a very large count. A
            // date up to 12 hours ahead gives 0 after truncation, for example -0.25 days becomes
            // 0.
            int diff = (int)(now - dateTimeLic).TotalDays;
            return diff;
        }

        /// <summary>
        /// Replaces every entry's license with a fresh License, marks it unlicensed and saves the
        /// registry.
        /// </summary>
        public static void ResetAllLicenseEntries()
        {
            foreach(var licenseRegistryEntry in LicenseManager.Registry.Where(x => x != null))
            {
                licenseRegistryEntry.License = new License();
                licenseRegistryEntry.IsLicensed = false;
            }

            LicenseManager.Registry.WriteXml(SmartUtil.CoreLicensePath);
        }

        /// <summary>
        /// An unknown ID returns silently without writing the file.
        /// </summary>
        public static void ResetLicenseEntry(string licenseId)
        {
            var entry = LicenseManager.Registry.FirstOrDefault(x => x != null && x.Id == licenseId);

            if (entry == null)
                return;

            entry.License = new License();
            entry.IsLicensed = false;
            LicenseManager.Registry.WriteXml(SmartUtil.CoreLicensePath);
        }

        /// <summary>
        /// Finds the entry by the key's four-character product prefix. A key shorter than four
        /// characters throws ArgumentOutOfRangeException from Substring.
        /// </summary>
        public static void UnlockSerial(string licenseKey, string unlockKey)
        {
            var licenseRegistryEntry = LicenseManager.Registry.FirstOrDefault(x => x != null && x.ProductId == licenseKey.Substring(0, 4));

            if (licenseRegistryEntry == null)
                throw new ZalraRixException(SmartUtil.Translate("lang:errorNoLicenceRegistryEntry"));

            UnlockSerial(licenseRegistryEntry, licenseKey, unlockKey);
        }

        /// <summary>
        /// Finds the entry by module ID instead of by key prefix; an unknown ID throws the same
        /// translated error.
        /// </summary>
        public static void UnlockSerial(string id, string licenseKey, string unlockKey)
        {
            var licenseRegistryEntry = LicenseManager.Registry.FirstOrDefault(x => x != null && x.Id == id);

            if (licenseRegistryEntry == null)
                throw new ZalraRixException(SmartUtil.Translate("lang:errorNoLicenceRegistryEntry"));

            UnlockSerial(licenseRegistryEntry, licenseKey, unlockKey);
        }
        public static void UnlockSerial(ILicenseRegistryEntry licenseRegistryEntry, string licenseKey, string unlockKey)
        {
            // The key is decoded first, because both the unlock-number check and the activation
            // need its properties.
            LicenseProperties properties = LicenseProperties.Create(licenseKey);

            // universal unlock number
            if (!unlockKey.Equals("<UNIVERSAL_UNLOCK_NUMBER>"))
            {
                // An entry with a product code rejects keys whose first four characters differ
                // before any validation runs.
                if (licenseRegistryEntry.ProductId != null)
                    if (licenseKey.Substring(0, 4) != licenseRegistryEntry.ProductId)
                        throw new ZalraRixException(SmartUtil.Translate("lang:errorLicenceDoesNotFit"));
                LicenseValidationResult validation = licenseRegistryEntry.ValidateLicense(properties.LicenseKey);
                if (!validation.Success)
                    throw new ZalraRixException(validation.Message);
                // Unlike the offline file path, the unlock number is compared case-insensitively
                // here.
                if (!String.Equals(properties.UnlockNumber, unlockKey, StringComparison.OrdinalIgnoreCase))
                    throw new ZalraRixException(SmartUtil.Translate("lang:errorLicenceActivationInvalid"));
            }
            // The activator gets the entry by ref and may replace it; the registry is saved only
            // after activation succeeds.
            LicenseManager.Activator.Activate(ref licenseRegistryEntry, properties);
            LicenseManager.Registry.WriteXml(SmartUtil.CoreLicensePath);
        }

        /// <summary>
        /// Trys to unlock a license online
        /// </summary>
        /// <param name="messageDelegate">Debug Info</param>
        public static bool UnlockSerialOnline(string poolNo, MessageDelegate messageDelegate = null)
        {
            // When the activator reports failure, nothing is written to disk.
            if (!LicenseManager.Activator.ActivateOnline(LicenseManager.Registry, poolNo, messageDelegate, MessageQuestionDelegate))
                return false;

            LicenseManager.Registry.WriteXml(SmartUtil.CoreLicensePath);
            return true;

            // Answers No to every question the activator asks, so online activation never waits
            // for user input.
            MessageResult MessageQuestionDelegate(string message, string title, string details)
            {
                return MessageResult.No;
            }
        }

        public static void SetLicenseServers(List<string> servers)
        {
            DeviceLicenseActivator.Default.SetServers(servers);
        }

        /// <summary>
        /// Builds a single log line, for example "Licenses: ProductId 8150 licensed True, ProductId
        /// 8250 licensed False".
        /// </summary>
        public static void WriteLicenseInformationToLog()
        {
            if (LicenseManager == null)
                return;

            string logMessage = "Licenses: ";
            for (int index = 0; index < LicenseManager.Registry.Count; index++)
            {
                if (index > 0)
                    logMessage += ", ";
                var entry = LicenseManager.Registry[index];
                logMessage += string.Format("ProductId {0} licensed {1}", entry.ProductId, entry.IsLicensed);
            }
            LogUtil.WriteInfoToLog(logMessage);
        }

        /// <summary>
        /// Returns an empty list before initialization. The Cast throws InvalidCastException if the
        /// registry holds an entry of another type.
        /// </summary>
        public static List<LicenseRegistryEntry> GetAllLicenseRegistryEntries()
        {
            if (LicenseManager == null)
                return new List<LicenseRegistryEntry>();

            return LicenseManager.Registry.Cast<LicenseRegistryEntry>().ToList();
        }

        /// <summary>
        /// Runs online activation and a license check for each configured plugin and returns false
        /// at the first failure. An empty plugin list returns true without going online; exceptions
        /// are logged and give false.
        /// </summary>
        public static bool CheckAllLicenses()
        {
            try
            {
                foreach (var pluginConfig in SmartUtil.ProjectConfig.PluginConfigs)
                    if (!SmartUtilLicense.UnlockSerialOnline(SmartUtil.ProjectConfig.PoolNumber, null) || !SmartUtilLicense.IsLicensed(pluginConfig.GetLicenseId()))
                        return false;
                return true;
            }
            catch (Exception ex)
            {
                LogUtil.WriteErrorToLog(ex);
                return false;
            }
        }

        public static async Task<bool> CheckLicenseForPlugin(SmartPluginConfig pluginConfig)
        {
            string availLicId = pluginConfig.GetLicenseId();
            LogUtil.WriteInfoToLog($"Licensing plugin id {pluginConfig.Id} name {availLicId}");

            // A quick local check first; online work happens only when this fails.
            bool isLicensed = IsLicensed(availLicId);

            if (!isLicensed)
            {
                // Reinitializes the registry, which reloads the saved XML, before the online
                // retry.
                InitLicenseRegistry();
                try 
                { 
                    // The activation result is ignored; IsLicensed afterwards decides whether the
                    // retry worked.
                    SmartUtilLicense.UnlockSerialOnline(SmartUtil.ProjectConfig.PoolNumber, null);
                    isLicensed = SmartUtilLicense.IsLicensed(availLicId);
                }
                catch (Exception ex)
                {
                    LogUtil.WriteErrorToLog(ex);
                }
            }

            LogUtil.WriteInfoToLog(isLicensed ? "Licensing was successful. Plugin is licensed." : "Licensing failed. Plugin is not licensed"); 
            
            if (!isLicensed)
            {
               // Whatever the answer, the method returns false; Yes only opens the license screen
               // as well.
               var answer = await SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("lang:questionAppNotLicensedNowLicence", "lang:questionAppNotLicensedNowLicenceCaption");
               if (answer == BaseMasterData.Shared.Enums.EMessageBoxResult.Yes)
               {
                    SmartUtil.CurrentSmartForm.ShowLicenseScreen();
               }

               return false;
            }

            // License expired handling
            if (SmartUtil.CheckLicences && !IsLicenseHackUsed() && pluginConfig.CheckLicenceInInterval)
            {
                //First check local Date as offline expiration
                if (pluginConfig.LicenceCheckIntervalDays != null && pluginConfig.LicenceCheckIntervalDays > -1)
                {
                    // Enforces an interval of at least 8 days, so a setting of 3 becomes 8 and 30
                    // stays 30. The helper returns early below 7 days, so in that case this check
                    // never triggers.
                    var checkIntervalInDays = Math.Max(pluginConfig.LicenceCheckIntervalDays.Value, 8);
                    var pluginIdInterval = CheckLicenseForPluginInIntervalAndGetExpirationDays(availLicId);
                    // Exceeded only after a failed online recheck, or through MaxValue from a
                    // manipulated date, because a successful recheck returns 0.
                    if (pluginIdInterval > checkIntervalInDays)
                    {
                        LogUtil.WriteWarningToLog("Lizenz für '" + availLicId + "' abgelaufen. Lizenz wird deaktiviert");
                        ResetLicenseEntry(availLicId);
                        SmartUtil.CurrentSmartForm.SetPrefValue($"lastLicenceDateTimePlugin{availLicId}", "");

                        var answer = await SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("Die Lizenz für diese App ist abgelaufen. Jetzt Lizenz erneuern?", "lang:questionAppNotLicensedNowLicenceCaption");
                        if (answer == BaseMasterData.Shared.Enums.EMessageBoxResult.Yes)
                        {
                            SmartUtil.CurrentSmartForm.ShowLicenseScreen();
                        }
                        return false;
                    }
                }
            }
            // Reached when the plugin is licensed and no interval check applies, or the interval
            // has not run out.
            return true;
        }
    }
}
