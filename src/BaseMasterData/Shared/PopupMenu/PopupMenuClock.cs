using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuClock : SPopupMenuEntry
    {
        public PopupMenuClock() : base()
        {
            // The popup shows the current date and time below the title.
            this.Title = "lang:popupMenuDateTime";
        }
    }
}
