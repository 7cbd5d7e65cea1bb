using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuMemory : SPopupMenuEntry
    {
        public PopupMenuMemory() : base()
        {
            // The popup shows the free memory below the title.
            this.Title = "lang:popupMenuMemory";
        }
    }
}
