using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuListSettings : SPopupMenuEntry
    {
        public PopupMenuListSettings() : base()
        {
            // The sub-entries are built from the data grid columns each time the menu opens.
            this.Title = "lang:popupMenuListSettings";
        }
    }
}
