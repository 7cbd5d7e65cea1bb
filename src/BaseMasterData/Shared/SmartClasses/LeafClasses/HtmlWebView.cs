/*
 * A read-only web view control. The constructor sets its control type and a default-constructed
 * size, and two flags govern URL loading.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class HtmlWebView : SControlO
    {
        public bool OverrideUrlLoading;
        /// <summary>
        /// The Description attribute states that OverrideUrlLoading must also be switched off when
        /// this flag is enabled.
        /// </summary>
        [Description("Aktiviert ZalraRixJSInterface, ermöglicht Scannen in die WebView und stattet WebView mit zusätzlichen Berichtigungen aus. OverrideUrlLoading muss zusätzlich deaktiviert werden!")]
        public bool IsIonicWebView;

        public HtmlWebView()
        {
            ControlType = ControlType.HtmlWebView;
            ControlSize = new SSize();
        }
    }
}
