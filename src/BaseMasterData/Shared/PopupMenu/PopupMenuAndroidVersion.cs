/*
 * Popup menu entry whose constructor sets its title to the 'lang:popupMenuAndroidVersion'
 * translation key.
 */
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuAndroidVersion : SPopupMenuEntry
    {
        public PopupMenuAndroidVersion() : base()
        {
            this.Title = "lang:popupMenuAndroidVersion";
        }
    }
}
