/*
 * A numeric control whose ValidateLeafClass override is empty, so it has no leaf-level check.
 */
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using System;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class StorageMethodTargetQuantity : SControlNumeric
    {
        public override async Task ValidateLeafClass()
        {
        }
    }
}
