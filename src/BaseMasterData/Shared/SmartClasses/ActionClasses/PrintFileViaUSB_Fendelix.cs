/*
 * Prints a stored print file on the first attached USB device. It asks the user for USB permission
 * and blocks until the broadcast receiver reports an answer. It makes sure inventurausdruck.prn
 * exists by copying the resources/prints assets into the plugin directory. It then sends the file
 * to each bulk OUT endpoint of the device's first interface. No device, no permission or no file
 * throws a ZalraRixException, while a failed transfer returns false.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Hardware.Usb;
using AndroidCommon.Receivers;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class PrintFileViaUSB_Fendelix : IBaseSAction
    {
        public override bool Perform()
        {
            Activity context = (Activity)SmartUtil.CurrentSmartForm;
            UsbManager manager = (UsbManager)context.GetSystemService(Context.UsbService);
            var deviceList = manager.DeviceList;

            if (deviceList.Values.Count == 0) throw new ZalraRixException("Es ist kein Drucker per USB angeschlossen!");

            UsbDevice device = deviceList.Values.ToArray()[0];

            // The pending intent and the filter use the same action string, so the permission
            // result reaches usbReceiver, which completes resultSource2.
            PendingIntent mPermissionIntent = PendingIntent.GetBroadcast(context, 0, new Intent("com.android.example.USB_PERMISSION"), PendingIntentFlags.Mutable);
            IntentFilter filter = new IntentFilter("com.android.example.USB_PERMISSION");
            TaskCompletionSource<bool> resultSource2 = new TaskCompletionSource<bool>();
            var usbReceiver = new UsbPermissionBroadcastReceiver(resultSource2);
            context.RegisterReceiver(usbReceiver, filter);

            UsbManager manager2 = (UsbManager)context.GetSystemService(Context.UsbService);
            manager2.RequestPermission(device, mPermissionIntent);
            // Blocks until the receiver completes the task; whether permission was granted is
            // checked afterwards through HasPermission.
            resultSource2.Task.Wait();

            if (!manager2.HasPermission(device))
            {
                throw new ZalraRixException("Die App verfügt nicht über das Recht zum Drucken!");
            }

            string localResPath = $"{SmartUtil.CorePluginDir}/resources/prints";
 
            string filePath = localResPath + "/inventurausdruck.prn";

            // Assets are copied only when the print file is missing, and then every asset in
            // resources/prints is copied, not just that one file.
            if (!File.Exists(filePath) && SmartUtil.CurrentSmartForm.GetAssetList("resources/prints").Count > 0)
            {
                if (!Directory.Exists(localResPath)) Directory.CreateDirectory(localResPath);
                foreach (string pathFile in SmartUtil.CurrentSmartForm.GetAssetList("resources/prints"))
                {
                    using (Stream stream = SmartUtil.CurrentSmartForm.GetAssetStream($"resources/prints/{pathFile}")) {
                        SmartUtil.CreateFileFromStream(SmartUtil.CorePluginDir + "/resources/prints/" + pathFile, stream);
                    }
                }
            }

            if (!File.Exists(filePath)) throw new ZalraRixException("Keine Datei zum Drucken vorhanden!");

            UsbInterface iface = device.GetInterface(0);
            for (int j = 0; j < iface.EndpointCount; j++)
            {
                var endpoint = iface.GetEndpoint(j);

                if(endpoint.Type != UsbAddressing.XferBulk || endpoint.Direction != UsbAddressing.Out) continue;

                {
                    UsbDeviceConnection conn = manager2.OpenDevice(device);
                    conn.ClaimInterface(iface, true);

                    // ISO-8859-1 maps each byte to one character and back, so for a file without a
                    // byte order mark the bytes sent equal the file's bytes.
                    string content = File.ReadAllText(filePath, Encoding.GetEncoding("ISO-8859-1"));
                    byte[] bytes = Encoding.GetEncoding("ISO-8859-1").GetBytes(content);
                    // The timeout is 10 * 1000 ms, ten seconds; a negative result returns false
                    // once the interface is released and the connection closed.
                    var res = conn.BulkTransfer(endpoint, bytes, bytes.Length, 10 * 1000);
                    conn.ReleaseInterface(iface);
                    conn.Close();
                    if (res < 0) return false;
                }
            }

            return true;
        }

    }
}
