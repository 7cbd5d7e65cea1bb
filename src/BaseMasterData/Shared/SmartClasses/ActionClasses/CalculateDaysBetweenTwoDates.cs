/*
 * Works out how many whole days lie between two dates and writes that count, as text, into a
 * target control. Each date comes from its own SControlDate, or is today's date when the id is
 * zero or below. Each date is parsed with that control's own format and SmartUtil.CurrentCulture.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using BaseMasterData.Shared.SmartClasses.MiddleClasses;
    using BaseMasterData.Shared.Util;

    [Serializable]
    [DescriptionAttribute("Berechnet die Tage zwischen zwei SControlDateTimes und speichert sie in ein drittes SControl")]
    public class CalculateDaysBetweenTwoDates : IBaseSAction
    {
        public int DateTime1SControlId;
        public int DateTime2SControlId;
        public bool AddOneDay;
        public int TargetSControlId;

        public override bool Perform()
        {
            #region Find SControls

            // An id of zero or below means "use today's date" instead of a control; a
            // positive id that matches no SControlDate makes First throw.
            var dateTime1SControl = (DateTime1SControlId > 0)
                ? SmartUtil.CurrentScm.SControls.OfType<SControlDate>().First(x => x.Id == this.DateTime1SControlId)
                : null;

            var dateTime2SControl = (DateTime2SControlId > 0)
                ? SmartUtil.CurrentScm.SControls.OfType<SControlDate>().First(x => x.Id == this.DateTime2SControlId)
                : null;

            // The target is searched among all SControls, not only date controls, because only its
            // CurrentInput is written. An unknown id makes First throw.
            var targetSControl =  SmartUtil.CurrentScm.SControls.First(x => x.Id == this.TargetSControlId);
            
            #endregion
            DateTime dateTime1, dateTime2;
            // Both parses share one try, so a failure in either date surfaces as the same
            // ZalraRixException, with the parse error kept as the inner exception.
            try
            {
                dateTime1 = (dateTime1SControl != null)
                                ? DateTime.ParseExact(dateTime1SControl.CurrentInput, dateTime1SControl.DateFormat, SmartUtil.CurrentCulture)
                                : DateTime.Today;
                
                dateTime2 = (dateTime2SControl != null)
                                ? DateTime.ParseExact(dateTime2SControl.CurrentInput, dateTime2SControl.DateFormat, SmartUtil.CurrentCulture)
                                : DateTime.Today;
            }
            catch (Exception e)
            {
                throw new ZalraRixException("Fehler beim Parsen eines Datums!", e);
            }

            #region Calculate difference between dates
            
            // Days counts whole days and drops any remainder. For example, 10 Mar minus 7 Mar
            // gives 3, a span of 1.5 days gives 1, and swapping the dates gives -3.
            var difference = (dateTime1 - dateTime2).Days;

            // This makes the count inclusive of both ends. For example, 7 Mar to 10 Mar becomes 4,
            // while a negative -3 becomes -2.
            if (AddOneDay) difference ++;

            targetSControl.CurrentInput = difference.ToString();

            #endregion
            
            // Every failure leaves by an exception, so reaching this point always yields true.
            return true;
        }
    }
}
