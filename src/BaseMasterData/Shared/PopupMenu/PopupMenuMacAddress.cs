using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuMacAddress : SPopupMenuEntry
    {
        public PopupMenuMacAddress() : base()
        {
            // The popup shows the MAC address below the title.
            this.Title = "lang:popupMenuMacAddress";
        }
    }
}
