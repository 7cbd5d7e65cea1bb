using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuIpAddress : SPopupMenuEntry
    {
        public PopupMenuIpAddress() : base()
        {
            // The popup shows the IP address below the title.
            this.Title = "lang:popupMenuIpAddress";
        }
    }
}
