/*
 * Runs the screen's delayed action list once, after a delay measured from Start. It is skipped if
 * stopped, if the activity is leaving, or if the activity is blocked at that moment. The wait
 * polls every 100 ms on a background thread; the action itself is posted to the UI thread, and the
 * thread then ends.
 */
using BaseMasterData.Shared.Util;
using System.Threading;

namespace AndroidCommon.Threads {
    public class BackgroundCheckDelayedActionList {
        private readonly SmartActivity activity;

        private Thread checkDelayActionListThread;
        private bool abortCheckThread = false;
        private System.DateTime startTime;

        public BackgroundCheckDelayedActionList(SmartActivity activity) {
            this.activity = activity;
        }

        public void Start() {
            LogUtil.WriteInfoToLog("Starting CheckDelayedActionList");

            abortCheckThread = false;
            startTime = System.DateTime.Now;
            checkDelayActionListThread = new Thread(CheckDelayedActionList) { IsBackground = true };
            checkDelayActionListThread.Start();
        }

        private void CheckDelayedActionList() {
            while (!abortCheckThread) {
                // The delay is in milliseconds from the screen config, so 2000 runs the list about
                // two seconds after Start.
                while ((System.DateTime.Now - startTime).TotalMilliseconds < activity.Scm.DelayedActionListTime) {
                    if (abortCheckThread || activity.IsLeaving) {
                        return;
                    }

                    Thread.Sleep(100);
                }

                activity.RunOnUiThread(async () => {
                    try {
                        // Checked again on the UI thread, since Stop or leaving may happen after
                        // the post; a blocked activity skips the run with no retry.
                        if (abortCheckThread || activity.IsLeaving || activity.Blocked) {
                            return;
                        }

                        // The result is not used, and any failure is logged by the catch below.
                        bool success = await activity.PerformMainActionList(activity.Scm.DelayedActionListId.Value);
                    } catch (System.Exception ex) {
                        LogUtil.WriteErrorToLog(ex);
                    }
                });
                // One-shot: the thread ends after posting, so another run needs Start.
                return;
            }
        }

        public void Stop() {
            LogUtil.WriteInfoToLog("Stopping CheckDelayedActionList");

            abortCheckThread = true;
            if (checkDelayActionListThread != null && checkDelayActionListThread.IsAlive) {
                checkDelayActionListThread.Join();
            }
            checkDelayActionListThread = null;
        }
    }
}
