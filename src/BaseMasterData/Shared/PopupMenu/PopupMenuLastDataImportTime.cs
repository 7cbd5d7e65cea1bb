/*
 * Popup menu entry whose constructor sets a fixed literal title rather than a 'lang:' translation
 * key.
 */
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuLastDataImportTime : SPopupMenuEntry
    {
        public PopupMenuLastDataImportTime() : base()
        {
            this.Title = "Letzte Aktualisierung";
        }
    }
}
