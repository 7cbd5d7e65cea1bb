/*
 * Activates device licenses by comparing an unlock number from a server or a file with one derived
 * locally from the license key, and marks each matching registry entry as licensed. Offline, a
 * gzip-compressed tar archive is scanned for a licenses.xml entry, and each offlineActivationInfo
 * element in it becomes a License that is applied to the matching registry entries. Online, the
 * first configured server is asked over HTTP for a newline-separated list of activation servers.
 * Each listed server in turn then gets a SOAP request carrying the device description and one
 * record per registry entry, until one of them answers. Successful results go through the same
 * single-entry Activate check, while failures are gathered into numbered messages for the caller's
 * delegates. Servers is shared state: its first entry must exist before any online call, and its
 * count caps how many server failures are tolerated.
 */
namespace BaseMasterData.Shared.Core.License
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Xml;

    using BaseMasterData.Shared.Util;

    using ICSharpCode.SharpZipLib.GZip;
    using ICSharpCode.SharpZipLib.Tar;

    /// <summary>
    /// The license activator.
    /// </summary>
    public sealed class DeviceLicenseActivator : ILicenseActivator
    {
        /// <summary>
        /// The _default.
        /// </summary>
        private static DeviceLicenseActivator _default;

        /// <summary>
        /// Gets the default.
        /// </summary>
        public static DeviceLicenseActivator Default
        {
            get
            {
                // The instance is created on first access and then reused, so SetServers calls on
                // it affect every later caller of Default.
                return _default ?? (_default = new DeviceLicenseActivator());
            }
        }

        /// <summary>
        /// Gets the servers.
        /// </summary>
        public List<string> Servers { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceLicenseActivator"/> class.
        /// </summary>
        public DeviceLicenseActivator()
        {
            // A new instance starts with exactly one configured server, which
            // RequestActivationServers queries for the real server list.
            this.Servers = new List<string> { @"http://activation.example/activation" };
        }

        /// <summary>
        /// The set servers.
        /// </summary>
        /// <param name="servers">
        /// The servers.
        /// </param>
        public void SetServers(List<string> servers)
        {
            // The caller's list object is stored as it is, so later changes the caller makes to
            // that list are seen here.
            this.Servers = servers;
        }

        /// <summary>
        /// The activate.
        /// </summary>
        /// <param name="licenseRegistryEntry">
        /// The license registry entry.
        /// </param>
        /// <param name="license">
        /// The license.
        /// </param>
        /// <returns>
        /// The activate.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        /// <exception cref="ArgumentException">
        /// </exception>
        public bool Activate(ref ILicenseRegistryEntry licenseRegistryEntry, License license)
        {
            if (licenseRegistryEntry == null)
            {
                throw new ArgumentNullException("licenseRegistryEntry");
            }

            if (license == null)
            {
                throw new ArgumentNullException("license");
            }

            if (licenseRegistryEntry == null && licenseRegistryEntry.ProductId == null)
            {
                throw new ArgumentException("Objects LicenseId and ProductId are null", "licenseRegistryEntry");
            }

            if (license.LicenseKey == null)
            {
                throw new ArgumentException("Objects LicenseKey is null", "license");
            }

            if (license.UnlockNumber == null)
            {
                throw new ArgumentException("Objects UnlockNumber is null", "license");
            }

            // Rebuilds the license from its key to get the unlock number expected on this device.
            // It throws LicensingException if the key is not 16 hex characters, with or without
            // dashes after every fourth character.
            var license2 = LicenseProperties.Create(license.LicenseKey);

            // The comparison ignores case, so an unlock number such as "ab12…" matches "AB12…".
            bool licenseOk = string.Equals(license2.UnlockNumber, license.UnlockNumber, StringComparison.InvariantCultureIgnoreCase);

            if (licenseOk)
            {
                // The entry is changed only on a match, so a failed attempt leaves both IsLicensed
                // and License as they were.
                licenseRegistryEntry.IsLicensed = true;
                licenseRegistryEntry.License = license;
            }

            return licenseOk;
        }

        /// <summary>
        /// The activate.
        /// </summary>
        /// <param name="licenseRegistry">
        /// The license registry.
        /// </param>
        /// <param name="license">
        /// The license.
        /// </param>
        public void Activate(ref ILicenseRegistry licenseRegistry, License license)
        {
            // Walks the whole registry, so one license can activate more than one entry.
            for (int i = 0; i < licenseRegistry.Count; i++)
            {
                var registryEntry = licenseRegistry[i];

                // An entry is skipped only when both its Id and its ProductId differ from the
                // license's. Equality of either field is enough for the entry to be tried.
                if (license.Id != registryEntry.Id
                    && license.ProductId != registryEntry.ProductId)
                {
                    continue;
                }

                // Entries that are already licensed are not activated again, so an earlier license
                // is never replaced here.
                if (!registryEntry.IsLicensed)
                {
                    this.Activate(ref registryEntry, license);
                }
            }
        }

        /// <summary>
        /// The activate.
        /// </summary>
        /// <param name="licenseRegistry">
        /// The license registry.
        /// </param>
        /// <param name="file">
        /// The file.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        public void Activate(ref ILicenseRegistry licenseRegistry, string file)
        {
            if (licenseRegistry == null)
            {
                throw new ArgumentNullException("licenseRegistry");
            }

            if (file == null)
            {
                throw new ArgumentNullException("file");
            }

            // The file is expected to be a gzip-compressed tar archive, and the three streams are
            // disposed in reverse order of creation.
            using (var fileStream = File.Open(file, FileMode.Open, FileAccess.Read))
            {
                using (GZipInputStream gZipInputStream = new GZipInputStream(fileStream))
                {
                    using (TarInputStream stream = new TarInputStream(gZipInputStream))
                    {
                        TarEntry entry;

                        while ((entry = stream.GetNextEntry()) != null)
                        {
                            // The entry name must equal "licenses.xml" exactly, so an entry with
                            // that name inside a folder path does not match.
                            if (entry.Name != "licenses.xml")
                            {
                                continue;
                            }

                            // After GetNextEntry, the tar stream reads only the current entry's
                            // bytes, so the XML reader sees just that file.
                            this.Activate(ref licenseRegistry, stream);
                            // Only the first matching entry is processed. If the archive has none,
                            // the registry is left unchanged and no error is raised.
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads all registered licenses from the given stream.
        /// </summary>
        /// <param name="licenseRegistry">
        /// The license registry.
        /// </param>
        /// <param name="stream">
        /// The stream.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        public void Activate(ref ILicenseRegistry licenseRegistry, Stream stream)
        {
            if (licenseRegistry == null)
            {
                throw new ArgumentNullException("licenseRegistry");
            }

            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            using (var reader = new XmlTextReader(stream))
            {
                // With no resolver, external resources referenced by the XML, such as DTDs, are
                // not fetched.
                reader.XmlResolver = null;

                while (reader.Read())
                {
                    // Only start elements are considered, so text, end tags and other nodes are
                    // stepped over.
                    if (!reader.IsStartElement())
                    {
                        continue;
                    }

                    if (reader.Name != "offlineActivationInfo")
                    {
                        continue;
                    }

                    // The adapter reads the current offlineActivationInfo element from the shared
                    // reader, after which the outer loop continues from wherever the adapter left
                    // it.
                    var ai = new OfflineActivationInfoAdapter();
                    ai.ReadXml(reader);
                    License license = ai.License;
                    // Each license found is applied to every matching registry entry that is not
                    // yet licensed.
                    this.Activate(ref licenseRegistry, license);
                }
            }
        }

        /// <summary>
        /// The activate online.
        /// </summary>
        /// <param name="licenseRegistry">
        ///   The license registry.
        /// </param>
        /// <param name="messages">
        ///   The messages.
        /// </param>
        /// <param name="activateWithAlternateServerQuestion"></param>
        /// <returns>
        /// The activate online.
        /// </returns>
        public bool ActivateOnline(ILicenseRegistry licenseRegistry, MessageDelegate messages, MessageQuestionDelegate activateWithAlternateServerQuestion)
        {
            // A null pool number selects interactive behaviour: the user is asked before alternate
            // servers are tried, and some errors are reported differently.
            return this.ActivateOnline(licenseRegistry, null, messages, activateWithAlternateServerQuestion);
        }

        /// <summary>
        /// The activate online.
        /// </summary>
        /// <param name="licenseRegistry">
        /// The license registry.
        /// </param>
        /// <param name="poolNo">
        /// The pool no.
        /// </param>
        /// <param name="messages">
        /// The messages.
        /// </param>
        /// <param name="activateWithAlternateServerQuestion"></param>
        /// <returns>
        /// The activate online.
        /// </returns>
        public bool ActivateOnline(ILicenseRegistry licenseRegistry, string poolNo, MessageDelegate messages, MessageQuestionDelegate activateWithAlternateServerQuestion)
        {
            // The public overloads all funnel into ActivateOnline2, which holds the actual online
            // logic.
            return this.ActivateOnline2(licenseRegistry, poolNo, messages, activateWithAlternateServerQuestion);
        }

        /// <summary>
        /// The activate online 2.
        /// </summary>
        /// <param name="licenseRegistry">
        /// The license registry.
        /// </param>
        /// <param name="poolNo">
        /// The pool no.
        /// </param>
        /// <param name="messages">
        /// The messages.
        /// </param>
        /// <param name="activateWithAlternateServerQuestion"></param>
        /// <returns>
        /// The activate online 2.
        /// </returns>
        /// <exception cref="ApplicationException">
        /// </exception>
        private bool ActivateOnline2(ILicenseRegistry licenseRegistry, string poolNo, MessageDelegate messages, MessageQuestionDelegate activateWithAlternateServerQuestion)
        {
            try
            {
                // One activationInfo is built per usable registry entry and sent to the server as
                // a single array.
                var activationInfoList = new List<wsActivation.activationInfo>();

                foreach (var entry in licenseRegistry)
                {
                    if (entry == null)
                    {
                        continue;
                    }

                    // Entries with neither identifier cannot be matched with a server result, so
                    // they are left out of the request.
                    if (entry.ProductId == null && entry.Id == null)
                    {
                        continue;
                    }

                    // The serial prefers ProductId. For example, an entry with Id "P1" and no
                    // ProductId is sent as serial "P1", pluginId "P1" and productId null.
                    activationInfoList.Add(new wsActivation.activationInfo { serial = entry.ProductId ?? entry.Id, pluginId = entry.Id, productId = entry.ProductId });
                }

                // This instance is used here only for its LicenseDevice, which supplies the device
                // fields sent to the server.
                var licenseProperties = LicenseProperties.Create();

                var deviceInfo = new wsActivation.device
                {
                    deviceId = licenseProperties.LicenseDevice.Uid,
                    deviceSerial = licenseProperties.LicenseDevice.Serial,
                    customDeviceSerial = licenseProperties.LicenseDevice.CustomSerial,
                    identDesc = licenseProperties.LicenseDevice.Description,
                    identName = licenseProperties.LicenseDevice.Name,
                    identOrigName = licenseProperties.LicenseDevice.OrigName,
                    manufacturerName = licenseProperties.LicenseDevice.Manufacturer,
                    osName = licenseProperties.LicenseDevice.OsName,
                    osVersion = licenseProperties.LicenseDevice.OsVersion,
                    model = licenseProperties.LicenseDevice.Model
                };

                string pNo = poolNo;
                var activationInfoArr = activationInfoList.ToArray();

                // Counts servers that have failed, so the loop can tell when it has reached the
                // last allowed attempt.
                int serverNo = 0;

                // May throw ApplicationException when no servers are configured, which the outer
                // catch turns into false, or WebException, which is rethrown to the caller.
                var servers = this.RequestActivationServers();

                foreach (var server in servers)
                {
                    try
                    {
                        List<wsActivation.activationResult> activationResultList;

                        // Timeout is in milliseconds, so each server gets 10 seconds before the
                        // call fails and the next server is tried.
                        using (var service = new wsActivation.ActivationService
                        {
                            Url = server,
                            Timeout = 10000
                        })
                        {
                            activationResultList = new List<wsActivation.activationResult>(service.activateProgramSerials(pNo, deviceInfo, activationInfoArr));
                        }

                        var messageLines = new List<string>();

                        foreach (var m in activationResultList)
                        {
                            // A failed result is reported only if it cannot be tied to a registry
                            // entry or that entry is still unlicensed. Failures for entries that
                            // are already licensed stay silent.
                            if (!m.activationOk)
                            {
                                var expression = m;
                                // Looks up the entry by both productId and pluginId, ignoring
                                // case, and both must match. A null value on either side matches
                                // only null.
                                var activationEntry = licenseRegistry.Find(x => string.Equals(x.ProductId, expression.programActivationInfo.productId, StringComparison.InvariantCultureIgnoreCase)
                                                                                && string.Equals(x.Id, expression.programActivationInfo.pluginId, StringComparison.InvariantCultureIgnoreCase));
                                if (activationEntry == null)
                                {
                                    messageLines.Add(m.message);
                                }
                                else if (!activationEntry.IsLicensed)
                                {
                                    messageLines.Add(m.message);
                                }
                            }
                            else
                            {
                                // Rebuilds the properties from the serial the server returned, so
                                // UnlockNumber is the value this device expects for that serial.
                                licenseProperties = LicenseProperties.Create(m.programActivationInfo.serial);

                                // A server unlock key that does not match the locally derived
                                // number is rejected with a message, and continue skips both
                                // activation and sub-licenses for that result.
                                if (!string.Equals(licenseProperties.UnlockNumber, m.programActivationInfo.unlockKey, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    var text = SmartUtil.Translate("lang:unlockCodeFromServerIsInvalid", false);
                                    var message = string.Format(text, m.programActivationInfo.unlockKey, m.programActivationInfo.serial);
                                    messageLines.Add(message);
                                    continue;
                                }

                                // The registry indexer is keyed by productId when present,
                                // otherwise by pluginId, which mirrors how the serial was chosen
                                // for the request.
                                var pluginIdProductId = m.programActivationInfo.productId ?? m.programActivationInfo.pluginId;
                                ILicenseRegistryEntry pluginEntry = licenseRegistry[pluginIdProductId];

                                // If no entry is found, the result activates nothing, although its
                                // sub-licenses are still applied below.
                                if (pluginEntry != null)
                                {
                                    // Activate derives the unlock number from the key a second
                                    // time and compares it. On a match it sets IsLicensed and
                                    // stores these properties as the entry's License.
                                    this.Activate(ref pluginEntry, licenseProperties);
                                }

                                if (m.programActivationInfo.subLicenses != null)
                                {
                                    foreach (var subLicense in m.programActivationInfo.subLicenses)
                                    {
                                        SetActivationSubLicense(subLicense);
                                    }
                                }
                            }
                        }

                        var builderMessage = new StringBuilder();

                        // Builds a numbered list for the details text. For example, messages "a"
                        // and "b" produce "1: a\r\n2: b\r\n".
                        for (var ii = 0; ii < messageLines.Count; ii++)
                        {
                            var messageLine = messageLines[ii];
                            builderMessage.Append((ii + 1).ToString(CultureInfo.InvariantCulture));
                            builderMessage.Append(": ");
                            builderMessage.Append(messageLine);
                            builderMessage.Append("\r\n");
                        }

                        if (messageLines.Count > 0)
                        {
                            // With a pool number, failures are reported as a warning that contains
                            // the messages joined by ". ". Without one, they are reported as an
                            // informational "not licensed" notice.
                            if (poolNo != null)
                            {
                                var message = SmartUtil.Translate("lang:errorDuringLicensing", false) + " (" + string.Join(". ", messageLines) + ")";
                                var message2 = SmartUtil.Translate("lang:licensingIssue", false);

                                if (messages != null)
                                {
                                    messages(MessageType.Warn, message, message2, builderMessage.ToString());
                                }
                            }
                            else
                            {
                                var message = SmartUtil.Translate("lang:errorNoRegisteredLicenseFound", false);
                                var message2 = SmartUtil.Translate("lang:notLicensed", false);

                                if (messages != null)
                                {
                                    messages(MessageType.Info, message, message2, builderMessage.ToString());
                                }
                            }
                        }

                        // The first server that answers without throwing ends the loop, even when
                        // some of its results failed.
                        break;
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        // A SOAP fault means the server answered with an error, so it is logged
                        // and the next server may be tried.
                        serverNo++;
                        var text = SmartUtil.Translate("lang:errorReturnedFromActivationServer", false);
                        var detail = ex.ToString();
                        LogUtil.WriteWarningToLog(ex, text + detail);

                        // The limit is the count of configured Servers rather than the length of
                        // the fetched list. Once that many servers have failed, the method reports
                        // an error and gives up.
                        if (serverNo >= this.Servers.Count)
                        {
                            var message = SmartUtil.Translate("lang:activationNotSucceeded", false) + " " + ex.Message;

                            if (messages != null)
                            {
                                messages(MessageType.Error, message, ex.GetType().Name, null);
                            }

                            return false;
                        }

                        var text2 = ex.Message + " " + SmartUtil.Translate("lang:doYouWantToActivateWithAnAlternativeServer", false);
                        var text3 = SmartUtil.Translate("lang:attention", false);

                        // Only in interactive mode, with no pool number, is the user asked.
                        // Answering No stops activation, while pool mode moves on to the next
                        // server without asking.
                        if (poolNo == null && activateWithAlternateServerQuestion(text2, text3, null) == MessageResult.No)
                        {
                            return false;
                        }

                        continue;
                    }
                    catch (Exception ex)
                    {
                        // Any other failure, such as a timeout or a transport error, also counts
                        // as a failed server.
                        serverNo++;
                        var text = SmartUtil.Translate("lang:couldNotContactActivationServer", false) + " " + ex;
                        LogUtil.WriteWarningToLog(ex, text + ex);

                        if (serverNo >= this.Servers.Count)
                        {
                            // When the last allowed server fails, the error message is shown only
                            // in interactive mode. In pool mode the method returns false silently.
                            if (poolNo == null)
                            {
                                var message = SmartUtil.Translate("lang:noActivationServerCouldBeContacted", false) + " " + ex.Message;

                                if (messages != null)
                                {
                                    messages(MessageType.Error, message, ex.GetType().Name, null);
                                }
                            }

                            return false;
                        }

                        continue;
                    }
                }

                // True only if every registry entry is now licensed, which includes entries
                // licensed before this call. An empty registry yields true.
                return licenseRegistry.All(x => x.IsLicensed);
            }
            catch (WebException)
            {
                // A WebException reaching this point comes from outside the per-server loop, for
                // example while fetching the server list. It is passed to the caller rather than
                // turned into false.
                throw;
            }
            catch (Exception ex)
            {
                // Other unexpected errors are shown, with their stack trace, only in pool mode.
                // The method returns false in both modes.
                if (poolNo != null)
                {
                    if (messages != null)
                    {
                        messages(MessageType.Error, ex.Message, ex.GetType().Name, ex.StackTrace);
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// The request activation servers.
        /// </summary>
        /// <returns>
        /// The request activation servers.
        /// </returns>
        /// <exception cref="ApplicationException">
        /// </exception>
        private IEnumerable<string> RequestActivationServers()
        {
            // At least one configured server is required, because its first entry is the URL the
            // server list is fetched from.
            if (this.Servers.Count < 1)
            {
                var message = SmartUtil.Translate("lang:noActivationserversInConfigurationDefined", false);
                throw new ApplicationException(message);
            }

            // The request asks caches not to answer for it, so the list reflects the server's
            // current content.
            var req = CreateUncachedWebRequest(this.Servers[0]);

            var activationServers = string.Empty;

            using (var response = (HttpWebResponse)req.GetResponse())
            using (var streamPrimary = response.GetResponseStream())
            {
                var readBuff = new byte[2048];

                if (streamPrimary != null)
                {
                    int bytesRead;
                    // Reads the body in chunks of up to 2048 bytes and appends each decoded chunk
                    // until Read returns 0.
                    while ((bytesRead = streamPrimary.Read(readBuff, 0, readBuff.Length)) > 0)
                    {
                        activationServers += Encoding.UTF8.GetString(readBuff, 0, bytesRead);
                    }
                }
            }

            // The body is one server URL per line, and both "\n" and "\r\n" line endings are
            // accepted.
            var activationServerList = new List<string>(activationServers.Split('\n'));

            for (int ii = 0; ii < activationServerList.Count; ii++)
            {
                // Trimming spaces and '\r' handles CRLF endings. For example, "a\r\n\r\nb" splits
                // into "a\r", "\r" and "b", which become "a", "" and "b".
                activationServerList[ii] = activationServerList[ii].Trim(' ', '\r');

                if (!string.IsNullOrEmpty(activationServerList[ii]))
                {
                    continue;
                }

                // Empty lines are removed, and ii is stepped back so that the element moved into
                // this slot is checked too. The example above ends as "a" and "b".
                activationServerList.RemoveAt(ii);
                ii--;
            }

            return activationServerList;
        }

        /// <summary>
        /// The create uncached web request.
        /// </summary>
        /// <param name="downloadUrl">
        /// The download url.
        /// </param>
        /// <returns>
        /// The create uncached web request.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        private static HttpWebRequest CreateUncachedWebRequest(string downloadUrl)
        {
            if (downloadUrl == null)
            {
                throw new ArgumentNullException("downloadUrl");
            }

            // The cast assumes an http or https URL, since only those create an HttpWebRequest.
            var req = (HttpWebRequest)WebRequest.Create(downloadUrl);
            req = CreateUncachedWebRequest(req);
            return req;
        }

        /// <summary>
        /// The create uncached web request.
        /// </summary>
        /// <param name="webRequest">
        /// The web request.
        /// </param>
        /// <returns>
        /// The create uncached web request.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        private static HttpWebRequest CreateUncachedWebRequest(HttpWebRequest webRequest)
        {
            if (webRequest == null)
            {
                throw new ArgumentNullException("webRequest");
            }

            // These three headers ask the server and any intermediary caches not to return a
            // stored copy of the response.
            webRequest.Method = "GET";

            webRequest.Headers.Add("pragma", "no-cache");
            webRequest.Headers.Add("expires", "0");
            webRequest.Headers.Add("cache-control", "no-cache");
            return webRequest;
        }

        /// <summary>
        /// Dients zum holen des Lizenzkeys für scandit und cortex.
        /// </summary>
        /// <param name="subLicense"></param>
        private static void SetActivationSubLicense(wsActivation.activationSubLicense subLicense)
        {
            // Without a current form there is nowhere to store the keys, so sub-licenses are
            // ignored.
            if (SmartUtil.CurrentSmartForm == null)
            {
                return;
            }

            // Only two sub-license names are recognised, and each is copied into fixed preference
            // keys. Any other name is ignored without a message.
            switch (subLicense.licenseName)
            {
                case "CS02SC":
                    SmartUtil.CurrentSmartForm.SetPrefValue("scanditAppKey", subLicense.licenseKey);
                    break;
                case "CS01CX":
                    SmartUtil.CurrentSmartForm.SetPrefValue("cortexAppKey", subLicense.licenseKey);
                    SmartUtil.CurrentSmartForm.SetPrefValue("cortexCustomerId", subLicense.licenseKey2);
                    break;
            }

            return;
        }
    }
}
