/*
 * Shows a small popup with ToastText at the chosen length and position. The text goes through
 * SmartUtil.Translate, not placeholder replacement.
 */
#define __ANDROID__

using System;
using System.ComponentModel;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [Description("Zeige einen Toast (kleines Popup als einfache Nutzerinfo) an")]
    public class ShowToast : IBaseSAction
    {
        public string ToastText;
        /// <summary>
        /// Long is the default length when none is configured.
        /// </summary>
        public EToastLength Length = EToastLength.Long;
        public EToastPosition Position;

        public override bool Perform()
        {
            SmartUtil.CurrentSmartForm.ShowToast(SmartUtil.Translate(ToastText), Length, Position);
            return true;
        }
    }
}
