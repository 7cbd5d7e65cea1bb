/*
 * Downloads a gzip-compressed tar of the data capture database over HTTP and installs it in place
 * of the local copy. Perform builds the URL from the test connection or the profile-specific
 * preferences, the cloud name and DownloadPath. It skips the download when the stored
 * Last-Modified and length match the response and the product table has rows. Otherwise it
 * downloads into a fresh Temp folder beside the database, unpacks the file with ExtractTarContents
 * and passes the extracted db to MoveDatacaptureFromTempAndReinit. Status-page failures are
 * retried and then handed to a connection dialog, and the stored metadata changes only after a
 * full replacement.
 */
using System;
using System.IO;
using System.Net;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;
using static BaseMasterData.Shared.Webservice.WaitForConnection;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class HttpUpdateLocalDataCaptureDatabase : IBaseSAction
    {
        /// <summary>
        /// Appended after host, port and cloud name. It may contain placeholders, and an empty
        /// value is rejected before any request is made.
        /// </summary>
        public string DownloadPath = "/databases/datacapture/datacapture.tar.gz";
        public bool ShowProgressBar = true;
        /// <summary>
        /// When true, a response whose Last-Modified and content length equal the values saved
        /// after the last successful update skips the download.
        /// </summary>
        public bool CheckIfFileHasChanged = true;

        public override bool Perform()
        {
            string httpIpAddress;
            int httpPort;
            var backendSystemProfile =
                SmartUtil.CurrentSmartForm.GetPrefValue<string>("backendSystemProfile", "");

            if (SmartUtilWs.UseTestConnection)
            {
                httpIpAddress = TestConnection.Host;
                httpPort = SmartUtilWs.TestConnectionPort;
            }
            else
            {
                httpIpAddress = SmartUtil.CurrentSmartForm.GetPrefValue<string>("httpIpAddress" + backendSystemProfile);
                // UseNewPreferences picks a typed int preference; otherwise the stored text is
                // parsed, and int.Parse throws if it is not a number.
                httpPort = SmartUtil.UseNewPreferences
                    ? SmartUtil.CurrentSmartForm.GetPrefValue<int>("httpPort" + backendSystemProfile)
                    : int.Parse(SmartUtil.CurrentSmartForm.GetPrefValue<string>("httpPort" + backendSystemProfile));
                SmartUtil.CheckHostAndPort(httpIpAddress, httpPort);
            }

            var httpCloudName =
                SmartUtil.CurrentSmartForm.GetPrefValue<string>("httpCloudName" + backendSystemProfile);

            if (string.IsNullOrEmpty(DownloadPath))
            {
                throw new ZalraRixException("Der Pfad zur Vorgabedatenbank darf nicht leer sein!");
            }

            // Nothing is put in front of the host, so the stored host text must make this an
            // absolute URI for WebRequest.Create. With port 8080 and the default path, the result
            // is host + ":8080" + cloud segment + "/databases/datacapture/datacapture.tar.gz".
            var uri = httpIpAddress + ":" + httpPort + SmartUtilWs.GetCloudNameForUrl(httpCloudName) + SmartUtil.ReplacePlaceholdersWithValues(DownloadPath);

            // Milliseconds passed to HttpWebRequest.Timeout; 5000 when the preference is not set.
            var timeout = SmartUtil.UseNewPreferences
                ? SmartUtil.CurrentSmartForm.GetPrefValue<int>("httpTimeout", 5000)
                : int.Parse(SmartUtil.CurrentSmartForm.GetPrefValue<string>("httpTimeout", "5000"));

            // The Temp folder is emptied and recreated so files from an earlier run cannot mix
            // with this download.
            var localTempPath = Path.Combine(Path.GetDirectoryName(DataAccess.DataCaptureDbFilePath), "Temp");
            if (Directory.Exists(localTempPath))
            {
                Directory.Delete(localTempPath, true);
            }
            Directory.CreateDirectory(localTempPath);

            var tempFile1 = Path.Combine(localTempPath, "datacapture.tar.gz");
            var tempFile2 = Path.Combine(localTempPath, "datacapture.tar");
            // The tar path serves as the extraction directory, and the database is expected as
            // datacapture.db at the archive root.
            var tempFile3 = Path.Combine(tempFile2, "datacapture.db");

            var httpLastModified = SmartUtil.CurrentSmartForm.GetDateTimePref("HttpDataCaptureLastModified");
            var httpLastContentLength =
                SmartUtil.CurrentSmartForm.GetPrefValue<long>("HttpDataCaptureLastContentLength", -1);
            // Initial values only. They are overwritten after a completed download, and the loop
            // reaches its break only in that case.
            var webResponseLastModified = DateTime.Now;
            long webResponseContentLength = 0;
            // The first failure raises this to 2 and retries; the second raises it to 3 and opens
            // the dialog. Every later failure also goes straight to the dialog.
            var tryCount = 1;
            ProgressBarBindingAdapter progressBarBindingAdatper = new ProgressBarBindingAdapter();
            while (true)
            {
                try
                {
                    LogUtil.WriteInfoToLog("Starting HTTP Request");

                    var webRequest = (HttpWebRequest) WebRequest.Create(uri);
                    webRequest.Method = "GET";
                    webRequest.Timeout = timeout;
                    // Bypassing caches makes LastModified and ContentLength come from the server,
                    // which the comparison below relies on.
                    webRequest.CachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache
                        .HttpRequestCacheLevel.NoCacheNoStore);

                    using var webResponse = (HttpWebResponse) webRequest.GetResponse();

                    // An empty product table forces a download even when both headers match.
                    if (CheckIfFileHasChanged && !DataAccess.IsTableEmpty(DataAccess.CsProductType)
                                              && httpLastModified == webResponse.LastModified
                                              && httpLastContentLength == webResponse.ContentLength)
                    {
                        LogUtil.WriteInfoToLog("Local file matches remote file, no download necessary");
                        return true;
                    }

                    if (ShowProgressBar)
                    {
                        SmartUtil.CurrentSmartForm.ShowProgressBar("Lade Vorgabedaten", "lang:progressBarHttpStatusDownloading",
                            progressBarBindingAdatper);
                    }
                    SmartUtil.DownloadFile(webResponse, tempFile1, progressBarBindingAdatper);
                    // Captured from the same response whose body was just written to tempFile1.
                    webResponseLastModified = webResponse.LastModified;
                    webResponseContentLength = webResponse.ContentLength;
                }
                catch (Exception ex)
                {
                    if (ShowProgressBar)
                    {
                        SmartUtil.CurrentSmartForm.HideProgressBar();
                    }
                    // A ZalraRixException passes through unchanged. Other errors that are not
                    // status-page exceptions are wrapped with the URI, and only status-page errors
                    // lead to a retry.
                    if (ex is ZalraRixException)
                    {
                        throw;
                    }
                    //ReSharper disable once InvertIf
                    if (!SmartUtilWs.IsStatusPageWebException(ex))
                    {
                        throw new ZalraRixException("lang:errorDataCaptureHttpFileCouldNotBeDownloaded",
                                        new ZalraRixException(ex.Message + " URI: " +
                                                                   uri));
                    }
                    // ReSharper disable once InvertIf
                    if (++tryCount < 3)
                    {
                        LogUtil.WriteInfoToLog("HTTP Request failed, will try again");
                        continue;
                    }
                    LogUtil.WriteInfoToLog("HTTP Request failed again, show connection dialog");
                    var waitForConnectionResult = SmartUtil.CurrentSmartForm.ShowWaitForConnection(
                                            EConnectionMode.ConnectionRequired,
                                            EConnectionType.HttpConnection,
                                            true, true);
                                    // Cancel returns false and Ignore returns true, both without
                                    // new data; any other result sends a new request.
                                    switch (waitForConnectionResult)
                                    {
                                        case (WaitForConnectionResult.Cancel):
                                            return false;
                                        case (WaitForConnectionResult.Ignore):
                                            return true;
                                        default:
                                            continue;
                                    }
                    
                }
                // Reached only when the try block finishes, that is, after the file has been
                // downloaded.
                break;
            }

            LogUtil.WriteInfoToLog("File downloaded. Now extracting.");
            // datei entpacken
            try
            {
                // The same adapter now reports extraction, resetting the scale to 0 to 100.
                progressBarBindingAdatper.InvokeMaxValueChangedEvent(100);
                progressBarBindingAdatper.InvokeStatusChangedEvent("lang:progressBarHttpStatusProcessing");
                progressBarBindingAdatper.InvokeProgressChangedEvent(0);

                using var inputStream = new FileStream(tempFile1, FileMode.Open);
                using var inputStreamGZip = new GZipInputStream(inputStream);
                // Unpacks the gzip stream directly into the directory named by tempFile2. An entry
                // that escapes that directory throws InvalidDataException, which the catch below
                // wraps.
                ExtractTarContents(inputStreamGZip, tempFile2);
            }
            catch (Exception ex)
            {
                if (ShowProgressBar)
                {
                    SmartUtil.CurrentSmartForm.HideProgressBar();
                }

                throw new ZalraRixException("lang:errorFileCanNotBeUnzipped", ex);
            }
            LogUtil.WriteInfoToLog("Extracted. Now moving and initializing");
            progressBarBindingAdatper.InvokeProgressChangedEvent(50);
            try
            {
                // The db now sits at tempFile3 and is handed over together with the Temp folder.
                SmartUtil.MoveDatacaptureFromTempAndReinit(tempFile3, localTempPath, true);
            }
            catch
            {
                if (ShowProgressBar)
                {
                    SmartUtil.CurrentSmartForm.HideProgressBar();
                }
                throw;
            }

            progressBarBindingAdatper.InvokeProgressChangedEvent(100);
            // Blocks for 300 ms while the bar shows 100 percent, before it is hidden.
            System.Threading.Tasks.Task.Delay(300).Wait();

            // The metadata is saved only after the move succeeds, so a failed update leaves the
            // old values and the next run downloads again.
            SmartUtil.CurrentSmartForm.SetPrefValue("HttpDataCaptureLastModified",
                webResponseLastModified);
            SmartUtil.CurrentSmartForm.SetPrefValue("HttpDataCaptureLastContentLength",
                webResponseContentLength);

            if (ShowProgressBar)
            {
                SmartUtil.CurrentSmartForm.HideProgressBar();
            }

            return true;
        }

        /// <summary>
        /// Writes each entry of the tar stream below destinationDirectory and rejects any entry
        /// that resolves outside it. basePrefix ends with a separator, so a sibling such as
        /// "datacapture.tar2" does not pass the StartsWith test.
        /// </summary>
        private static void ExtractTarContents(Stream source, string destinationDirectory)
        {
            var basePath = Path.GetFullPath(destinationDirectory);
            var basePrefix = basePath.EndsWith(Path.DirectorySeparatorChar.ToString())
                ? basePath
                : basePath + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(basePath);

            using var tarStream = new TarInputStream(source);
            TarEntry entry;
            while ((entry = tarStream.GetNextEntry()) != null)
            {
                // Forward slashes become the platform separator and leading separators are
                // trimmed, so absolute entry names are treated as relative. A name that ends up
                // empty is skipped.
                var name = entry.Name.Replace('/', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar);
                if (string.IsNullOrEmpty(name))
                {
                    continue;
                }

                // GetFullPath resolves ".." segments, so an entry such as "../x.db" points above
                // basePath and is rejected.
                var targetPath = Path.GetFullPath(Path.Combine(basePath, name));
                if (targetPath != basePath && !targetPath.StartsWith(basePrefix, StringComparison.Ordinal))
                {
                    throw new InvalidDataException("Tar entry '" + entry.Name + "' lies outside the target directory.");
                }

                if (entry.IsDirectory)
                {
                    Directory.CreateDirectory(targetPath);
                    continue;
                }

                var parentDirectory = Path.GetDirectoryName(targetPath);
                if (!string.IsNullOrEmpty(parentDirectory))
                {
                    Directory.CreateDirectory(parentDirectory);
                }

                // File.Create overwrites an existing file, so if two entries have the same name
                // the later one wins.
                using var output = File.Create(targetPath);
                tarStream.CopyEntryContents(output);
            }
        }
    }
}
