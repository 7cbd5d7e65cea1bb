/*
 * Computes how many more articles fit under a weight limit and stores that count as the integer
 * preference variable fittingQuantity by running SetPreferenceVariable directly.
 */
using System;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class CalculateFittingQuantity_BrameLio : IBaseSAction
    {
        public string MaxWeight;

        public string ArticleWeight;

        public string UsedWeight;

        public override bool Perform()
        {
            double maxWeight = Convert.ToDouble(SmartUtil.ReplacePlaceholdersWithValues(MaxWeight));
            double articleWeight = Convert.ToDouble(SmartUtil.ReplacePlaceholdersWithValues(ArticleWeight));
            double usedWeight = Convert.ToDouble(SmartUtil.ReplacePlaceholdersWithValues(UsedWeight));

            // Rounds the remaining capacity down: max 100, used 30 and article 8 give 70 / 8 =
            // 8.75, stored as 8. Used above max gives a negative count. An article weight of 0
            // makes the quotient infinite, so Convert.ToInt32 throws.
            int fittingQuantity = Convert.ToInt32(Math.Floor((maxWeight - usedWeight) / articleWeight));

            var setPreferenceVariable = new SetPreferenceVariable()
            {
                Key = "fittingQuantity",
                Type = EVariableType.Integer,
                Value = fittingQuantity.ToString()
            };

            setPreferenceVariable.Perform();

            return true;
        }
    }
}
