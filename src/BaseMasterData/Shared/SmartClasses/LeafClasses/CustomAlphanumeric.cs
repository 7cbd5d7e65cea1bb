/*
 * A free text input that uses the base alphanumeric behaviour unchanged; its leaf validation
 * performs no checks.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using System;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class CustomAlphanumeric : SControlAlphanumeric
    {
        public override async Task ValidateLeafClass()
        {
        }
    }
}
