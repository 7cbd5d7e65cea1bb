/*
 * Numeric control preset for money. The constructor sets a minimum of 0 with the Bigger operator,
 * allows fractions, limits input to two decimals, and shows values in the culture-dependent
 * currency format "C".
 */
using System;
using System.Threading.Tasks;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses;

[Serializable]
public class Price : SControlNumeric
{
    public Price()
    {
        Min = 0;
        MinOperator = EOperator.Bigger;
        FloatAllowed = true;
        MaxDecimalPlaces = 2;
        DataGridFormat = "C";
        NumericFormat = "C";
    }

    public override async Task ValidateLeafClass()
    {
    }
}
