using Android.OS;
using BaseMasterData.Shared.Util;

namespace AndroidCommon.Bluetooth
{
    /// <summary>
    /// Receives the connection state changes of the BluetoothService on the UI thread.
    /// </summary>
    public class BluetoothHandler : Handler
    {
        public BluetoothHandler() : base(Looper.MainLooper)
        {
        }

        public void StateChanged(int state)
        {
            LogUtil.WriteInfoToLog($"Bluetooth connection state changed to {state}");
        }
    }
}
