/*
 * Runs one background loop per Start that waits for a trigger and then imports master data with
 * the action list's prompts switched off. In scheduled mode it wakes every 20 seconds and goes
 * ahead when the time is 0 to 30 minutes past the scheduled time and the last recorded import is
 * unset, in the future or at least 30 minutes old. In auto mode it simply waits
 * BackgroundWsAutoImportInterval ms. The import runs a project action list, or an FTP import when
 * no list id is set and the import mode is 0 or Local, and on success it stores the time in
 * preferences. Start bumps runId so an older loop ends, and Stop waits on IsSending for an import
 * in progress.
 */
using System;
using System.Diagnostics;
using System.Threading;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;
using BaseMasterData.Shared;

namespace AndroidCommon.Threads
{
    /// <summary>
    /// Imports master data in the background, at a scheduled time of day or at a fixed
    /// interval, and raises ImportSuccessful after each successful import.
    /// </summary>
    public class BackgroundImport
    {
        private readonly SmartActivity activity;

        private bool abort;
        /// <summary>
        /// Incremented by each Start; a loop runs only while its captured value still matches, so a
        /// restart retires the previous loop.
        /// </summary>
        private volatile int runId;
        private Stopwatch stopwatch;
        private Thread thread;
        /// <summary>
        /// True from just before an import begins until it finishes; Stop spins on it and
        /// HasBeenStopped reads it.
        /// </summary>
        public volatile bool IsSending;

        /// <summary>
        /// Time of day for the scheduled import; it stays TimeSpan.Zero, midnight, when no time is
        /// configured.
        /// </summary>
        private readonly TimeSpan scheduledImportTime;

        public event EventHandler ImportSuccessful;
        
        public BackgroundImport(SmartActivity activity)
        {
            this.activity = activity;
            
            if (string.IsNullOrEmpty(SmartUtil.ProjectConfig.ScheduledImportTime))
            {
                return;
            }
            
            // TimeSpan.Parse throws on text it cannot read, and the constructor then fails.
            // Random.Next(n) adds 0 to n−1 minutes; for example, "02:00" with 15 extra minutes
            // gives a time from 02:00 to 02:14.
            scheduledImportTime = TimeSpan.Parse(SmartUtil.ProjectConfig.ScheduledImportTime);
            
            if (SmartUtil.ProjectConfig.AdditionalRandomMinutesForScheduledImportTime > 0)
            {
                scheduledImportTime = scheduledImportTime.Add(new TimeSpan(0, new Random().Next(SmartUtil.ProjectConfig.AdditionalRandomMinutesForScheduledImportTime), 0));
            }
        }

        public void Start()
        {
            this.abort = false;
            this.runId++;
            this.thread = new Thread(TrySending);
            this.thread.IsBackground = true;
            this.thread.Start();
        }

        /// <summary>
        /// async void started on a dedicated thread: code after an await may continue on another
        /// thread, so the abort flag and runId are what end the loop.
        /// </summary>
        public async void TrySending()
        {
            var run = this.runId;
            while (!this.abort && run == this.runId)
            {
                this.IsSending = false;
                int? importActionListId;
                
                // Scheduled mode takes precedence over auto mode, and with neither enabled the
                // loop ends.
                if (SmartUtil.ProjectConfig.DoScheduledImportInBackgroundThread && activity.GetPrefValue("doScheduledImportInBackground", true))
                {
                    double minutes;
                    DateTime lastImport;
                    int minutesSinceLastImport;
                    
                    while (true)
                    {
                        if (this.abort || run != this.runId)
                        {
                            return;
                        }

                        // Waits 20 seconds in 100 ms steps, checking for an abort or restart at
                        // every step.
                        this.stopwatch = Stopwatch.StartNew();
                        while (true)
                        {
                            if (this.abort || run != this.runId)
                            {
                                return;
                            }

                            if (this.stopwatch.ElapsedMilliseconds > 20000)
                            {
                                break;
                            }

                            Thread.Sleep(100);
                        }

                        this.stopwatch.Stop();
                        
                        // Minutes since today's scheduled time, negative before it. Example:
                        // scheduled 02:00, now 02:10 gives 10; now 01:50 gives −10; after 02:30
                        // the window stays closed until the next day.
                        minutes = (DateTime.Now.TimeOfDay - this.scheduledImportTime).TotalMinutes;
                        
                        // A last import dated in the future is treated as none, so a clock set
                        // back cannot hold the import off.
                        lastImport = activity.GetDateTimePref("LastAutoSyncDataImportTime", default(DateTime));
                        if (lastImport > DateTime.Now)
                        {
                            lastImport = default(DateTime);
                        }
                        
                        minutesSinceLastImport = (int)(DateTime.Now - lastImport).TotalMinutes;
                        
                        // Inside the window, an import within the last 30 minutes still blocks
                        // another. Example: scheduled 02:00, now 02:05, last import at 02:01 gives
                        // 4 minutes, so the loop keeps waiting.
                        if (minutes >= 0 && minutes < 30 && (lastImport == default(DateTime) || minutesSinceLastImport < 0 || minutesSinceLastImport >= 30))
                        {
                            break;
                        }
                    }
                }
                else if (SmartUtil.ProjectConfig.DoAutoImportInBackgroundThread)
                {
                    this.stopwatch = Stopwatch.StartNew();
                    while (this.stopwatch.ElapsedMilliseconds < SmartUtil.ProjectConfig.BackgroundWsAutoImportInterval)
                    {
                        if (this.abort || run != this.runId)
                        {
                            return;
                        }

                        Thread.Sleep(100);
                    }

                    this.stopwatch.Stop();
                }
                else
                {
                    return;
                }

                // While the activity is blocked no import starts and the loop goes back to waiting
                // for the next trigger.
                if (!this.activity.Blocked)
                {
                    if (SmartUtil.ProjectConfig.CheckWsConnectionBeforeScheduledImportTime)
                    {
                        var waitForConnection = new WaitForConnection(true, EConnectionType.WsConnection);
                        var result = await waitForConnection.Execute();
                        // A failed connection check, a block or a restart during the check skips
                        // this import until the next trigger.
                        if (result != WaitForConnection.WaitForConnectionResult.OK || this.activity.Blocked || run != this.runId)
                        {
                            continue;
                        }
                    }

                    IsSending = true;
                    
                    // A positive scheduled list id wins over the data import list id; a null id
                    // compares false with > 0.
                    importActionListId = SmartUtil.ProjectConfig.ScheduledImportActionListId > 0 ? SmartUtil.ProjectConfig.ScheduledImportActionListId : SmartUtil.ProjectConfig.DataImportActionListId;

                    if (importActionListId > 0)
                    {
                        // Find returns null when no project list has this id; the loop then
                        // starts over.
                        var actionList = SmartUtil.ProjectConfig.ProjectActionLists.Find(x => x.Id == importActionListId);
                        if (actionList == null)
                        {
                            this.IsSending = false;
                            continue;
                        }

                        // Saves the three display flags and switches them off so the import shows
                        // no hourglass, errors or low-battery prompt; finally puts them back.
                        var tempShowHourglass = actionList.ShowHourglass;
                        var tempShowErrors = actionList.ShowErrors;
                        var tempShowMessageBoxIfBatteryIsLow = actionList.ShowMessageBoxIfBatteryIsLow;

                        actionList.ShowHourglass = false;
                        actionList.ShowErrors = false;
                        actionList.ShowMessageBoxIfBatteryIsLow = false;

                        try
                        {
                            // The import time is recorded only after a successful run.
                            var importSuccessful = await actionList.Perform(false,false);
                            if (importSuccessful)
                            {
                                this.activity.SetPrefValue("LastAutoSyncDataImportTime", DateTime.Now);
                                this.activity.SetPrefValue("LastDataImportTime", DateTime.Now);
                                OnImportSuccessful();
                            }

                            // continue inside try still runs the finally block before the next
                            // pass.
                            continue;
                        }
                        catch (Exception exception)
                        {
                            LogUtil.WriteErrorToLog(exception);
                        }
                        finally
                        {
                            actionList.ShowHourglass = tempShowHourglass;
                            actionList.ShowErrors = tempShowErrors;
                            actionList.ShowMessageBoxIfBatteryIsLow = tempShowMessageBoxIfBatteryIsLow;

                            this.IsSending = false;
                        }
                    }
                    else if ((int)SmartUtil.ProjectConfig.ImportMode == 0 || SmartUtil.ProjectConfig.ImportMode == EImportMode.Local)
                    {
                        try
                        {
                            var importSuccessful = await SmartUtilFtp.FtpImportMasterdata(SmartUtil.CurrentSmartForm, false);
                            if (importSuccessful)
                            {
                                this.activity.SetPrefValue("LastAutoSyncDataImportTime", DateTime.Now);
                                this.activity.SetPrefValue("LastDataImportTime", DateTime.Now);
                                OnImportSuccessful();
                            }

                            continue;
                        }
                        catch (Exception exception)
                        {
                            LogUtil.WriteErrorToLog(exception);
                        }
                        finally
                        {
                            this.IsSending = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With no subscribers the null-conditional call raises nothing.
        /// </summary>
        protected virtual void OnImportSuccessful()
        {
            this.ImportSuccessful?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Busy-waits while IsSending is true and then joins the thread, so Start has to have run
        /// first or Join is called on null.
        /// </summary>
        public void Stop()
        {
            this.abort = true;
            do
            {
                // wait if we are just in the middle of sending stuff and then stop
            }
            while (this.IsSending);

            this.thread.Join();
        }

        /// <summary>
        /// Running from Start until a stop was requested.
        /// </summary>
        public System.Threading.ThreadState ThreadRunState => this.thread != null && !this.abort ? System.Threading.ThreadState.Running : System.Threading.ThreadState.Stopped;

        /// <summary>
        /// A stop was requested and no import is in progress any more.
        /// </summary>
        public bool HasBeenStopped => this.abort && !this.IsSending;

        /// <summary>
        /// Stop(true) only asks the job to end and returns at once (the caller watches
        /// HasBeenStopped); Stop(false) waits for it like Stop().
        /// </summary>
        public void Stop(bool stopInBackground)
        {
            if (stopInBackground)
                this.abort = true;
            else
                Stop();
        }
    }
}
