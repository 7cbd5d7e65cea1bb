/*
 * Holds the DataWedge API action names and reacts only to the enumerated-scanner-list broadcast.
 * That broadcast's list is copied into SmartActivity's static MotorolaScannerList, and
 * DeviceHasMotorolaScanner is set. A missing or empty list leaves both statics as they were, and
 * every other action is ignored.
 */
using Android.Content;
using System.Linq;

namespace AndroidCommon.Receivers
{
    public class MotorolaBroadcastReceiver : BroadcastReceiver
    {
        public static readonly string MotorolaScannerInputPlugin = "com.motorolasolutions.emdk.datawedge.api.ACTION_SCANNERINPUTPLUGIN";
        public static readonly string MotorolaSoftScanTrigger = "com.motorolasolutions.emdk.datawedge.api.ACTION_SOFTSCANTRIGGER";
        public static readonly string MotorolaExtraData = "com.motorolasolutions.emdk.datawedge.api.EXTRA_PARAMETER";
        public static readonly string MotorolaEnumeratedList = "com.motorolasolutions.emdk.datawedge.api.ACTION_ENUMERATEDSCANNERLIST";
        public static readonly string MotorolaEnumerateScanners = "com.motorolasolutions.emdk.datawedge.api.ACTION_ENUMERATESCANNERS";

        public SmartActivity Activity;
        /// <summary>
        /// Not set anywhere in this class; it only holds what callers store.
        /// </summary>
        public bool IsRegistered = false;

        public MotorolaBroadcastReceiver(SmartActivity activity)
        {
            Activity = activity;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            var action = intent.Action;
            if (action.Equals(MotorolaEnumeratedList))
            {
                var scanners = intent.GetStringArrayExtra("DWAPI_KEY_ENUMERATEDSCANNERLIST");
                if (scanners == null || scanners.Length == 0)
                {
                    return;
                }
                // The statics are shared by all activities, so one broadcast updates the scanner
                // state for the whole app.
                SmartActivity.MotorolaScannerList = scanners.ToList();
                SmartActivity.DeviceHasMotorolaScanner = true;
            }
        }
    }
}
