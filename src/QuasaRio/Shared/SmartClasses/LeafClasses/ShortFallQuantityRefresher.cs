/*
 * Fills in a numeric input from a formula. SmartUtil replaces the placeholders in
 * ShortFallQuantityString with values, MathParser evaluates the result, and the number is written
 * to CurrentInput using NumericFormat and the current culture.
 */
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using System;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class ShortFallQuantityRefresher : SControlNumeric
    {
        [JsonIgnoreSerializationIfDefault]
        public string ShortFallQuantityString;

        public void RefreshShortFallQuantity()
        {
            var overallQuantityString = SmartUtil.ReplacePlaceholdersWithValues(ShortFallQuantityString);

            var mathParser = new MathParser();

            // Any failure while parsing or formatting is swallowed, so CurrentInput keeps its
            // previous value.
            try
            {
                var overallQuantity = mathParser.Parse(overallQuantityString, false);

                CurrentInput = overallQuantity.ToString(NumericFormat, SmartUtil.CurrentCulture);
            }
            catch
            {
            }
        }

        /// <summary>
        /// No leaf-level check is made for this control.
        /// </summary>
        public override async Task ValidateLeafClass()
        {
            //Do nothing!
        }
    }
}
