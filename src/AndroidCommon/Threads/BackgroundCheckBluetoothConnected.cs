/*
 * Checks once a second whether the shared classic Bluetooth service is connected and mirrors that
 * in the action bar icon. When a connection is lost, it also beeps and shows a long toast. The
 * isCurrentlyConnected flag makes the loss alert fire once per drop rather than every second. The
 * loop runs until Stop is called, or ends when the activity is leaving.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System.Diagnostics;
using System.Threading;

namespace AndroidCommon.Threads {
    public class BackgroundCheckBluetoothConnected {
        private readonly SmartActivity activity;

        private Thread checkBluetoothCheckThread;
        private bool abortCheckThread = false;

        /// <summary>
        /// Only written by the check thread, and read there to detect the change from connected to
        /// not connected.
        /// </summary>
        private bool isCurrentlyConnected = false;

        public BackgroundCheckBluetoothConnected(SmartActivity activity) {
            this.activity = activity;
        }

        public void Start() {
            LogUtil.WriteInfoToLog("Starting CheckBluetoothConnected");

            abortCheckThread = false;
            checkBluetoothCheckThread = new Thread(CheckBluetoothConnected) { IsBackground = true };
            checkBluetoothCheckThread.Start();
        }

        private void CheckBluetoothConnected() {
            while (!abortCheckThread) {
                Stopwatch sw = Stopwatch.StartNew();
                while (sw.ElapsedMilliseconds < 1000) {
                    if (abortCheckThread || activity.IsLeaving) {
                        return;
                    }

                    Thread.Sleep(100);
                }
                sw.Stop();

                // A service state of 3 is treated as connected; the active icon is set again every
                // second while that holds.
                if (SmartActivity.BtClassicService != null && SmartActivity.BtClassicService.GetState() == 3) {
                    isCurrentlyConnected = true;
                    activity.RunOnUiThread(() => {
                        activity.ActionBarBluetooth.SetIcon(Resource.Drawable.bluetooth_active);
                    });
                } else if (isCurrentlyConnected) {
                    isCurrentlyConnected = false;
                    activity.RunOnUiThread(() => {
                        activity.ActionBarBluetooth.SetIcon(Resource.Drawable.bluetooth_inactive);
                        // Errors from the beep or the toast are swallowed, so the icon change
                        // still stands.
                        try {
                            activity.PlayBeep(EBeep.BadBeep);
                            activity.ShowToast(SmartUtil.Translate("lang:errorBluetoothConnectionLostPleaseEstablishNew"), EToastLength.Long);
                        } catch (System.Exception) { }
                    });
                }
            }
        }

        public void Stop() {
            LogUtil.WriteInfoToLog("Stopping CheckBluetoothConnected");

            abortCheckThread = true;
            if (checkBluetoothCheckThread != null && checkBluetoothCheckThread.IsAlive) {
                checkBluetoothCheckThread.Join();
            }
            checkBluetoothCheckThread = null;
        }
    }
}
