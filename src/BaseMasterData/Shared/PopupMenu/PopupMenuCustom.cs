using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuCustom : SPopupMenuEntry
    {
        /// <summary>
        /// Shown below the title; placeholders are replaced each time the menu opens.
        /// </summary>
        public string CustomContent;
    }
}
