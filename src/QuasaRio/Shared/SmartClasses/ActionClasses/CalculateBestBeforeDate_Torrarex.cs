/*
 * Fills a date control with a best-before date computed from a number of days, or with fallback
 * text.
 */
#region

using System;
using System.Linq;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.Util;

#endregion

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class CalculateBestBeforeDate_Torrarex : IBaseSAction
    {
        public string BestBeforeDays;
        public int? TargetDateTimeSControlId;
        public string NoBestBeforeDaysFallback;

        public override bool Perform()
        {
            var targetDateTime = SmartUtil.CurrentScm.SControls.OfType<SControlDate>()
                                          .FirstOrDefault(x => x.Id == TargetDateTimeSControlId);

            // A null TargetDateTimeSControlId matches no control and so also ends here.
            if (targetDateTime == null)
            {
                throw new ZalraRixException("DateTime-SControl nicht gefunden!");
            }

            int days;
            if (int.TryParse(SmartUtil.ReplacePlaceholdersWithValues(BestBeforeDays), out days))
            {
                // For example, "14" gives today plus 14 days in the control's DateFormat; zero or
                // a negative count clears the input.
                targetDateTime.CurrentInput = days <= 0 ? "" : DateTime.Now.AddDays(days).ToString(targetDateTime.DateFormat);
            }
            else
            {
                // Text that is not a whole number puts the resolved fallback into the control as
                // raw input.
                targetDateTime.CurrentInput = SmartUtil.ReplacePlaceholdersWithValues(NoBestBeforeDaysFallback);
            }

            return true;
        }
    }
}
