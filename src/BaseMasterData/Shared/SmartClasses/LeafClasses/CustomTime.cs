/*
 * A free time input whose leaf validation adds no checks to the base time control.
 */
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using System;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class CustomTime : SControlTime
    {
        public override async Task ValidateLeafClass()
        {
        }
    }
}
