/*
 * Downloads a language database archive over HTTP from the configured backend, extracts it and
 * moves it in as the local language database, with an optional progress bar. Host, port and cloud
 * name come from preferences keyed by the backend system profile, unless the test connection is in
 * use. The remote Last-Modified and Content-Length headers are compared with the values saved
 * after the last successful run, so an unchanged file is not fetched again while the local
 * database holds data. Recognised request failures are retried once and then handed to a
 * wait-for-connection dialog. The new header values are saved only after extraction, move and the
 * emptiness check have all passed.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;
using static BaseMasterData.Shared.Webservice.WaitForConnection;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class HttpUpdateLocalLanguageDatabase : IBaseSAction
    {
        /// <summary>
        /// Server-relative path appended after host, port and cloud-name segment; placeholders are
        /// resolved at run time, and an empty value is rejected before any folder is touched.
        /// </summary>
        public string DownloadPath = "/databases/language/language.tar.gz";
        public bool ShowProgressBar = true;
        /// <summary>
        /// When true, matching header values skip the download, but only while the local language
        /// database is not empty.
        /// </summary>
        public bool CheckIfFileHasChanged = true;
        /// <summary>
        /// When true, an empty database after reinitialisation raises lang:errorNoLanguage, and the
        /// new header values are then not saved.
        /// </summary>
        public bool ShowErrorIfEmpty = true;

        public override bool Perform()
        {
            // The profile string is appended to the preference keys, so each backend profile has
            // its own httpIpAddress, httpPort and httpCloudName.
            var backendSystemProfile = SmartUtil.CurrentSmartForm.GetPrefValue("backendSystemProfile", "");
            var host = SmartUtilWs.UseTestConnection
                ? TestConnection.Host
                : SmartUtil.CurrentSmartForm.GetPrefValue("httpIpAddress" + backendSystemProfile, "");
            var port = SmartUtilWs.UseTestConnection
                ? SmartUtilWs.TestConnectionPort.ToString()
                : SmartUtil.CurrentSmartForm.GetPrefValue("httpPort" + backendSystemProfile, "");
            // Only configured values are checked; a port that does not parse is passed on as 0.
            if (!SmartUtilWs.UseTestConnection)
            {
                int.TryParse(port, out int intPort);
                SmartUtil.CheckHostAndPort(host, intPort);
            }
            var cloudName = SmartUtil.CurrentSmartForm.GetPrefValue("httpCloudName" + backendSystemProfile, "");

            if (string.IsNullOrEmpty(DownloadPath))
                throw new ZalraRixException("lang:errorHttpLanguageDatabasePathEmpty");

            // The URI is plain concatenation of host, ':', port, cloud-name segment and resolved
            // path; nothing here adds a scheme, so the host value has to carry one.
            var uri = host + ":" + port + SmartUtilWs.GetCloudNameForUrl(cloudName) + SmartUtil.ReplacePlaceholdersWithValues(DownloadPath);
            // httpTimeout has no profile suffix and goes through int.Parse, so a non-numeric value
            // throws here; the default is 5000 ms.
            var timeoutInMs = int.Parse(SmartUtil.CurrentSmartForm.GetPrefValue("httpTimeout", "5000"));

            var target = Path.GetDirectoryName(DataAccess.LanguageProjectDbFilePath);
            var tempFolder = Path.Combine(target, "Temp");

            // Recreate whole temp folder to ensure that no old file is present
            if (Directory.Exists(tempFolder))
                Directory.Delete(tempFolder, true);

            Directory.CreateDirectory(tempFolder);

            var archivePath = Path.Combine(tempFolder, "language.tar.gz");
            var archiveContentPath = Path.Combine(tempFolder, "language.tar");
            // language.tar is passed to the extractor as the output folder, and the database is
            // then expected at Temp/language.tar/language.db.
            var archiveDatabasePath = Path.Combine(archiveContentPath, "language.db");

            // The defaults, an empty DateTime and -1, are what the comparison sees before any run
            // has saved values.
            var oldLastModified = SmartUtil.CurrentSmartForm.GetDateTimePref("HttpLanguageLastModified", new DateTime());
            var oldLastContentLength = SmartUtil.CurrentSmartForm.GetPrefValue("HttpLanguageLastContentLength", -1L);
            DateTime newLastModified;
            long newLastContentLength;

            // Each recognised failure increments repeat: the first failure (2) retries silently,
            // the second (3) and every later one open the connection dialog.
            var repeat = 1;
            var progressBarAdapter = new ProgressBarBindingAdapter();

            do
            {
                try
                {
                    LogUtil.WriteInfoToLog("Starting HTTP Request");
                    var request = (HttpWebRequest) WebRequest.Create(uri);
                    request.Method = "GET";
                    request.Timeout = timeoutInMs;

                    using (var response = (HttpWebResponse) request.GetResponse())
                    {
                        // The skip needs all three: checking enabled, a non-empty local database,
                        // and both headers equal to the saved values.
                        if (CheckIfFileHasChanged && !DataAccess.IsProjectLanguageDatabaseEmpty() &&
                            oldLastModified == response.LastModified && oldLastContentLength == response.ContentLength)
                        {
                            LogUtil.WriteInfoToLog("Local file matches remote file, no download necessary");
                            return true;
                        }

                        if (ShowProgressBar)
                            SmartUtil.CurrentSmartForm.ShowProgressBar("lang:titleLoadingLanguage",
                                "lang:progressBarHttpStatusDownloading", progressBarAdapter);
                        SmartUtil.DownloadFile(response, archivePath, progressBarAdapter);

                        //sets the time and content length from the http header
                        newLastModified = response.LastModified;
                        newLastContentLength = response.ContentLength;
                    }

                    // This break is the only way out of the loop other than a return or throw, so
                    // both new header values are always assigned after it.
                    break;
                }
                catch (Exception e)
                {
                    if (ShowProgressBar)
                        SmartUtil.CurrentSmartForm.HideProgressBar();

                    // Application exceptions propagate unchanged; other errors not recognised by
                    // IsStatusPageWebException become a download error carrying the message and
                    // URI, and only recognised ones reach the retry logic.
                    if (e is ZalraRixException)
                        throw;
                    if (!SmartUtilWs.IsStatusPageWebException(e))
                        throw new ZalraRixException("lang:errorLanguageHttpFileCouldNotBeDownloaded",
                            new ZalraRixException(e.Message + " URI: " + uri));
                    if (++repeat < 3)
                    {
                        LogUtil.WriteInfoToLog("HTTP Request failed, will try again");
                    }
                    else
                    {
                        LogUtil.WriteInfoToLog("HTTP Request failed again, show connection dialog");
                        // Any dialog result other than Cancel or Ignore falls through, and the
                        // loop sends the request again.
                        switch (SmartUtil.CurrentSmartForm.ShowWaitForConnection(EConnectionMode.ConnectionRequired, EConnectionType.HttpConnection))
                        {
                            case WaitForConnectionResult.Cancel:
                                return false;
                            case WaitForConnectionResult.Ignore:
                                return true;
                        }
                    }
                }
            } while (true);

            LogUtil.WriteInfoToLog("File downloaded. Now extracting.");
            try
            {
                // The same adapter is reused for the processing phase: maximum 100, then 0 before
                // extraction, 50 after it and 100 after the move.
                progressBarAdapter.InvokeMaxValueChangedEvent(100);
                progressBarAdapter.InvokeStatusChangedEvent("lang:progressBarHttpStatusProcessing");
                progressBarAdapter.InvokeProgressChangedEvent(0);
                // For Languages only the database from the tarball is available and should be used
                SmartUtil.ExtractDatabaseTarGz(archivePath, archiveContentPath);
                progressBarAdapter.InvokeProgressChangedEvent(50);
            }
            catch (Exception e)
            {
                if (ShowProgressBar)
                    SmartUtil.CurrentSmartForm.HideProgressBar();
                throw new ZalraRixException("lang:errorFileCanNotBeUnzipped", e);
            }

            LogUtil.WriteInfoToLog("Extracted. Now moving and initializing");
            // move file from temp folder to final target
            try
            {
                // On failure the bar is hidden and the original exception rethrown; the saved
                // header values stay unchanged.
                SmartUtil.MoveLanguageFromTempAndReinit(archiveDatabasePath, tempFolder, true);
            }
            catch
            {
                if (ShowProgressBar)
                    SmartUtil.CurrentSmartForm.HideProgressBar();
                throw;
            }
            progressBarAdapter.InvokeProgressChangedEvent(100);
            Task.Delay(300).Wait();

            if (ShowErrorIfEmpty && DataAccess.IsProjectLanguageDatabaseEmpty())
            {
                if (ShowProgressBar)
                    SmartUtil.CurrentSmartForm.HideProgressBar();
                throw new ZalraRixException("lang:errorNoLanguage");
            }

            //after everything is finished, save the date and content length
            SmartUtil.CurrentSmartForm.SetPrefValue("HttpLanguageLastModified", newLastModified);
            SmartUtil.CurrentSmartForm.SetPrefValue("HttpLanguageLastContentLength", newLastContentLength);

            if (ShowProgressBar)
                SmartUtil.CurrentSmartForm.HideProgressBar();

            return true;
        }
    }
}
