using System;
using System.IO;
using System.Threading.Tasks;
using AndroidCommon;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        private static EBackend backend;

        /// <summary>
        /// Backend chosen in the settings; setting it switches import and export mode (SetBackend).
        /// </summary>
        public static EBackend Backend
        {
            get
            {
                return backend;
            }
            set
            {
                backend = value;
                SetBackend(value);
            }
        }

        /// <summary>
        /// Set when the device drives a second display; scans are then taken only while no
        /// on-screen keyboard is shown.
        /// </summary>
        public static bool HasSecondaryDisplay { get; set; }

        /// <summary>
        /// Opens the page with the given id of the plugin (e.g. from a main menu node) in the
        /// current form; the page reads no arguments here.
        /// </summary>
        public static async Task<bool> LoadScmFormAndShowAsync(SmartPluginConfig pluginConfig, int scmPageId, object arguments)
        {
            var scm = pluginConfig.Scms.Find(x => x.PageId == scmPageId) ?? throw new ZalraRixException($"Page mit ID {scmPageId} nicht gefunden!");
            return await ((SmartActivity)CurrentSmartForm).ShowPlugin(pluginConfig, scm, null, true);
        }

        /// <summary>
        /// Runs the master data download (HttpUpdateLocalMasterdataDatabase) and reports its start
        /// and end through the given adapter, whose progress dialog the caller shows.
        /// </summary>
        public static async Task<bool> HttpUpdateLocalMasterdataDatabase(ProgressBarBindingAdapter adapter)
        {
            adapter.InvokeStatusChangedEvent("lang:progressBarHttpStatusDownloading");
            var result = await Task.Run(() => new HttpUpdateLocalMasterdataDatabase { ShowProgressBar = false }.Perform());
            adapter.InvokeProgressChangedEvent(adapter.Max);
            return result;
        }

        /// <summary>
        /// Resets the app (developer settings): deletes the databases, clears the settings and the
        /// cache folder; the caller restarts the app afterwards.
        /// </summary>
        public static Task ResetAppSettings()
        {
            return Task.Run(() =>
            {
                ResetApp();
                if (Directory.Exists(CoreCachePath))
                {
                    Directory.Delete(CoreCachePath, true);
                }
            });
        }

        /// <summary>
        /// Downloads the file in the background (the caller is on the main thread) and completes tcs
        /// with downloadPath, or with null when the download fails.
        /// </summary>
        private static void DownloadFileWithDownloadManager(string url, string downloadPath, bool showProgressBar, ProgressBarBindingAdapter adapter, TaskCompletionSource<string> tcs)
        {
            Task.Run(() =>
            {
                try
                {
                    DownloadFile(url, downloadPath, adapter);
                    tcs.SetResult(downloadPath);
                }
                catch (Exception ex)
                {
                    LogUtil.WriteErrorToLog(ex);
                    tcs.SetResult(null);
                }
                finally
                {
                    if (showProgressBar)
                    {
                        CurrentSmartForm.HideProgressBar();
                    }
                }
            });
        }
    }
}
