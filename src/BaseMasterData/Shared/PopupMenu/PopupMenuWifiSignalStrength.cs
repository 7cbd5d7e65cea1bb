using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuWifiSignalStrength : SPopupMenuEntry
    {
        public PopupMenuWifiSignalStrength() : base()
        {
            // The popup shows the WLAN signal strength below the title.
            this.Title = "lang:popupMenuWifiSignalStrength";
        }
    }
}
