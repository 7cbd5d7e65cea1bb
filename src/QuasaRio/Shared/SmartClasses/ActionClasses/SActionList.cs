/*
 * Runs an ordered list of actions against the current SmartActivity and reports whether the run
 * succeeded. Perform first sets up the UI: the keep-screen-on flag, and either a progress bar or a
 * waiting cursor. For the outermost list it also records the open transactions, waits for a
 * pending filter and for data loading, and then runs the actions on a background task. The static
 * CurrentActionList and MainActionList track nesting. A list started while another is current
 * counts as nested, and CurrentActionList points back to the caller once it ends. When an action
 * fails or an exception occurs, transactions opened during the run are rolled back, an optional
 * follow-up list runs, and beeps or errors are shown. Afterwards the indicators this run turned on
 * are turned off again.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using AndroidCommon;
    using AndroidCommon.CustomControls;

    using BaseMasterData.Shared.BaseConfig;
    using BaseMasterData.Shared.Data;
    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.Util;
    using BaseMasterData.Shared.Webservice;

    using global::Android.Views;

    using Newtonsoft.Json;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading.Tasks;
    using System.Xml.Serialization;

    /// <summary>
    /// Public fields form the stored configuration; fields marked XmlIgnore and JsonIgnore hold
    /// runtime state that is left out of serialization.
    /// </summary>
    [Serializable]
    public class SActionList
    {
        [BaseConfig(EBaseConfigAttributeCategory.Identity, EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeViewAndAttributeList)]
        public int Id;

        [Description("Setze den Namen der ActionList.")]
        [BaseConfig(EBaseConfigAttributeCategory.Identity, EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeViewAndAttributeList)]
        public string Name;

        /// <summary>
        /// Actions run in list order. An AbortActionList entry ends the run with false before it is
        /// performed, and an AbortActionListWithSuccess entry ends it with true.
        /// </summary>
        public List<IBaseSAction> Actions = new List<IBaseSAction>();

        [Description("Spiel GoodBeep ab, wenn der Vorgang erfolgreich ist.")]
        public bool PlayGoodBeepOnSuccess = true;

        [Description("Spiel BadBeep ab, wenn der Vorgang nicht erfolgreich ist.")]
        public bool PlayBadBeepOnFail;

        [Description("Zeige Sanduhr während der Bearbeitung der Liste.")]
        public bool ShowHourglass = true;

        [Description("Aufgetretene Fehler werden dem Nutzer angezeigt.")]
        public bool ShowErrors = true;

        /// <summary>
        /// When set, the window keeps the screen on only while Perform runs; the flag is cleared at
        /// the end.
        /// </summary>
        public bool KeepScreenOn;

        public bool OnErrorClearBarcodeControl;

        [Description("Wenn ein Fehler aufgetreten ist, wird das aktuelle SControl erneut fokussieren.")]
        public bool OnErrorReselectCurrentSControl = true;

        [Description("Wenn ein Fehler aufgetreten ist, wird das erste leere SControl fokussiert.")]
        public bool OnErrorSelectFirstControl = true;

        /// <summary>
        /// A value greater than zero names a page action list to run after an exception. When that
        /// list is found, it takes the place of the refocus options below. A null value fails the
        /// comparison and is skipped.
        /// </summary>
        public int? OnErrorActionListId;

        /// <summary>
        /// A value greater than zero names a page action list to run when an action returns false.
        /// Null or zero skips it.
        /// </summary>
        public int? OnFailActionListId;

        /// <summary>
        /// Rolls back only the transactions that were not already open when the main list started.
        /// </summary>
        public bool OnErrorRollbackTransaction = true;

        public bool OnFailRollbackTransaction = true;

        /// <summary>
        /// Checked only when this list runs as the main list.
        /// </summary>
        public bool CheckBatteryBeforeExecution;

        public bool ShowMessageBoxIfBatteryIsLow = true;

        public string ProgressBarHeadline;

        /// <summary>
        /// A value greater than zero, together with ShowHourglass, shows a progress bar with that
        /// many steps. The default of -1, or zero, shows the waiting cursor instead.
        /// </summary>
        public int ProgressBarTotalSteps = -1;

        public bool IgnoreBlocked;

        /// <summary>
        /// Filled from activity.Scm.PageActionLists before the first action runs, if it is still
        /// null then.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public List<SActionList> ActionLists;

        /// <summary>
        /// Passed on as the argument to follow-up lists run on failure or error.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public bool IsProjectActionList;

        #region Hidden Properties
        /// <summary>
        /// Static and shared by every list. It is reset to false when a main list starts, and while
        /// true it suppresses the success beep of any list.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public static bool BlockGoodBeep;

        [XmlIgnore]
        [JsonIgnore]
        public static bool BlockBadBeep;

        /// <summary>
        /// The outermost running list; set back to null when it finishes.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public static SActionList MainActionList;

        /// <summary>
        /// The innermost running list. Null means nothing is running, so the next Perform call
        /// becomes a main list.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public static SActionList CurrentActionList;

        [XmlIgnore]
        [JsonIgnore]
        public bool IsMainActionList;

        /// <summary>
        /// Set only when this list runs as the main list, and compared during rollback so that
        /// transactions already open at the start are kept.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public bool IsInTransactionMasterdataOnStart;

        [XmlIgnore]
        [JsonIgnore]
        public bool IsInTransactionDataCaptureOnStart;

        /// <summary>
        /// Stored from the parameter; the catch block reads the parameter itself.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public bool ThrowException;

        /// <summary>
        /// Reset to false before the action loop and checked before each action. Setting it during
        /// a run therefore stops the run with false at the next action.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public bool AbortActionList;
        #endregion

        /// <summary>
        /// Returns true when every action succeeds or AbortActionListWithSuccess is reached. It
        /// returns false on a failing action, an abort, a low battery, a leaving activity or a
        /// handled exception. throwException rethrows only for a nested list.
        /// </summary>
        public async Task<bool> Perform(bool isProjectActionList = false, bool throwException = false)
        {
            var activity = (SmartActivity)SmartUtil.CurrentSmartForm;
            // A leaving activity ends the call before any state or UI is touched.
            if (activity.IsLeaving)
            {
                return false;
            }

            // The list is the main list only when no other list is currently running.
            IsMainActionList = CurrentActionList == null;
            IsProjectActionList = isProjectActionList;
            ThrowException = throwException;

            // The indicator states are recorded so that, at the end, only indicators shown by this
            // run are hidden. A nested list therefore leaves its caller's cursor visible.
            var isWaitingCursorShowingBefore = activity.IsWaitingCursorShowing();

            var isProgressBarShowingBefore = activity.IsProgressBarShowing();

            if (KeepScreenOn)
            {
                activity.RunOnUiThread(() =>
                {
                    activity.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
                });
            }

            if (ShowHourglass)
            {
                // For example, ProgressBarTotalSteps = 5 shows a bar with five steps. The loop
                // below polls every 10 ms until the bar reports it is showing, so actions start
                // only after that.
                if (ProgressBarTotalSteps > 0)
                {
                    var progressBarBindingAdapter = new ProgressBarBindingAdapter(ProgressBarTotalSteps);
                    activity.ShowProgressBar(ProgressBarHeadline, "", progressBarBindingAdapter);

                    while (!activity.IsProgressBarShowing())
                    {
                        await Task.Delay(10);
                    }
                }
                else
                {
                    activity.ShowWaitingCursor();
                }
            }

            if (IsMainActionList)
            {
                // Transactions already open here are excluded from later rollbacks, so only work
                // started during this run is undone.
                IsInTransactionMasterdataOnStart = DataAccess.IsInTransaction(EDatabase.Masterdata);
                IsInTransactionDataCaptureOnStart = DataAccess.IsInTransaction(EDatabase.DataCapture);
                SmartUtilWsREST.NewConnectionTestRequired = true;
                SmartUtilWsSOAP.NewConnectionTestRequired = true;
                BlockGoodBeep = false;
                BlockBadBeep = false;

                // A running filter timer means a filter is still pending. It is run on the UI
                // thread, and the loop waits until the timer is disabled so that actions see the
                // filtered data.
                if (activity.FilterTimer?.Enabled == true)
                {
                    activity.RunOnUiThread(activity.ExecuteFilter);

                    while (activity.FilterTimer.Enabled)
                    {
                        await Task.Delay(10);
                    }
                }

                await activity.WaitForFillDataAsync();

                WaitForConnection.LastWaitForConnectionResult = null;
            }

            // Saved so it can be restored once this list finishes, which lets nested runs unwind
            // correctly.
            var previousActionList = CurrentActionList;
            CurrentActionList = this;

            // Clears an abort left over from an earlier run of this instance.
            AbortActionList = false;
            if (IsMainActionList)
            {
                MainActionList = this;
            }

            // Actions run on a background task, so the blocking .Result and .Wait() calls below do
            // not block the UI thread. UI work goes through RunOnUiThread.
            var result = await Task.Factory.StartNew<bool>(() =>
            {
                try
                {
                    if (IsMainActionList && CheckBatteryBeforeExecution)
                    {
                        var batteryLevel = SmartUtil.GetBatteryLevel();

                        // A level of 10 to 15 asks the user, with No as the default button. A
                        // level of 0 to 9 shows an error and returns false; exactly 10 hits the
                        // first branch because it is checked first. For example, 12 asks and 7
                        // refuses. Negative levels and levels above 15 pass without a check. With
                        // ShowMessageBoxIfBatteryIsLow off, both low ranges return false silently.
                        if (batteryLevel >= 10 && batteryLevel <= 15)
                        {
                            if (!ShowMessageBoxIfBatteryIsLow)
                            {
                                return false;
                            }

                            var messageBoxResult = MessageBoxHelper.Show(
                                activity,
                                $"Der Akkustand beträgt nur noch {batteryLevel}%. Trotzdem fortfahren?",
                                "Achtung",
                                EMessageBoxButton.YesNo,
                                null,
                                EBeep.BadBeep,
                                EMessageBoxIcon.Warning,
                                EMessageBoxDefaultButton.Button2).Result;

                            if (messageBoxResult == EMessageBoxResult.No)
                            {
                                return false;
                            }
                        }
                        else if (batteryLevel >= 0 && batteryLevel <= 10)
                        {
                            if (!ShowMessageBoxIfBatteryIsLow)
                            {
                                return false;
                            }

                            var messageBoxResult = activity.ShowError(
                                $"Der Akkustand beträgt nur noch {batteryLevel}%. Bitte laden Sie das Gerät auf, bevor Sie den Import durchführen!").Result;
                            return false;
                        }
                    }

                    foreach (var action in Actions)
                    {
                        // The abort markers are checked before any property is set or Perform is
                        // called, so they are never performed themselves.
                        if (action is AbortActionList || AbortActionList)
                        {
                            return false;
                        }
                        else if (action is AbortActionListWithSuccess)
                        {
                            return true;
                        }

                        // Each action receives a reference to the list running it before it is
                        // performed.
                        action.ActionList = this;

                        if (this.ActionLists == null && activity.Scm != null)
                        {
                            this.ActionLists = activity.Scm.PageActionLists;
                        }

                        LogUtil.WriteDebugToLog("Starting Action " + action.GetType().Name);
                        var stopwatch = Stopwatch.StartNew();

                        if (action.Perform() == true)
                        {
                            LogUtil.WriteDebugToLog("Finished Action " + action.GetType().Name + " in " + stopwatch.ElapsedMilliseconds + "ms with result: true");
                        }
                        else
                        {
                            LogUtil.WriteDebugToLog("Finished Action " + action.GetType().Name + " in " + stopwatch.ElapsedMilliseconds + "ms with result: false");

                            // Same rollback rule as in the catch block: only transactions not open
                            // at the main list's start are rolled back.
                            if (OnFailRollbackTransaction)
                            {
                                if (!IsInTransactionMasterdataOnStart && DataAccess.IsInTransaction(EDatabase.Masterdata))
                                {
                                    DataAccess.RollbackTransaction(EDatabase.Masterdata);
                                }

                                if (!IsInTransactionDataCaptureOnStart && DataAccess.IsInTransaction(EDatabase.DataCapture))
                                {
                                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                                }
                            }

                            // The follow-up list runs nested, because CurrentActionList is this
                            // list, and its result does not change the false returned here.
                            if (OnFailActionListId > 0 && activity.Scm != null)
                            {
                                var actionList = activity.Scm.PageActionLists.Find(x => x.Id == OnFailActionListId);

                                if (actionList != null)
                                {
                                    var actionListResult = actionList.Perform(isProjectActionList).Result;
                                }
                            }

                            if (PlayBadBeepOnFail && !BlockBadBeep)
                            {
                                activity.PlayBeep(EBeep.BadBeep, false);
                            }

                            return false;
                        }
                    }

                    // Reached only when the loop ends without an abort or a failed action.
                    if (PlayGoodBeepOnSuccess && !BlockGoodBeep)
                    {
                        activity.PlayBeep(EBeep.GoodBeep, false);
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    // A nested list called with throwException passes the exception to its caller.
                    // A main list always handles it here.
                    if (throwException && !IsMainActionList)
                    {
                        throw;
                    }

                    if (OnErrorRollbackTransaction)
                    {
                        if (!IsInTransactionMasterdataOnStart && DataAccess.IsInTransaction(EDatabase.Masterdata))
                        {
                            DataAccess.RollbackTransaction(EDatabase.Masterdata);
                        }

                        if (!IsInTransactionDataCaptureOnStart && DataAccess.IsInTransaction(EDatabase.DataCapture))
                        {
                            DataAccess.RollbackTransaction(EDatabase.DataCapture);
                        }
                    }

                    // Unwraps aggregate wrappers so that the message shown or logged is the
                    // underlying one.
                    var exception = GetInnerException(ex);

                    // When errors are hidden or the activity is finishing, the exception is only
                    // logged.
                    if (ShowErrors && !activity.IsFinishing)
                    {
                        // For ZalraRixException the inner exception is passed along as the cause
                        // instead of the wrapper.
                        if (exception is ZalraRixException && exception.InnerException != null)
                        {
                            activity.ShowError(exception.Message, exception.InnerException).Wait();
                        }
                        else
                        {
                            activity.ShowError(exception.Message, exception).Wait();
                        }
                    }
                    else
                    {
                        LogUtil.WriteErrorToLog(exception);
                    }

                    // A finishing activity skips the follow-up list and any refocusing.
                    if (activity.IsFinishing)
                    {
                        return false;
                    }

                    // Precedence: the error action list first, then refocusing the current
                    // control, then selecting the first control. Only one of these runs.
                    if (OnErrorActionListId > 0 && activity.Scm != null)
                    {
                        var actionList = activity.Scm.PageActionLists.Find(x => x.Id == OnErrorActionListId);

                        if (actionList != null)
                        {
                            var actionListResult = actionList.Perform(isProjectActionList).Result;
                        }
                    }
                    else if (OnErrorReselectCurrentSControl)
                    {
                        activity.RunOnUiThread(() =>
                        {
                            // Refocusing happens only when focus is on a SmartEditText and a page
                            // model exists.
                            if (activity.Scm == null || !(activity.CurrentFocus is SmartEditText))
                            {
                                return;
                            }

                            var control = activity.FindSControlByView(activity.CurrentFocus);
                            activity.SelectSControl(control);
                        });
                    }
                    else if (OnErrorSelectFirstControl)
                    {
                        activity.RunOnUiThread(() =>
                        {
                            // Exceptions from selecting the first control are swallowed inside the
                            // UI callback.
                            try
                            {
                                if (activity.Scm != null)
                                {
                                    activity.SelectFirstControl();
                                }
                            }
                            catch
                            {
                            }
                        });
                    }

                    return false;
                }
            });

            // Restored after every run, nested or not, so a caller that continues afterwards has
            // CurrentActionList set back to the list that was running before.
            CurrentActionList = previousActionList;

            if (IsMainActionList)
            {
                MainActionList = null;
            }

            // Hidden only if this run showed it; an indicator already visible at the start stays
            // up for the caller.
            if (!isProgressBarShowingBefore)
            {
                activity?.HideProgressBar();
            }

            if (!isWaitingCursorShowingBefore)
            {
                activity?.HideWaitingCursor();
            }

            // Undoes the flag added at the start.
            if (KeepScreenOn)
            {
                activity?.RunOnUiThread(() =>
                {
                    activity?.Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
                });
            }

            return result;
        }

        /// <summary>
        /// Recurses while the message starts with the default text of an AggregateException, as
        /// thrown by .Result or .Wait(), and an inner exception exists. For example, an
        /// AggregateException wrapping an AggregateException wrapping a ZalraRixException returns
        /// the ZalraRixException. Any other exception is returned unchanged.
        /// </summary>
        private Exception GetInnerException(Exception ex)
        {
            if (ex.Message.StartsWith("One or more errors occurred.") && ex.InnerException != null)
            {
                return GetInnerException(ex.InnerException);
            }
            return ex;
        }
    }
}
