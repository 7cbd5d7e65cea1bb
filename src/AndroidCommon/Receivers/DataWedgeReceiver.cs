/*
 * Writes DataWedge result broadcasts to the debug log: the RESULT string, and the RESULT_CODE from
 * the RESULT_INFO bundle, each only when its extra is present.
 */
using Android.Content;
using BaseMasterData.Shared.Util;

namespace AndroidCommon.Receivers
{
    public class DataWedgeReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.HasExtra("RESULT"))
            {
                LogUtil.WriteDebugToLog("DataWedge RESULT: " + intent.GetStringExtra("RESULT"));
            }

            if (intent.HasExtra("RESULT_INFO"))
            {
                LogUtil.WriteDebugToLog("DataWedge RESULT_CODE: " + intent.GetBundleExtra("RESULT_INFO").Get("RESULT_CODE"));
            }
        }
    }
}
