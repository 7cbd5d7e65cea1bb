/*
 * Periodically checks the web service connection and reports a warning text and its visibility
 * through a callback supplied by the caller. Start runs one check at once and then arms a
 * ten-second timer that repeats the check unless the form is leaving or blocked. Stop clears the
 * timer reference and cancels any check still running. Each check runs on a background task and
 * cancels the previous unfinished one. It ends in UpdateWarningView, which translates the warning
 * key, calls the callback and caches the key in a static field shared by all instances.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Timers;
using Timer = System.Timers.Timer;

namespace BaseMasterData.Shared.Util
{
    public class CheckForWarningsHelper
    {
        private readonly ISmartForm smartForm;
        private readonly Action<string, bool> updateAction;

        /// <summary>
        /// Holds the untranslated warning key of the last reported result. It is shared across all
        /// instances, so a new helper can show it before its own check finishes. An empty string
        /// means no warning.
        /// </summary>
        private static string currentWarningText;

        private Timer checkForWarningsTimer;
        private Task checkForWarningsTask;
        /// <summary>
        /// Replaced on every CheckForWarnings call; CancelCheckForWarnings and UpdateWarningView
        /// read whichever source is current at that moment.
        /// </summary>
        private CancellationTokenSource checkForWarningsCancellation;

        public CheckForWarningsHelper(ISmartForm smartForm, Action<string, bool> updateAction)
        {
            this.smartForm = smartForm;
            this.updateAction = updateAction;
        }

        public void Start()
        {
            // Runs the first check immediately so the warning does not wait ten seconds for the
            // first tick.
            CheckForWarnings();

            checkForWarningsTimer = new Timer(10000);
            checkForWarningsTimer.Elapsed += (sender, args) =>
            {
                if (smartForm.IsLeaving || smartForm.Blocked)
                {
                    return;
                }

                // Stopping the timer inside the handler keeps ticks from piling up. The
                // null-conditional restart covers Stop having cleared the field in the meantime.
                checkForWarningsTimer.Stop();
                CheckForWarnings();
                checkForWarningsTimer?.Start();
            };
            checkForWarningsTimer.Start();
        }

        public void Stop()
        {
            checkForWarningsTimer?.Stop();
            checkForWarningsTimer = null;
            CancelCheckForWarnings();
        }

        private void CancelCheckForWarnings()
        {
            // There is nothing to cancel when no check has started yet or the last one has already
            // finished.
            if (checkForWarningsTask?.IsCompleted ?? true)
            {
                return;
            }

            checkForWarningsCancellation.Cancel();
            SmartUtilWs.CancelWsGetCurrentTimestamp();
        }

        public void CheckForWarnings()
        {
            // Re-shows the cached warning at once, so the view keeps it while the new check runs.
            if (!String.IsNullOrEmpty(currentWarningText))
            {
                UpdateWarningView(currentWarningText, true);
            }

            CancelCheckForWarnings();

            checkForWarningsCancellation = new CancellationTokenSource();
            // The token is passed to StartNew, so a check cancelled before its task begins never
            // runs.
            checkForWarningsTask = Task.Factory.StartNew(() =>
            {
                // Only the web service path is checked; with this backend preference the warning
                // is simply cleared.
                if (smartForm.GetPrefValue("backend", "") == "SeldanixSolutions")
                {
                    // Kein check, wenn REST Backend benutzt wird, nur für Webservice
                    UpdateWarningView("", false);
                }
                else if (String.IsNullOrEmpty(SmartUtilWs.WsHost) || SmartUtilWs.WsPort <= 0)
                {
                    UpdateWarningView("lang:attentionNoConnectionDataStored", true);
                }
                else
                {
                    try
                    {
                        var watch = System.Diagnostics.Stopwatch.StartNew();
                        var serverTime = SmartUtilWs.WsGetCurrentTimestamp();
                        watch.Stop();

                        int dateDiff;
                        // Compares calendar dates only. A local time of 23:59 against a server
                        // time of 00:01 the next day gives a one-day difference, so the date
                        // warning wins even though the clocks are two minutes apart.
                        TimeSpan diff = DateTime.Now.Date - serverTime.Date;
                        diff = diff.Duration();
                        dateDiff = diff.Days;

                        double needTime;
                        TimeSpan diff2 = DateTime.Now - serverTime;
                        diff2 = diff2.Duration();
                        needTime = diff2.TotalSeconds;

                        // A check cancelled while its request was pending reports nothing and
                        // leaves the view to the newer check.
                        if (checkForWarningsCancellation.IsCancellationRequested)
                        {
                            return;
                        }

                        // Warnings are tried in priority order: a date mismatch, then a clock
                        // offset over 180 seconds, then a round trip over 3000 ms as measured by
                        // the stopwatch. The warning is cleared only when all three pass.
                        if (dateDiff > 0)
                        {
                            LogUtil.WriteWarningToLog($"WebService date difference to local date: {dateDiff} days");
                            UpdateWarningView("lang:attentionDeviceDateDifferentFromServer", true);
                        }
                        else if (needTime > 180)
                        {
                            LogUtil.WriteWarningToLog($"WebService time difference to local time: {needTime} seconds");
                            UpdateWarningView("lang:attentionDeviceTimeDifferentFromServer", true);
                        }
                        else if (watch.ElapsedMilliseconds > 3000)
                        {
                            UpdateWarningView("lang:attentionServerRespondsVerySlowly", true);
                        }
                        else
                        {
                            UpdateWarningView("", false);
                        }
                    }
                    catch
                    {
                        // Any exception from the request or the comparison is shown as the server
                        // being unreachable.
                        UpdateWarningView("lang:attentionServerCannotBeReached", true);
                    }
                }
            }, checkForWarningsCancellation.Token);
        }

        private void UpdateWarningView(string warning, bool isVisible)
        {
            // Skipped when the form is leaving or the current check was cancelled, so neither the
            // callback nor the cache changes.
            if (smartForm.IsLeaving || checkForWarningsCancellation?.IsCancellationRequested == true)
            {
                return;
            }

            updateAction.Invoke(SmartUtil.Translate(warning, false), isVisible);
            // The key is cached, not the translated text, so it is translated again whenever it is
            // re-shown.
            currentWarningText = warning;
        }
    }
}
