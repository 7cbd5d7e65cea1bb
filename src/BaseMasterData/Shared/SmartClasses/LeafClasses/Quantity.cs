/*
 * A numeric quantity input with one extra flag, MultiplyWithCurrentProductTradingUnitQuantity. The
 * flag is false by default and then left out of JSON; leaf validation adds no checks.
 */
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using System;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class Quantity : SControlNumeric
    {
        [JsonIgnoreSerializationIfDefault]
        public bool MultiplyWithCurrentProductTradingUnitQuantity;

        public override async Task ValidateLeafClass()
        {
        }
    }
}
