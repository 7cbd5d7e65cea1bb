/*
 * Asks the current form to show the on-screen keyboard, then returns true.
 */
#define ANDROID
#define __ANDROID__

using System;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class ShowKeyboard : IBaseSAction
    {
        public override bool Perform()
        {
            SmartUtil.CurrentSmartForm.ShowKeyboard();
            return true;
        }
    }
}
