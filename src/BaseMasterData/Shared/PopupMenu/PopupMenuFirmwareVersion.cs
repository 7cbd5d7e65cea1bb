using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuFirmwareVersion : SPopupMenuEntry
    {
        public PopupMenuFirmwareVersion() : base()
        {
            // The popup shows the firmware version below the title.
            this.Title = "lang:popupMenuFirmwareVersion";
        }
    }
}
