using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using AndroidCommon;
using AndroidCommon.Bluetooth;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// Device search and connection for the Bluetooth device selection dialog (Bluetooth mode
    /// LowEnergy).
    /// </summary>
    public static class SmartUtilBluetoothLe
    {
        private static DeviceFoundReceiver receiver;

        /// <summary>
        /// Starts a device search; every device found is added once (by address) to the list of
        /// scm and deviceFound is called.
        /// </summary>
        public static void DiscoverBluetoothDevices(SControlManager scm, Action deviceFound)
        {
            if (receiver == null)
            {
                receiver = new DeviceFoundReceiver();
                Application.Context.RegisterReceiver(receiver, new IntentFilter(BluetoothDevice.ActionFound));
            }

            receiver.Scm = scm;
            receiver.DeviceFound = deviceFound;

            var adapter = BluetoothAdapter.DefaultAdapter;
            if (adapter.IsDiscovering)
            {
                adapter.CancelDiscovery();
            }

            adapter.StartDiscovery();
        }

        public static Task AbortDiscoverBluetoothDevices()
        {
            BluetoothAdapter.DefaultAdapter?.CancelDiscovery();
            if (receiver != null)
            {
                Application.Context.UnregisterReceiver(receiver);
                receiver = null;
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Connects the app's Bluetooth service to the device and waits (at most 10 s) until the
        /// connection is made or has failed.
        /// </summary>
        public static async Task<bool> ConnectToBluetoothDevice(BluetoothDeviceEntry deviceEntry)
        {
            var service = SmartActivity.BtClassicService;
            service.Connect((BluetoothDevice)deviceEntry.NativeDevice);

            for (int i = 0; i < 100 && service.GetState() == BluetoothService.StateConnecting; i++)
            {
                await Task.Delay(100);
            }

            deviceEntry.IsConnected = service.GetState() == BluetoothService.StateConnected;
            return deviceEntry.IsConnected;
        }

        private class DeviceFoundReceiver : BroadcastReceiver
        {
            public SControlManager Scm;
            public Action DeviceFound;

            public override void OnReceive(Context context, Intent intent)
            {
                var device = (BluetoothDevice)intent.GetParcelableExtra(BluetoothDevice.ExtraDevice);
                if (device == null || Scm.ListItems.OfType<BluetoothDeviceEntry>().Any(x => x.Address == device.Address))
                {
                    return;
                }

                Scm.ListItems.Add(new BluetoothDeviceEntry { NativeDevice = device, Address = device.Address, Name = device.Name, State = device.BondState.ToString() });
                DeviceFound?.Invoke();
            }
        }
    }
}
