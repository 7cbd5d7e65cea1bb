/*
 * Polls whether the device is docked on a background thread and runs configured action lists on
 * the UI thread when that state changes. CheckDockedConnected waits 500 ms first and
 * checkDockedThreadInterval ms after that, compares IsDeviceDocked with the static
 * IsCurrenctlyDocked, stores any change and runs the docked or not-docked list through
 * ExecuteDockedChangedActionList. After a change it waits for that list and for the activity to be
 * unblocked, then starts or stops a second thread, Docked, which repeats a threaded action list
 * every dockedThreadInterval ms. The threads and UI callbacks coordinate only through the boolean
 * working and abort fields, and Stop sets both abort flags before joining both threads.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Android.App;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared;

namespace AndroidCommon.Threads
{
    public class BackgroundCheckDocked
    {
        private SmartActivity activity;
        /// <summary>
        /// Milliseconds between two dock checks after the first one, compared against
        /// Stopwatch.ElapsedMilliseconds.
        /// </summary>
        private int checkDockedThreadInterval;
        private Thread checkDockedThread;
        /// <summary>
        /// Set before a changed list is queued on the UI thread and cleared when it ends or is
        /// skipped, so the check loop can wait for it.
        /// </summary>
        private bool isDockedChangedWorking;
        private bool abortCheckThread;

        /// <summary>
        /// Null while the repeating loop is not running; the check loop starts it only while it is
        /// null, and StopDockedThread sets it back to null.
        /// </summary>
        private Thread dockedThread;
        private bool isDockedThreadWorking;
        private bool abortDockedThread;

        private readonly int? dockedThreadedActionListId;
        private readonly int? isDockedActionListId;
        private readonly int? isNotDockedActionListId;
        private readonly int dockedThreadInterval;
        private readonly bool runAtFirstTime;
        /// <summary>
        /// Passed to PerformMainActionList; true when the ids were read from the project
        /// configuration rather than from Scm.
        /// </summary>
        private readonly bool useProjectActionLists;
        /// <summary>
        /// Static, so the last known state outlives an instance; null until the first check. On a
        /// later instance's first pass, a known value makes the matching changed list run again.
        /// </summary>
        public static bool? IsCurrenctlyDocked;

        /// <summary>
        /// Takes every interval and list id from activity.Scm when it exists, otherwise from the
        /// project configuration; the values stay fixed for the life of the instance.
        /// </summary>
        public BackgroundCheckDocked(SmartActivity activity, bool runAtFirstTime)
        {
            this.activity = activity;
            this.runAtFirstTime = runAtFirstTime;
            if (activity.Scm != null)
            {
                this.checkDockedThreadInterval = activity.Scm.CheckDockedThreadInterval;
                this.dockedThreadedActionListId = activity.Scm.DockedThreadedActionListId;
                this.isDockedActionListId = activity.Scm.IsDockedActionListId;
                this.isNotDockedActionListId = activity.Scm.IsNotDockedActionListId;
                this.dockedThreadInterval = activity.Scm.DockedThreadInterval;
                this.useProjectActionLists = false;
            }
            else
            {
                this.checkDockedThreadInterval = SmartUtil.ProjectConfig.CheckDockedThreadInterval;
                this.dockedThreadedActionListId = SmartUtil.ProjectConfig.DockedThreadedActionListId;
                this.isDockedActionListId = SmartUtil.ProjectConfig.IsDockedActionListId;
                this.isNotDockedActionListId = SmartUtil.ProjectConfig.IsNotDockedActionListId;
                this.dockedThreadInterval = SmartUtil.ProjectConfig.DockedThreadInterval;
                this.useProjectActionLists = true;
            }
        }

        /// <summary>
        /// Clears both check-loop flags and runs the loop on a background thread, which does not
        /// keep the process alive.
        /// </summary>
        public void Start()
        {
            LogUtil.WriteInfoToLog("Starting CheckDockedThread");

            this.abortCheckThread = false;
            this.isDockedChangedWorking = false;

            this.checkDockedThread = new Thread(CheckDockedConnected);
            this.checkDockedThread.IsBackground = true;
            this.checkDockedThread.Start();
        }

        private void StartDockedThread()
        {
            LogUtil.WriteInfoToLog("Starting DockedThread");

            this.abortDockedThread = false;
            this.isDockedThreadWorking = false;

            this.dockedThread = new Thread(Docked);
            this.dockedThread.IsBackground = true;
            this.dockedThread.Start();
        }

        /// <summary>
        /// Every wait polls in 100 ms steps, so an abort or a leaving activity ends the thread
        /// within about 100 ms.
        /// </summary>
        private void CheckDockedConnected()
        {
            var stopwatch = new Stopwatch();
            var firstTime = true;

            while (!this.abortCheckThread)
            {
                if (firstTime)
                {
                    // Replays the action list for a state left by an earlier instance, since the
                    // static value survives.
                    if (IsCurrenctlyDocked.HasValue)
                    {
                        ExecuteDockedChangedActionList();
                    }

                    stopwatch = Stopwatch.StartNew();
                    while (stopwatch.ElapsedMilliseconds < 500)
                    {
                        if (this.abortCheckThread || this.activity.IsLeaving)
                        {
                            return;
                        }
                        Thread.Sleep(100);
                    }
                    stopwatch.Stop();
                }
                else
                {
                    stopwatch = Stopwatch.StartNew();
                    while (stopwatch.ElapsedMilliseconds < this.checkDockedThreadInterval)
                    {
                        if (this.abortCheckThread || this.activity.IsLeaving)
                        {
                            return;
                        }
                        Thread.Sleep(100);
                    }
                    stopwatch.Stop();
                }

                firstTime = false;
                
                // Comparing a bool with a bool? is true while IsCurrenctlyDocked is null, so the
                // first poll always counts as a change.
                bool currentlyCharging = this.activity.IsDeviceDocked();
                if (currentlyCharging != IsCurrenctlyDocked)
                {
                    // The dock state is read a second time here; the stored value is this newer
                    // reading, not currentlyCharging.
                    IsCurrenctlyDocked = this.activity.IsDeviceDocked();

                    ExecuteDockedChangedActionList();

                    // The decision about the repeating thread is made only after the changed list
                    // has finished and the activity is unblocked.
                    while (this.activity.Blocked || isDockedChangedWorking)
                    {
                        if (this.abortCheckThread || this.activity.IsLeaving)
                        {
                            return;
                        }
                        Thread.Sleep(100);
                    }

                    // Blocked or a dialog showing stops the repeating thread; docked, with a
                    // positive threaded list id, no thread yet and the preference (default true)
                    // enabled starts it; undocked stops it. Example: docked, id 5, dockedThread
                    // null, preference true: StartDockedThread runs.
                    if (this.activity.Blocked || this.activity.IsAnyDialogShowing())
                    {
                        StopDockedThread();
                    }
                    else if (IsCurrenctlyDocked.Value && this.dockedThreadedActionListId > 0 && this.dockedThread == null && this.activity.GetPrefValue("useBackgroundCheckWsConnected", true))
                    {
                        StartDockedThread();
                    }
                    else if (!IsCurrenctlyDocked.Value)
                    {
                        StopDockedThread();
                    }

                    // Waits while the activity is blocked or a threaded run is active, before the
                    // next interval begins.
                    while (this.activity.Blocked || isDockedThreadWorking)
                    {
                        if (this.abortCheckThread || this.activity.IsLeaving)
                        {
                            return;
                        }
                        Thread.Sleep(100);
                    }
                }
            }
        }

        /// <summary>
        /// A true state picks the docked list id; false or null picks the not-docked one. A missing
        /// or non-positive id returns without setting isDockedChangedWorking.
        /// </summary>
        private void ExecuteDockedChangedActionList()
        {
            var actionListId = IsCurrenctlyDocked is { } && IsCurrenctlyDocked.Value ? this.isDockedActionListId : this.isNotDockedActionListId;
            if (!actionListId.HasValue || actionListId <= 0)
            {
                return;
            }
            
            // Set before queuing so the check loop sees the work at once, even before the UI
            // callback runs.
            isDockedChangedWorking = true;
            this.activity.RunOnUiThread(async () =>
            {
                // Checked again on the UI thread because a stop can arrive between queuing and
                // running.
                if (this.abortCheckThread || this.activity.IsLeaving)
                {
                    isDockedChangedWorking = false;
                    return;
                }

                try
                {
                    await this.activity.PerformMainActionList(actionListId.Value, "BackgroundDockedChanged", this.useProjectActionLists);
                }
                catch (Exception exception)
                {
                    LogUtil.WriteErrorToLog(exception);
                }
                finally
                {
                    // Cleared in finally so a failing list still releases the loops waiting on
                    // this flag.
                    isDockedChangedWorking = false;
                }
            });
        }
        /// <summary>
        /// With runAtFirstTime the first run starts at once; every other run waits
        /// dockedThreadInterval ms first. After queuing a run, the loop waits until it ends and the
        /// activity is unblocked. Without a positive threaded list id it returns immediately.
        /// </summary>
        private void Docked()
        {
            if (!this.dockedThreadedActionListId.HasValue || this.dockedThreadedActionListId <= 0)
            {
                return;
            }

            var firstLoop = true;
            var dockedActionListInterval = this.dockedThreadInterval;

            while (!this.abortDockedThread)
            {
                if (!firstLoop || !this.runAtFirstTime)
                {
                    var stopwatch = Stopwatch.StartNew();
                    while (stopwatch.ElapsedMilliseconds < dockedActionListInterval)
                    {
                        if (this.abortDockedThread)
                        {
                            return;
                        }

                        Thread.Sleep(100);
                    }

                    stopwatch.Stop();
                }

                firstLoop = false;
                
                // Set before queuing so the wait loop below does not pass before the UI callback
                // has started.
                isDockedThreadWorking = true;
                this.activity.RunOnUiThread(async () =>
                {
                    if (this.abortDockedThread || this.activity.IsLeaving)
                    {
                        isDockedThreadWorking = false;
                        return;
                    }

                    try
                    {
                        await this.activity.PerformMainActionList(this.dockedThreadedActionListId.Value, "BackgroundDocked", this.useProjectActionLists);
                    }
                    catch (Exception exception)
                    {
                        LogUtil.WriteErrorToLog(exception);
                    }
                    finally
                    {
                        isDockedThreadWorking = false;
                    }
                });

                // Unlike the interval wait above, this wait also ends the thread when the activity
                // is leaving.
                while (this.activity.Blocked || isDockedThreadWorking)
                {
                    if (this.abortDockedThread || this.activity.IsLeaving)
                    {
                        return;
                    }
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Both loops check their abort flags within one 100 ms sleep, so the joins end soon after.
        /// Any exception from Join is swallowed, and checkDockedThread is null afterwards.
        /// </summary>
        public void Stop()
        {
            LogUtil.WriteInfoToLog("Stopping CheckDockedThread");

            this.abortCheckThread = true;
            this.abortDockedThread = true;
            StopDockedThread();
            
            try
            {
                this.checkDockedThread.Join();
            }
            catch
            {
            }

            checkDockedThread = null;
        }

        /// <summary>
        /// Running from Start until a stop was requested.
        /// </summary>
        public System.Threading.ThreadState ThreadRunState => this.checkDockedThread != null && !this.abortCheckThread ? System.Threading.ThreadState.Running : System.Threading.ThreadState.Stopped;

        /// <summary>
        /// A stop was requested and no docked change is being handled any more.
        /// </summary>
        public bool HasBeenStopped => this.abortCheckThread && !this.isDockedChangedWorking && !this.isDockedThreadWorking;

        /// <summary>
        /// Stop(true) only asks both loops to end and returns at once; Stop(false) waits for them
        /// like Stop().
        /// </summary>
        public void Stop(bool stopInBackground)
        {
            if (stopInBackground)
            {
                this.abortCheckThread = true;
                this.abortDockedThread = true;
            }
            else
                Stop();
        }

        /// <summary>
        /// Acts only while the repeating thread exists: it sets the abort flag, asks the running
        /// action list to abort, joins the thread and clears the reference so StartDockedThread can
        /// create a new one.
        /// </summary>
        public void StopDockedThread()
        {
            if (this.dockedThread != null)
            {
                LogUtil.WriteInfoToLog("Stopping DockedThread");

                this.abortDockedThread = true;
                
                // CurrentActionList is static, so this flags whichever list is running, not only
                // one started by the docked thread.
                if (SActionList.CurrentActionList != null)
                {
                    SActionList.CurrentActionList.AbortActionList = true;
                }
                
                try
                {
                    this.dockedThread.Join();
                }
                catch
                {
                }

                dockedThread = null;
            }
        }
    }
}
