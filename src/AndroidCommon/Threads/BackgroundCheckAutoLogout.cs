/*
 * Watches on a background thread for user inactivity. Once the time since the shared
 * last-interaction stamp reaches the configured timeout, it sends the activity back to its start.
 * The main menu either leaves a nested node or shows the logout prompt; any other activity returns
 * to its initial page. After triggering once the thread ends, so Start must be called again to
 * keep watching. Pause keeps it from acting, and Stop ends the loop and waits for the thread.
 */
using AndroidCommon.Activities;
using BaseMasterData.Shared.Util;
using System;
using System.Threading;

namespace AndroidCommon.Threads {
    public class BackgroundCheckAutoLogout {
        private readonly SmartActivity activity;

        private Thread checkAutoLogoutThread;
        private bool abortCheckThread = false;
        private bool pauseCheckThread = false;

        public BackgroundCheckAutoLogout(SmartActivity activity) {
            this.activity = activity;
        }

        public void Start() {
            LogUtil.WriteInfoToLog("Starting CheckAutoLogout");

            abortCheckThread = false;
            pauseCheckThread = false;
            // Resets the shared stamp so the timeout counts from now, not from an older
            // interaction.
            SmartActivity.LastUserInteraction = DateTime.Now;
            checkAutoLogoutThread = new Thread(CheckAutoLogout) { IsBackground = true };
            checkAutoLogoutThread.Start();
        }

        private void CheckAutoLogout() {
            while (!abortCheckThread) {
                // Polls every 100 ms, and any update of the stamp keeps the loop waiting; the
                // timeout is in milliseconds, so 300000 means five minutes of inactivity.
                while ((DateTime.Now - SmartActivity.LastUserInteraction).TotalMilliseconds < SmartUtil.ProjectConfig.AutoLogoutTimeout) {
                    if (abortCheckThread || activity.IsLeaving) {
                        return;
                    }

                    Thread.Sleep(100);
                }

                if (pauseCheckThread) {
                    // While paused it re-checks every half second and does nothing else; idle time
                    // still counts, so resuming after the timeout acts at once.
                    Thread.Sleep(500);
                } else {
                    if (activity.Blocked) {
                        // A blocked activity counts as active and restarts the wait instead of
                        // logging out.
                        SmartActivity.LastUserInteraction = DateTime.Now;
                    } else {
                        activity.RunOnUiThread(async () => {
                            // default menu
                            if (activity is SmartMainMenuActivity menuActivity) {
                                if (menuActivity.IsInfoDialogShowing()) { // close info dialog if it is opened
                                    menuActivity.CloseInfoDialog();
                                }

                                if (SmartMainMenuActivity.CurrentMainMenuNodeParent != null) {
                                    // secret menu opened: finish activity on UI thread to close page
                                    menuActivity.OnBackPressed();
                                } else {
                                    // default menu: show logout popup
                                    menuActivity.Logout(false);
                                }
                            } else {
                                // custom menu: return to initial page
                                if (activity.IsPopupMenuShowing()) {
                                    activity.ClosePopupMenu();
                                }
                                await activity.ShowPage(-1, SmartUtil.CurrentScm, false);
                            }
                        });
                        // Ends the thread after posting the UI work; the async lambda is not
                        // awaited.
                        return;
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
            LogUtil.WriteInfoToLog("Stopping CheckAutoLogout");

            abortCheckThread = true;
            if (checkAutoLogoutThread != null && checkAutoLogoutThread.IsAlive) {
                // Join returns once the polling loop sees the flag, which takes up to about 100
                // ms, or 500 ms while paused.
                checkAutoLogoutThread.Join();
            }

            checkAutoLogoutThread = null;
        }
    }
}
