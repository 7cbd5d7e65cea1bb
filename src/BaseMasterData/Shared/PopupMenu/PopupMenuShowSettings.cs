using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuShowSettings : SPopupMenuEntry
    {
        /// <summary>
        /// Set before Perform and passed on unchanged. If never set, it holds the default value of
        /// the enum.
        /// </summary>
        public EPreferenceAccessLevel AccessLevel;

        public PopupMenuShowSettings() : base()
        {
            this.Title = "lang:popupMenuShowSettings";
        }

        /// <summary>
        /// Opens the settings the same way the ShowSettings action does.
        /// </summary>
        public bool Perform()
        {
            // Returns whatever the ShowSettings action returns.
            return new ShowSettings { AccessLevel = AccessLevel }.Perform();
        }
    }
}
