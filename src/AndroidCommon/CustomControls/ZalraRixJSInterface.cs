/*
 * Bridge object for page JavaScript in a WebView: each method carries [JavascriptInterface] and
 * [Export] so script can call it by name. The getters hand out the current user's id and password
 * hash, the web-service address, the device id and the selected printer. The void methods run the
 * Back and beep actions.
 */
using Android.Content;
using Android.Webkit;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using Java.Interop;

namespace AndroidCommon.CustomControls
{
    internal class ZalraRixJSInterface: Java.Lang.Object
    {
        private Context context;

        public ZalraRixJSInterface(Context context)
        {
            this.context = context;
        }

        [JavascriptInterface]
        [Export]
        public string GetCurrentUserId()
        {
            return SmartUtil.CurrentUser.WsId;
        }

        [JavascriptInterface]
        [Export]
        public string GetCurrentUserPasswordHash2()
        {
            return SmartUtil.CurrentUser.PasswordHash2;
        }

        [JavascriptInterface]
        [Export]
        public string GetWebserviceUrl()
        {
            // Joins host and port with a colon, e.g. host and 8080 give host:8080; with neither
            // preference set the result is just ':'.
            return SmartUtil.CurrentSmartForm.GetPrefValue("wsIpAddress", "") + ":" + SmartUtil.CurrentSmartForm.GetPrefValue("wsPort", "");
        }

        [JavascriptInterface]
        [Export]
        public string GetDeviceId()
        {
            // Result blocks the calling bridge thread until the device-id task finishes.
            return SmartUtil.CurrentSmartForm.GetDeviceId().Result;
        }

        [JavascriptInterface]
        [Export]
        public string GetSelectedPrinterName()
        {
            return SmartUtil.ReplacePlaceholdersWithValues("{Pref.selectedPrinter}");
        }

        [JavascriptInterface]
        [Export]
        public string GetSelectedPrinterId()
        {
            return SmartUtil.ReplacePlaceholdersWithValues("{Pref.selectedPrinterWsId}");
        }

        [JavascriptInterface]
        [Export]
        public void Back()
        {
            new Back().Perform();
        }

        [JavascriptInterface]
        [Export]
        public void PlayGoodBeep()
        {
            new PlayGoodBeep().Perform();
        }

        [JavascriptInterface]
        [Export]
        public void PlayBadBeep()
        {
            new PlayBadBeep().Perform();
        }
    }
}
