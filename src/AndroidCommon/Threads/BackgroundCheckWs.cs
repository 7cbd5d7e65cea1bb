/*
 * Tracks whether the web service is reachable and runs action lists on the UI thread around that
 * state. CheckWsConnected calls CheckConnection after 500 ms and then every
 * CheckWsConnectedThreadInterval ms, stores changes in the static IsCurrentlyWsConnected and calls
 * ExecuteConnectionChangedActionList. That method colours the action bar status icon and runs the
 * connected or not-connected list. A second thread, WsConnected, repeats a threaded action list
 * while the service is reachable and the activity is free. Stop aborts pending connection checks,
 * sets both abort flags and joins both threads.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Views;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;
using BaseMasterData.Shared;

namespace AndroidCommon.Threads
{
    public class BackgroundCheckWs
    {
        /// <summary>
        /// Each list is looked up once in the constructor and stays null when its Scm id is missing
        /// or not positive; a null list switches off the matching behaviour.
        /// </summary>
        private readonly SActionList wsConnectedThreadedActionList;
        private readonly SActionList isWsConnectedActionList;
        private readonly SActionList isNotWsConnectedActionList;
        private readonly SmartActivity activity;
        private readonly bool runAtFirstTime;
        /// <summary>
        /// Used as a concurrent set of checks still running (every value is 0), so Stop can abort
        /// them from another thread.
        /// </summary>
        private readonly ConcurrentDictionary<WaitForConnection, byte> pendingConnectionChecks = new ConcurrentDictionary<WaitForConnection, byte>();
        private Thread checkWsConnectedThread;
        private bool abortCheckThread;

        private Thread wsConnectedThread;
        private bool isWsConnectedThreadWorking;
        private bool abortWsConnectedThread;
        /// <summary>
        /// Static and shared across instances; null until the first check, so the first result
        /// always counts as a change.
        /// </summary>
        public static bool? IsCurrentlyWsConnected;

        /// <summary>
        /// Reads the ids through activity.Scm, which has to be non-null here; a null id compares
        /// false with &gt; 0, so no list is loaded for it.
        /// </summary>
        public BackgroundCheckWs(SmartActivity activity, bool runAtFirstTime)
        {
            this.activity = activity;
            this.runAtFirstTime = runAtFirstTime;

            if (activity.Scm.WsConnectedThreadedActionListId > 0)
            {
                this.wsConnectedThreadedActionList = activity.GetActionListById(activity.Scm.WsConnectedThreadedActionListId.Value);
            }

            if (activity.Scm.IsWsConnectedActionListId > 0)
            {
                this.isWsConnectedActionList = activity.GetActionListById(activity.Scm.IsWsConnectedActionListId.Value);
            }

            if (activity.Scm.IsNotWsConnectedActionListId > 0)
            {
                this.isNotWsConnectedActionList = activity.GetActionListById(activity.Scm.IsNotWsConnectedActionListId.Value);
            }
        }

        /// <summary>
        /// The check loop starts only when something uses its result: one of the changed lists or
        /// the status circle. The repeating thread needs the preference (default true) and a
        /// threaded list.
        /// </summary>
        public void Start()
        {
            if (this.isWsConnectedActionList != null || this.isNotWsConnectedActionList != null || this.activity.Scm.ShowConnectionStatusCircleInActionBar)
            {
                LogUtil.WriteInfoToLog("Starting CheckWsConnectedThread");

                this.abortCheckThread = false;

                this.checkWsConnectedThread = new Thread(CheckWsConnected);
                this.checkWsConnectedThread.IsBackground = true;
                this.checkWsConnectedThread.Start();
            }
            
            if (activity.GetPrefValue("useBackgroundCheckWsConnected", true) && wsConnectedThreadedActionList != null)
            {
                LogUtil.WriteInfoToLog("Starting WsConnectedThread");
                this.abortWsConnectedThread = false;
                this.isWsConnectedThreadWorking = false;
                
                this.wsConnectedThread = new Thread(WsConnected);
                this.wsConnectedThread.IsBackground = true;
                this.wsConnectedThread.Start();
            }
        }
        
        /// <summary>
        /// async void: the thread delegate returns at the first await, so Join in Stop may return
        /// before the loop has ended; the loop ends once Stop or Start replaces its thread.
        /// </summary>
        private async void CheckWsConnected()
        {
            var stopwatch = new Stopwatch();
            var firstTime = true;
            // The loop keeps its own thread object and ends once a later Start or Stop replaces
            // checkWsConnectedThread.
            var ownThread = this.checkWsConnectedThread;

            // The loop also ends when the activity loses its Scm or is no longer the current
            // activity.
            while (!this.abortCheckThread && ownThread == this.checkWsConnectedThread && (this.activity?.Scm != null && this.activity.IsCurrentActivity()))
            {
                if (firstTime)
                {
                    // A state left by an earlier instance is shown again at once; the returned
                    // task is not awaited, so the loop goes on after the call reaches its first
                    // pending await.
                    if (IsCurrentlyWsConnected.HasValue)
                    {
                        ExecuteConnectionChangedActionList();
                    }

                    stopwatch = Stopwatch.StartNew();
                    while (stopwatch.ElapsedMilliseconds < 500)
                    {
                        if (this.activity?.Scm == null || this.abortCheckThread || this.activity.IsLeaving)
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
                    while (this.activity?.Scm != null && stopwatch.ElapsedMilliseconds < this.activity.Scm.CheckWsConnectedThreadInterval)
                    {
                        if (this.activity?.Scm == null || this.abortCheckThread || this.activity.IsLeaving)
                        {
                            return;
                        }
                        Thread.Sleep(100);
                    }
                    stopwatch.Stop();
                }

                // Checked again after the wait, since Stop or Start may have replaced the thread
                // in the meantime.
                if (this.activity?.Scm == null || ownThread != this.checkWsConnectedThread)
                {
                    return;
                }
                
                firstTime = false;
                
                // Blocks this thread until the check finishes; the bool against bool? comparison
                // makes a null state count as changed.
                bool isConnected = CheckConnection();
                if (isConnected != IsCurrentlyWsConnected)
                {
                    IsCurrentlyWsConnected = isConnected;
                    await ExecuteConnectionChangedActionList();
                }
            }
        }

        /// <summary>
        /// Only OK counts as connected; every other result returns false. The finally removes the
        /// check even when Execute throws.
        /// </summary>
        private bool CheckConnection()
        {
            var check = new WaitForConnection(true, EConnectionType.WsConnection);
            // Blocks this thread on the task result; each pending check is kept so Stop can
            // abort it while it is still waiting.
            this.pendingConnectionChecks[check] = 0;
            try
            {
                var result = check.Execute().Result;
                return result == WaitForConnection.WaitForConnectionResult.OK;
            }
            finally
            {
                this.pendingConnectionChecks.TryRemove(check, out _);
            }
        }

        /// <summary>
        /// Also public, so other callers can refresh the display. A state that is not true (false
        /// or null) gives the red icon and the not-connected list.
        /// </summary>
        public async Task ExecuteConnectionChangedActionList()
        {
            // Waits, until stopped or the activity leaves, for the action bar item to exist,
            // because the icon can be set only once the menu has been created.
            if (this.activity.Scm.ShowConnectionStatusCircleInActionBar)
            {
                while (this.activity.ActionBarConnectionStatus == null)
                {
                    if (this.activity?.Scm == null || this.abortCheckThread || this.activity.IsLeaving)
                    {
                        return;
                    }
                    Thread.Sleep(100);
                }

                // SetIcon touches an Android view, so it runs on the UI thread; the item is read
                // inside the callback.
                this.activity.RunOnUiThread(() =>
                {
                    var actionBarItem = this.activity.ActionBarConnectionStatus;
                    actionBarItem.SetIcon(IsCurrentlyWsConnected == true ? Resource.Drawable.circle_green : Resource.Drawable.circle_red);
                });
            }
            
            var actionList = IsCurrentlyWsConnected == true ? this.isWsConnectedActionList : this.isNotWsConnectedActionList;
            
            if (actionList != null)
            {
                // The await ends only after the list has run on the main thread. The abort and
                // leaving checks are repeated there because a stop can arrive while the work is
                // queued. Exceptions are logged, not passed on.
                await Xamarin.Essentials.MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    try
                    {
                        if (this.activity?.Scm == null || this.abortCheckThread || this.activity.IsLeaving)
                        {
                            return;
                        }
                        await this.activity.PerformMainActionList(actionList, "");
                    }
                    catch (Exception exception)
                    {
                        LogUtil.WriteErrorToLog(exception);
                    }
                });
            }
        }

        /// <summary>
        /// A run happens after the interval wait (skipped for the first run with runAtFirstTime),
        /// and only if the activity is not blocked (unless the list ignores that), no dialog is
        /// showing and the service answers. Otherwise the loop starts over.
        /// </summary>
        private void WsConnected()
        {
            if (this.wsConnectedThreadedActionList == null)
            {
                return;
            }

            var firstLoop = true;

            string backgroundCheckWsConnectedInterval = this.activity.GetPrefValue("backgroundCheckWsConnectedInterval", "");
            // The preference holds seconds and is multiplied by 1000, for example "30" gives 30000
            // ms; when it is empty or not numeric, Scm's interval, already in ms, is used.
            var wsConnectedActionListInterval = !string.IsNullOrEmpty(backgroundCheckWsConnectedInterval) && int.TryParse(backgroundCheckWsConnectedInterval, out var intervalSeconds) ? intervalSeconds * 1000 : this.activity.Scm.WsConnectedThreadInterval;
            
            while (!this.abortWsConnectedThread && (this.activity?.Scm != null && this.activity.IsCurrentActivity()))
            {
                if (!firstLoop || !this.runAtFirstTime)
                {
                    var stopwatch = Stopwatch.StartNew();
                    while (stopwatch.ElapsedMilliseconds < wsConnectedActionListInterval)
                    {
                        if (this.abortWsConnectedThread)
                        {
                            return;
                        }

                        // While the activity is blocked and the list does not ignore that, the
                        // countdown restarts. Example: with a 30000 ms interval and a block at
                        // 25000 ms lasting 5 s, the run comes about 30 s after the block ends.
                        if (!this.wsConnectedThreadedActionList.IgnoreBlocked && this.activity.Blocked)
                        {
                            stopwatch.Restart();
                        }

                        Thread.Sleep(100);
                    }

                    stopwatch.Stop();
                }

                // && binds tighter than ||, so a dialog or a failed check skips the run even for a
                // list that ignores blocking. firstLoop stays true on a skip, so with
                // runAtFirstTime the next attempt comes without the interval wait.
                if (!this.wsConnectedThreadedActionList.IgnoreBlocked && this.activity.Blocked || this.activity.IsAnyDialogShowing() || !CheckConnection())
                {
                    continue;
                }

                firstLoop = false;
                
                // Set before queuing so the wait loop below holds until the UI callback finishes.
                isWsConnectedThreadWorking = true;
                this.activity.RunOnUiThread(async () =>
                {
                    try
                    {
                        if (this.abortWsConnectedThread || this.activity.IsLeaving || !this.wsConnectedThreadedActionList.IgnoreBlocked && this.activity.Blocked)
                        {
                            return;
                        }

                        // Keeps the list's own beep setting, switches the good beep off for this
                        // run when Scm asks for that, and puts the setting back after a completed
                        // run.
                        bool clonedPlayGoodBeep = this.wsConnectedThreadedActionList.PlayGoodBeepOnSuccess;
                        if (this.activity.Scm.BlockGoodBeepOnWsConnectedThread)
                        {
                            this.wsConnectedThreadedActionList.PlayGoodBeepOnSuccess = false;
                        }

                        await this.activity.PerformMainActionList(this.wsConnectedThreadedActionList, "");

                        this.wsConnectedThreadedActionList.PlayGoodBeepOnSuccess = clonedPlayGoodBeep;
                    }
                    catch (Exception exception)
                    {
                        LogUtil.WriteErrorToLog(exception);
                    }
                    finally
                    {
                        isWsConnectedThreadWorking = false;
                    }
                });

                // Waits for the queued run to end and for the activity to be unblocked before the
                // next interval starts.
                while (this.activity.Blocked || isWsConnectedThreadWorking)
                {
                    if (this.activity?.Scm == null || this.abortWsConnectedThread || this.activity.IsLeaving)
                    {
                        return;
                    }
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Each thread is handled only if Start created it, and each reference is null afterwards;
        /// exceptions from Join are logged as warnings.
        /// </summary>
        public void Stop()
        {
            // Aborts the connection checks that may still be waiting, so the threads can reach
            // their abort flags.
            foreach (var pendingCheck in this.pendingConnectionChecks.Keys)
            {
                pendingCheck.Abort(false);
            }

            if (this.checkWsConnectedThread != null)
            {
                LogUtil.WriteInfoToLog("Stopping CheckWsConnectedThread");
                this.abortCheckThread = true;

                try
                {
                    this.checkWsConnectedThread.Join();
                }
                catch (Exception exception)
                {
                    LogUtil.WriteWarningToLog("Catched exception while stopping checkWsConnectedThread", exception);
                }

                this.checkWsConnectedThread = null;
            }

            if (this.wsConnectedThread != null)
            {
                LogUtil.WriteInfoToLog("Stopping WsConnectedThread");

                this.abortWsConnectedThread = true;
                // CurrentActionList is static, so whichever list is running is asked to abort,
                // which lets the wait for the threaded run end.
                if (SActionList.CurrentActionList != null)
                {
                    SActionList.CurrentActionList.AbortActionList = true;
                }
                try
                {
                    this.wsConnectedThread.Join();
                }
                catch (Exception exception)
                {
                    LogUtil.WriteWarningToLog("Catched exception while stopping wsConnectedThread", exception);
                }

                wsConnectedThread = null;
            }
        }
    }
}
