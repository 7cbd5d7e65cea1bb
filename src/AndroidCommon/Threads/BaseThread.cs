/*
 * Base for background worker threads owned by a SmartActivity. Start runs the subclass's
 * ThreadMain on a new normal-priority background thread and marks it running, or only clears the
 * pause flag when paused. Pause and Resume just flip IsPaused without suspending the thread.
 * Dispose drops the thread reference and clears IsRunning, which loops that check IsRunning use to
 * stop.
 */
using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Util;

namespace AndroidCommon.Threads
{
    public abstract class BaseThread
    {
        protected SmartActivity CurrentActivity;

        public static List<BaseThread> RegisteredThreads { get; set; }

        // ReSharper disable once MemberCanBePrivate.Global
        public bool IsRunning { get; set; }

        public bool IsActionStarted { get; set; }

        public bool IsPaused { get; set; }

        protected bool LastActionSuccess { get; set; }

        protected Exception LastException { get; set; }

        /// <summary>
        /// Milliseconds; subclasses may change it while running.
        /// </summary>
        protected int Timeout;
        protected System.Threading.Thread thread;

        protected BaseThread(SmartActivity activity, int timeout)
        {
            CurrentActivity = activity;
            Timeout = timeout;
        }

        public void Dispose()
        {
            thread = null;
            IsRunning = false;
        }

        public void Start()
        {
            if (IsPaused)
            {
                Resume();
            }
            else
            {
                try
                {
                    thread = new System.Threading.Thread(ThreadMain)
                    {
                        Priority = System.Threading.ThreadPriority.Normal,
                        IsBackground = true
                    };
                    thread.Start();

                    IsRunning = true;
                }
                catch (Exception ex)
                {
                    // If the thread cannot be created or started, the error is logged and
                    // IsRunning stays false.
                    LogUtil.WriteErrorToLog(ex, "Fehler beim Starten eines externen Threads");
                    IsRunning = false;
                }
            }
        }

        public void Pause()
        {
            IsPaused = true;
        }

        public void Resume()
        {
            IsPaused = false;
        }

        protected abstract void ThreadMain();
    }
}
