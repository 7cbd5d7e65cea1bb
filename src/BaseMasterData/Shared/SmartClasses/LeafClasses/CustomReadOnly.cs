/*
 * A read-only control that adds nothing to its SControlO base.
 */
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using System;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class CustomReadOnly : SControlO
    {
    }
}
