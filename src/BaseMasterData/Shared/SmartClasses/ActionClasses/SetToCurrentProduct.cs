/*
 * Makes the current product the active object. The error flag is fixed to true, so a missing
 * product is always reported.
 */
#define __ANDROID__

using System;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetToCurrentProduct : IBaseSAction
    {
        public override bool Perform()
        {
            SmartUtil.SetToCurrentObject(ECurrentObject.CurrentProduct, true,errorMessage : null);
            return true;
        }
    }
}
