/*
 * Turns the USB permission broadcast into an awaitable result. The matching action completes the
 * task with the 'permission' extra, defaulting to false, and any other action completes it with
 * false. TrySetResult lets only the first broadcast decide; later ones are ignored without
 * throwing.
 */
using System.Threading.Tasks;
using Android.Content;

namespace AndroidCommon.Receivers
{
    public class UsbPermissionBroadcastReceiver : BroadcastReceiver
    {
        public const string ACTION_USB_PERMISSION = "com.android.example.USB_PERMISSION";

        private readonly TaskCompletionSource<bool> taskCompletionSource;

        public UsbPermissionBroadcastReceiver(TaskCompletionSource<bool> taskCompletionSource)
        {
            this.taskCompletionSource = taskCompletionSource;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action == ACTION_USB_PERMISSION)
            {
                this.taskCompletionSource.TrySetResult(intent.GetBooleanExtra("permission", false));
            }
            else
            {
                this.taskCompletionSource.TrySetResult(false);
            }
        }
    }
}
