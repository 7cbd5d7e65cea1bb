/*
 * Periodically asks whether a newer app version is available and starts an update that asks the
 * user first, at most once per version. The wait between checks runs on a background thread
 * polling every 100 ms, so Stop or the activity leaving takes effect quickly. The activity is
 * marked blocked while the update runs. A per-version preference key records that the version was
 * already offered, so a declined update is not offered again.
 */
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using System.Diagnostics;
using System.Threading;

namespace AndroidCommon.Threads {
    public class BackgroundCheckAutoUpdate {
        private readonly SmartActivity activity;

        private Thread checkAutoUpdateThread;
        private bool abortCheckThread = false;
        private bool pauseCheckThread = false;

        public BackgroundCheckAutoUpdate(SmartActivity activity) {
            this.activity = activity;
        }

        public void Start() {
            LogUtil.WriteInfoToLog("Starting CheckAutoUpdate");

            abortCheckThread = false;
            pauseCheckThread = false;
            checkAutoUpdateThread = new Thread(CheckAutoLogout) { IsBackground = true };
            checkAutoUpdateThread.Start();
        }

        /// <summary>
        /// As an async void method, the thread's own work ends at the first await that does not
        /// complete at once; later rounds continue wherever that await resumes, and Join in Stop
        /// only covers the part before it.
        /// </summary>
        private async void CheckAutoLogout() {
            while (!abortCheckThread) {
                Stopwatch sw = Stopwatch.StartNew();
                // The interval is in milliseconds from the project config and is measured afresh
                // each round.
                while (sw.ElapsedMilliseconds < SmartUtil.ProjectConfig.BackgroundAutoUpdateInterval) {
                    if (abortCheckThread || activity.IsLeaving) {
                        return;
                    }
                    Thread.Sleep(100);
                }
                sw.Stop();

                // A paused or blocked activity skips this round; the next round waits the full
                // interval again.
                if (pauseCheckThread || activity.Blocked) {
                    Thread.Sleep(500);
                } else {
                    string newVersion = await SmartUtil.IsUpdateAvailable();
                    // An empty result means no update is available; a newVersion of "2.1" checks
                    // the key "VersionUpdateChecked_2.1".
                    if (!string.IsNullOrEmpty(newVersion) && !activity.ContainsPrefKey("VersionUpdateChecked_" + newVersion)) {
                        try {
                            activity.Blocked = true;
                            // Written before the update starts, so the version counts as offered
                            // even if the update fails or is declined.
                            activity.SetPrefValue("VersionUpdateChecked_" + newVersion, System.DateTime.Now);
                            UpdateApp updateAppSettings = new() {
                                AskUserBeforeUpdate = true,
                                ShowErrorIfNoUpdateAvailable = false,
                                ShowErrorIfUpdateFails = true
                            };
                            await SmartUtil.UpdateApp(updateAppSettings);
                        } catch {
                            // error not important for silent update check
                        } finally {
                            // Always unblocks, whether the update succeeded, threw or was
                            // declined.
                            activity.Blocked = false;
                        }
                    }
                }
            }
        }

        public void Pause() {
            pauseCheckThread = true;
        }

        public void Resume() {
            pauseCheckThread = false;
        }

        public void Stop() {
            LogUtil.WriteInfoToLog("Stopping CheckAutoUpdate");

            abortCheckThread = true;
            if (checkAutoUpdateThread != null && checkAutoUpdateThread.IsAlive) {
                checkAutoUpdateThread.Join();
            }
            checkAutoUpdateThread = null;
        }

        /// <summary>
        /// Running from Start until a stop was requested.
        /// </summary>
        public System.Threading.ThreadState ThreadRunState => checkAutoUpdateThread != null && !abortCheckThread ? System.Threading.ThreadState.Running : System.Threading.ThreadState.Stopped;

        /// <summary>
        /// A stop was requested and the check loop has ended.
        /// </summary>
        public bool HasBeenStopped => abortCheckThread && (checkAutoUpdateThread == null || !checkAutoUpdateThread.IsAlive);

        /// <summary>
        /// Stop(true) only asks the check to end and returns at once; Stop(false) waits for it
        /// like Stop().
        /// </summary>
        public void Stop(bool stopInBackground) {
            // Only sets the flag, so the thread reference stays and HasBeenStopped turns true once
            // the loop notices the flag and the thread ends.
            if (stopInBackground) {
                abortCheckThread = true;
            } else {
                Stop();
            }
        }
    }
}
