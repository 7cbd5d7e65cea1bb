using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuDeviceNo : SPopupMenuEntry
    {
        public PopupMenuDeviceNo() : base()
        {
            // The popup shows the configured device number below the title.
            this.Title = "lang:popupMenuDeviceNo";
        }
    }
}
