/*
 * Delegates to SmartUtil.SetToCurrentObject with the chosen ECurrentObject and
 * ShowErrorIfObjectIsNull (true by default), and returns true unless that call throws.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable()]
    public class SetToCurrentObject : IBaseSAction
    {
        public ECurrentObject CurrentObject;
        public bool ShowErrorIfObjectIsNull = true;

        public override bool Perform()
        {
            SmartUtil.SetToCurrentObject(CurrentObject, ShowErrorIfObjectIsNull);
            return true;
        }
    }
}
