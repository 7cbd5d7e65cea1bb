/*
 * Prices a shipment from a day count. It looks up the container type row whose text matches the
 * current shipment's container type. It adds the flat amount CustomDouble3 and removes the
 * CustomDouble4 days it covers. The remaining days are billed at CustomDouble1 per started
 * CustomDouble2-day period. The sum is rounded to two decimals and written into the target
 * control.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using BaseMasterData.Shared.Data;
    using BaseMasterData.Shared.Util;

    [Serializable]
    public class CalculatePriceForShipment_KSC : IBaseSAction
    {
        public int DaysCountSControlId;
        public int TargetSControlId;
        
        public override bool Perform()
        {
            #region Variable initialization + Precondition checking

            var daysCountSControl = SmartUtil.CurrentScm.SControls.Find(x => x.Id == DaysCountSControlId);
            var targetSControl = SmartUtil.CurrentScm.SControls.Find(x => x.Id == TargetSControlId);

            var containerType = SmartUtil.CurrentShipment.ShipmentContainerTypeText;

            // Single quotes are doubled so the text stays one SQL string literal. A null container
            // type text gives text = ''.
            var containerTypeEntity = DataAccess.Get<CsShipmentContainerType>(
                $"text = '{containerType?.Replace("'", "''")}'");

            #endregion

            // With no matching container type, or an input that isn't an integer, the target gets
            // "0" and the action still succeeds.
            if (containerTypeEntity == null || !int.TryParse(daysCountSControl.CurrentInput, out var days))
            {
                targetSControl.CurrentInput = "0";
                return true;
            }

            #region Free days calculation

            var freeTotalPrice = 0m;
            
            // Both values must be present. The flat amount is then charged even when the day count
            // is smaller than the days it covers, which leaves days at zero or below.
            if (containerTypeEntity.CustomDouble3.HasValue
                && containerTypeEntity.CustomDouble4.HasValue)
            {
                freeTotalPrice = Convert.ToDecimal(containerTypeEntity.CustomDouble3);
                // Convert.ToInt32 rounds a double to the nearest integer, with ties going to even,
                // so 2.5 becomes 2.
                days -= Convert.ToInt32(containerTypeEntity.CustomDouble4);
            }

            #endregion
            
            #region Normal days

            var normalTotalPrice = 0m;
            
            if (days > 0)
                if (containerTypeEntity.CustomDouble1.HasValue
                    && containerTypeEntity.CustomDouble2.HasValue)
                {
                    var price = Convert.ToDecimal(containerTypeEntity.CustomDouble1);
                    var period = Convert.ToInt32(containerTypeEntity.CustomDouble2);
                    // Any started period is billed in full. For example, 10 days with a period of
                    // 7 and a price of 5 gives 10 / 7 = 1, remainder 3, so 2 periods and a total
                    // of 10.
                    var periodCount = days / period;

                    if (days % period > 0)
                        periodCount++;

                    normalTotalPrice = periodCount * price;
                }

            #endregion

            var totalPrice = SmartHelper.CommercialRound(freeTotalPrice + normalTotalPrice, 2);
            
            // The decimal is formatted with the thread's current culture.
            targetSControl.CurrentInput = $"{totalPrice}";
            
            return true;
        }
    }
}
