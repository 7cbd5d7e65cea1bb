/*
 * Resolves placeholders in TypeName and gets the page type from it. It then hides the keyboard,
 * optionally plays the success beep, and shows that page with a fresh control manager, optionally
 * closing other pages.
 */
using System;
using AndroidCommon;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class GotoPageByTypeName : IBaseSAction
    {
        public string TypeName;
        public bool CloseOtherPages;

        public override bool Perform()
        {
            string _TypeName_ = SmartUtil.ReplacePlaceholdersWithValues(TypeName);
            var type = SmartHelper.GetType(_TypeName_);
            SmartUtil.CurrentSmartForm.HideKeyboard();
            var activity = (SmartActivity) SmartUtil.CurrentSmartForm;
            // ActionList is null-checked because it is not serialized and is only set at runtime.
            if (ActionList != null && ActionList.PlayGoodBeepOnSuccess)
            {
                activity.PlayBeep(EBeep.GoodBeep, false);
                // After beeping here, the static BlockGoodBeep flag on SActionList is raised.
                SActionList.BlockGoodBeep = true;
            }
            activity.ShowPage(type, new SControlManager(), SmartUtil.CurrentScm, true, CloseOtherPages).Wait();
            return true;
        }
    }
}
