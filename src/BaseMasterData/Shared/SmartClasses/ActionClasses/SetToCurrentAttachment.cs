/*
 * Makes the current attachment the active object through SmartUtil.SetToCurrentObject.
 * ShowErrorIfObjectIsNull decides whether a missing attachment is reported.
 */
#define __ANDROID__

using System;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetToCurrentAttachment : IBaseSAction
    {
        public bool ShowErrorIfObjectIsNull = true;

        public override bool Perform()
        {
            SmartUtil.SetToCurrentObject(ECurrentObject.CurrentAttachment, ShowErrorIfObjectIsNull,errorMessage:null);

            return true;
        }
    }
}
