/*
 * Downloads a gzip-compressed tar of the masterdata database over HTTP and installs it in place of
 * the local copy. The URL comes from the test connection or the profile-specific preferences plus
 * the cloud name and DownloadPath. The download is skipped when the stored Last-Modified and
 * length match the response and the product table has rows. Otherwise the file goes into a fresh
 * Temp folder, is unpacked by ExtractDatabaseTarGz and is installed through
 * MoveMasterdataFromTempAndReinit. After installation, an empty product table can raise an error,
 * and the stored metadata is updated only when every step has passed.
 */
using System;
using System.IO;
using System.Net;
using BaseMasterData.Shared;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;
using static BaseMasterData.Shared.Webservice.WaitForConnection;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class HttpUpdateLocalMasterdataDatabase : IBaseSAction
    {
        /// <summary>
        /// Appended after host, port and cloud name. It may contain placeholders, and an empty
        /// value raises errorHttpMasterdataDatabasePathEmpty.
        /// </summary>
        public string DownloadPath = "/databases/masterdata/masterdata.tar.gz";
        public bool ShowProgressBar = true;
        public bool CheckIfFileHasChanged = true;
        /// <summary>
        /// When true, a database that arrives without any product row raises errorNoArticleMaster
        /// after installation.
        /// </summary>
        public bool ShowErrorIfEmpty = true;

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
                throw new ZalraRixException((string) "lang:errorHttpMasterdataDatabasePathEmpty");
            }

            // Nothing is put in front of the host, so the stored host text must make this an
            // absolute URI for WebRequest.Create.
            var uri = httpIpAddress + ":" + httpPort + SmartUtilWs.GetCloudNameForUrl(httpCloudName) + SmartUtil.ReplacePlaceholdersWithValues(DownloadPath);


            // Milliseconds for HttpWebRequest.Timeout; 5000 when the preference is not set.
            var timeout = SmartUtil.UseNewPreferences
                ? SmartUtil.CurrentSmartForm.GetPrefValue<int>("httpTimeout", 5000)
                : int.Parse(SmartUtil.CurrentSmartForm.GetPrefValue<string>("httpTimeout", "5000"));

            // Deleting and recreating the Temp folder keeps files from an earlier run out of this
            // update.
            var localTempPath = Path.Combine(Path.GetDirectoryName(DataAccess.MasterdataDbFilePath), "Temp");
            if (Directory.Exists(localTempPath))
            {
                Directory.Delete(localTempPath, true);
            }
            Directory.CreateDirectory(localTempPath);

            var tempFile1 = Path.Combine(localTempPath, "masterdata.tar.gz");
            var tempFile2 = Path.Combine(localTempPath, "masterdata.tar");
            // The extracted database is expected as masterdata.db directly inside the directory
            // named by tempFile2.
            var tempFile3 = Path.Combine(tempFile2, "masterdata.db");
            // These keys are separate from the data capture ones, so each database tracks its own
            // last download.
            var httpLastModified = SmartUtil.CurrentSmartForm.GetDateTimePref("HttpMasterdataLastModified");
            var httpLastContentLength =
                SmartUtil.CurrentSmartForm.GetPrefValue<long>("HttpMasterdataLastContentLength", -1);
            var webResponseLastModified = DateTime.Now;
            long webResponseContentLength = 0;
            // The first failure raises this to 2 and retries; the second raises it to 3 and opens
            // the dialog. Every later failure also goes to the dialog.
            var tryCount = 1;
            ProgressBarBindingAdapter progressBarBindingAdapter = new ProgressBarBindingAdapter();
            while (true)
            {
                try
                {
                    LogUtil.WriteInfoToLog("Starting HTTP Request");
                    var webRequest = (HttpWebRequest) WebRequest.Create(uri);
                    webRequest.Method = "GET";
                    webRequest.Timeout = timeout;
                    // Bypassing caches makes the header comparison below use fresh server values.
                    webRequest.CachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache
                        .HttpRequestCacheLevel.NoCacheNoStore);

                    using var webResponse = (HttpWebResponse)webRequest.GetResponse();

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
                        SmartUtil.CurrentSmartForm.ShowProgressBar("lang:titleLoadingArticleMaster", "lang:progressBarHttpStatusDownloading",
                            progressBarBindingAdapter);
                    }
                    SmartUtil.DownloadFile(webResponse, tempFile1, progressBarBindingAdapter);
                    webResponseLastModified = webResponse.LastModified;
                    webResponseContentLength = webResponse.ContentLength;
                }
                catch (Exception ex)
                {
                    if (ShowProgressBar)
                    {
                        SmartUtil.CurrentSmartForm.HideProgressBar();
                    }
                    // A ZalraRixException passes through unchanged, other errors that are not
                    // status-page exceptions are wrapped with the URI, and only status-page errors
                    // are retried.
                    if (ex is ZalraRixException)
                    {
                        throw;
                    }

                    //ReSharper disable once InvertIf
                    if (!SmartUtilWs.IsStatusPageWebException(ex))
                    {
                        throw new ZalraRixException("lang:errorMasterdataHttpFileCouldNotBeDownloaded", new ZalraRixException(ex.Message + " URI: " + uri));
                    }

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

                // Reached only after a completed download; every failure path either continues,
                // returns or throws.
                break;
            }

            LogUtil.WriteInfoToLog("File downloaded. Now extracting.");
            // datei entpacken
            try
            {

                progressBarBindingAdapter.InvokeMaxValueChangedEvent(100);
                progressBarBindingAdapter.InvokeStatusChangedEvent("lang:progressBarHttpStatusProcessing");
                progressBarBindingAdapter.InvokeProgressChangedEvent(0);
                // Unpacks tempFile1 into the directory named by tempFile2, and any failure is
                // reported as errorFileCanNotBeUnzipped.
                SmartUtil.ExtractDatabaseTarGz(tempFile1, tempFile2);
                progressBarBindingAdapter.InvokeProgressChangedEvent(50);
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
            try
            {
                // Installs the extracted db and clears the Temp folder; an error hides the bar and
                // is rethrown unchanged.
                SmartUtil.MoveMasterdataFromTempAndReinit(tempFile3, localTempPath, true);
            }
            catch
            {
                if (ShowProgressBar)
                {
                    SmartUtil.CurrentSmartForm.HideProgressBar();
                }
                throw;
            }

            progressBarBindingAdapter.InvokeProgressChangedEvent(100);
            System.Threading.Tasks.Task.Delay(300).Wait();
            // Runs after the new database is already installed. Throwing here skips saving the
            // metadata, so the next run sees different values and downloads again.
            if (ShowErrorIfEmpty && !DataAccess.Exists(DataAccess.CsProductType, null))
            {
                if (ShowProgressBar)
                {
                    SmartUtil.CurrentSmartForm.HideProgressBar();
                }
                throw new ZalraRixException((string) "lang:errorNoArticleMaster");
            }

            // The metadata is saved only after installation and the empty check have both passed.
            SmartUtil.CurrentSmartForm.SetPrefValue("HttpMasterdataLastModified",
                webResponseLastModified);
            SmartUtil.CurrentSmartForm.SetPrefValue("HttpMasterdataLastContentLength",
                webResponseContentLength);

            if (ShowProgressBar)
            {
                SmartUtil.CurrentSmartForm.HideProgressBar();
            }

            return true;
        }

        

    }
}
