/*
 * Action that hides the soft keyboard of the current smart form and always reports success.
 */
using System;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class HideKeyboard : IBaseSAction
    {
        public override bool Perform()
        {
            SmartUtil.CurrentSmartForm.HideKeyboard();
            return true;
        }
    }
}
