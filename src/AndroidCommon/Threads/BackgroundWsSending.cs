/*
 * Periodically pushes locally stored data to the web service on a background thread. Start
 * launches TrySending, which waits the interval and then waits for a web-service connection. Once
 * connected, it either runs one configured action list or sends every checked send-data entry. It
 * logs whether the pass fully, partly or not at all succeeded, and raises SendingSuccessful only
 * for a pass without errors. Stop sets the abort flag, cancels a pending connection wait and joins
 * the thread; the flag is polled between steps rather than interrupting work in progress.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;

namespace AndroidCommon.Threads
{
    public class BackgroundWsSending
    {
        private readonly SmartActivity activity;
        private readonly int interval;
        /// <summary>
        /// While false, repeated status-page web errors are no longer logged; it is reset to true
        /// after each send pass.
        /// </summary>
        private bool logErrors = true;
        private bool abort;
        /// <summary>
        /// Times the wait between passes; a new one is started each cycle.
        /// </summary>
        private Stopwatch stopwatch;
        private System.Threading.Thread thread;

        /// <summary>
        /// True from the start of a send pass until its end, and reset at the top of every cycle.
        /// </summary>
        public bool IsSending = false;
        public event EventHandler SendingSuccessful;

        /// <summary>
        /// Kept as a field so Stop can abort the connection wait from another thread.
        /// </summary>
        private WaitForConnection waitForConnection;

        public BackgroundWsSending(SmartActivity activity,
            int interval)
        {
            this.activity = activity;
            this.interval = interval;
        }

        public void Start()
        {
            abort = false;
            thread = new System.Threading.Thread(TrySending)
            {
                IsBackground = true
            };
            thread.Start();
        }

        /// <summary>
        /// Being async void, the method leaves the started thread at the first await that does not
        /// complete at once. The loop then continues on whichever thread the await resumes on, so
        /// Join in Stop covers only the part before that.
        /// </summary>
        public async void TrySending()
        {
            while (!abort)
            {
                IsSending = false;

                // Wait interval to constantly check if there is something to send
                stopwatch = Stopwatch.StartNew();
                // Sleeps in 100 ms steps so an abort is noticed within about 100 ms, e.g. an
                // interval of 5000 ms takes about 50 steps.
                while (stopwatch.ElapsedMilliseconds < interval)
                {
                    if (abort)
                        return;
                    System.Threading.Thread.Sleep(100);
                }

                stopwatch.Stop();

                // Wait for connection
                waitForConnection = new WaitForConnection(true, EConnectionType.WsConnection);
                // Only Connected is handled; any other result leaves the switch, and the loop
                // starts the next wait.
                switch (await waitForConnection.Execute())
                {
                    case WaitForConnection.WaitForConnectionResult.Connected:
                        var errorOccuredWhileSending = false;
                        var sendingWasPartiallySuccessful = false;
                        // A null id compares as not greater than zero, so it selects the per-entry
                        // branch below.
                        if (SmartUtil.ProjectConfig.SendDataToWsInBackgroundActionListId > 0)
                        {
                            LogUtil.WriteInfoToLog("Starting BackgroundWsSending");
                            IsSending = true;

                            // Custom list
                            try
                            {
                                await activity.PerformMainActionList(
                                    SmartUtil.ProjectConfig.SendDataToWsInBackgroundActionListId.Value,
                                    "SendDataToWsInBackgroundActionListId", true);

                                sendingWasPartiallySuccessful = true;
                            }
                            catch (Exception ex)
                            {
                                errorOccuredWhileSending = true;
                                // Status-page web errors are logged once per pass and never
                                // toasted; other errors are logged and shown to the user each
                                // time.
                                if (SmartUtilWs.IsStatusPageWebException(ex))
                                {
                                    if (logErrors)
                                    {
                                        LogUtil.WriteErrorToLog(ex);
                                    }

                                    logErrors = false;
                                }
                                else
                                {
                                    LogUtil.WriteErrorToLog(ex);
                                    activity.ShowToast("Fehler beim Senden: " + ex.Message, EToastLength.Long);
                                }
                            }
                        }
                        else
                        {
                            var checkedSendDataEntries = SmartUtil.GetCentralModulesSendDataEntries().Where(x => x.IsChecked).ToList();
                            // Returning here ends TrySending for good, so nothing more is sent
                            // until Start is called again.
                            if (!checkedSendDataEntries.Any())
                            {
                                return;
                            }

                            LogUtil.WriteInfoToLog("Starting BackgroundWsSending");
                            IsSending = true;

                            bool deleteDataAfterSending = SmartUtil.ProjectConfig.DeleteDataAfterBackgroundWsSending;
                            bool sendCapturesAsync = SmartUtil.ProjectConfig.SendCapturesAsyncInBackgroundWsSending;

                            foreach (var sendDataEntry in checkedSendDataEntries)
                            {
                                // Abort is checked between entries; an entry already being sent is
                                // finished first.
                                if (abort)
                                    return;
                                try
                                {
                                    // Each entry is sent one of three ways: its own project action
                                    // list, the shipment sender for the CsShipment table, or the
                                    // current-capture sender for its capture table.
                                    if (sendDataEntry.SendActionListId > 0)
                                    {
                                        var actionList = SmartUtil.ProjectConfig.ProjectActionLists.Find(
                                            x => x.Id == sendDataEntry.SendActionListId);

                                        // ReSharper disable once PossibleInvalidOperationException
                                        await actionList.Perform(true, false);

                                        LogUtil.WriteInfoToLog("BackgroundWsSending was successfull");
                                    }
                                    else if (sendDataEntry.PluginConfig.ItemTable == EDataTable.CsShipment)
                                    {
                                        // Built in code with errors, beeps, hourglass and the
                                        // confirmation prompt turned off. Its shipment filter
                                        // takes the entry's module, e.g. ModuleId 7 gives
                                        // 'moduleId = 7', and no module means no filter.
                                        var actionList = new SActionList
                                        {
                                            ShowErrors = false,
                                            PlayGoodBeepOnSuccess = false,
                                            PlayBadBeepOnFail = false,
                                            ShowHourglass = false,
                                            Actions = new List<IBaseSAction>
                                            {
                                                new WsSendLocalShipments
                                                {
                                                    AskUserBeforeSending = false,
                                                    DeleteShipmentsAfterSending = deleteDataAfterSending,
                                                    ShipmentWhere = sendDataEntry.ModuleId.HasValue ? "moduleId = " + sendDataEntry.ModuleId : null
                                                }
                                            }
                                        };
                                        await actionList.Perform(false, false);

                                        LogUtil.WriteInfoToLog("BackgroundWsSending for table csshipment was successfull");
                                    }
                                    else
                                    {
                                        await SmartUtilWs.WsSendLocalCurrentCapture(
                                            sendDataEntry.PluginConfig.CaptureTableType, sendDataEntry.ModuleId,
                                            false, deleteDataAfterSending, sendCapturesAsync);

                                        LogUtil.WriteInfoToLog("BackgroundWsSending for table " +
                                                               sendDataEntry.PluginConfig.CaptureTableType.Name +
                                                               " was successfull");
                                    }

                                    sendingWasPartiallySuccessful = true;
                                }
                                catch (Exception ex)
                                {
                                    errorOccuredWhileSending = true;
                                    if (SmartUtilWs.IsStatusPageWebException(ex))
                                    {
                                        if (logErrors)
                                        {
                                            LogUtil.WriteErrorToLog(ex);
                                        }
                                        logErrors = false;
                                        // Skips the toast and moves on to the next entry.
                                        continue;
                                    }

                                    LogUtil.WriteErrorToLog(ex);
                                    activity.ShowToast("Fehler beim Senden: " + ex.Message, EToastLength.Long);
                                }
                            }
                        }

                        IsSending = false;
                        // Re-enables logging of status-page errors for the next pass.
                        logErrors = true;

                        // Errors with no success log a failure, and errors beside at least one
                        // success log partial success. Only an error-free pass raises
                        // SendingSuccessful; e.g. three entries where one throws count as partial.
                        if (errorOccuredWhileSending && !sendingWasPartiallySuccessful)
                        {
                            LogUtil.WriteInfoToLog("BackgroundWsSending was not successfull");
                        }
                        else if (errorOccuredWhileSending)
                        {
                            LogUtil.WriteInfoToLog("BackgroundWsSending was partially successfull");
                        }
                        else
                        {
                            LogUtil.WriteInfoToLog("BackgroundWsSending was successfull");
                            OnSendingSuccessful();
                        }

                        // A value of exactly 0 ends the loop after this connected pass. Null or a
                        // positive id keeps it running, since null never equals 0.
                        if (SmartUtil.ProjectConfig.SendDataToWsInBackgroundActionListId == 0)
                        {
                            return;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Raised from the sending loop and not marshalled to the UI thread.
        /// </summary>
        protected virtual void OnSendingSuccessful()
        {
            SendingSuccessful?.Invoke(this, EventArgs.Empty);
        }

        public void Stop()
        {
            abort = true;
            waitForConnection?.Abort();
            thread.Join();
        }

        /// <summary>
        /// Running from Start until a stop was requested.
        /// </summary>
        public System.Threading.ThreadState ThreadRunState => thread != null && !abort ? System.Threading.ThreadState.Running : System.Threading.ThreadState.Stopped;

        /// <summary>
        /// A stop was requested and no sending is in progress any more.
        /// </summary>
        public bool HasBeenStopped => abort && !IsSending;

        /// <summary>
        /// Stop(true) only asks the job to end (and aborts a wait for the connection) and returns
        /// at once; Stop(false) waits for it like Stop().
        /// </summary>
        public void Stop(bool stopInBackground)
        {
            if (stopInBackground)
            {
                abort = true;
                waitForConnection?.Abort();
            }
            else
                Stop();
        }
    }
}
