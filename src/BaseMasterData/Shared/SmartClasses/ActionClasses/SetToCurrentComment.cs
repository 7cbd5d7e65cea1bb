/*
 * Makes the current comment the active object via SmartUtil.SetToCurrentObject.
 * ShowErrorIfObjectIsNull controls whether a missing comment is reported.
 */
#define __ANDROID__

using System;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetToCurrentComment : IBaseSAction
    {
        public bool ShowErrorIfObjectIsNull = true;

        public override bool Perform()
        {
            SmartUtil.SetToCurrentObject(ECurrentObject.CurrentComment, ShowErrorIfObjectIsNull, errorMessage: null);
            return true;
        }
    }
}
