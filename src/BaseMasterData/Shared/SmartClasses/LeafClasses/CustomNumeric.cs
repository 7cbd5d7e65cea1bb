/*
 * A free numeric input with the base numeric behaviour; its leaf validation is empty and completes
 * at once.
 */
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using System;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class CustomNumeric : SControlNumeric
    {
        public override async Task ValidateLeafClass()
        {
        }
    }
}
