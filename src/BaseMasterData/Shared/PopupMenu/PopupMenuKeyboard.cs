using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuKeyboard : SPopupMenuEntry
    {
        public PopupMenuKeyboard() : base()
        {
            // The popup toggles the software keyboard on a click.
            this.Title = "lang:popupMenuKeyboard";
        }
    }
}
