/*
 * A free date input with the base date behaviour; its leaf validation is empty and completes at
 * once.
 */
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using System;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class CustomDate : SControlDate
    {
        public override async Task ValidateLeafClass()
        {
        }
    }
}
