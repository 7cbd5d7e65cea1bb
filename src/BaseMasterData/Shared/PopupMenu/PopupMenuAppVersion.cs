using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuAppVersion : SPopupMenuEntry
    {
        public PopupMenuAppVersion() : base()
        {
            // The popup shows the app version below the title.
            this.Title = "lang:popupMenuAppVersion";
        }
    }
}
