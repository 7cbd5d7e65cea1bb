/*
 * Fills one date control from another on the current mask: it finds both SControlDate inputs by
 * their configured ids, parses the packing date and writes that date plus two years into the
 * best-before control, each in its own control's DateFormat.
 */
using System;
using System.Linq;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class CalculateBestBeforeDate_Dalnoren : IBaseSAction
    {
        /// <summary>
        /// Die Id des Eingabefelds (Date-SControl) für das Mindesthaltbarkeitsdatum.
        /// </summary>
        public int? BestBeforeDateSControlId;

        /// <summary>
        /// Die Id des Eingabefelds (Date-SControl) für das Abpackdatum.
        /// </summary>
        public int? ProductionDateSControlId;

        public override bool Perform()
        {
            var bestBeforeDate = SmartUtil.CurrentScm.SControls.OfType<MiddleClasses.SControlDate>().FirstOrDefault(x => x.Id == BestBeforeDateSControlId);

            var productionDate = SmartUtil.CurrentScm.SControls.OfType<MiddleClasses.SControlDate>().FirstOrDefault(x => x.Id == ProductionDateSControlId);

            // ParseExact throws if the input does not match the control's format. If no control
            // has the configured id, FirstOrDefault yields null and the member access fails.
            DateTime dateToCalculate = DateTime.ParseExact(productionDate.CurrentInput, productionDate.DateFormat, SmartUtil.CurrentCulture);

            bestBeforeDate.CurrentInput = dateToCalculate.AddYears(2).ToString(bestBeforeDate.DateFormat);

            return true;
        }
    }
}
