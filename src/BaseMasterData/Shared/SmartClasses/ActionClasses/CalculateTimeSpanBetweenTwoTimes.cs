/*
 * Computes the time between two SControlTime inputs and writes it into a third SControlTime. The
 * two inputs are parsed with their own TimeFormat and SmartUtil.CurrentCulture. The absolute span
 * is turned into a DateTime counted from 0001-01-01 and formatted with the target's TimeFormat.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using BaseMasterData.Shared.SmartClasses.MiddleClasses;
    using BaseMasterData.Shared.Util;

    [Serializable]
    [DescriptionAttribute("Berechnet die Zeitspanne zwischen zwei SControlTimes und speichert sie in ein drittes SControlTime")]
    public class CalculateTimeSpanBetweenTwoTimes : IBaseSAction
    {
        public int DateTime1SControlId;
        public int DateTime2SControlId;
        public int TargetDateTimeSControlId;

        public override bool Perform()
        {
            #region Find SControls

            // All three controls are looked up only among SControlTime instances. An id that is
            // missing, or that belongs to another control type, makes First throw.
            var dateTime1SControl =
                SmartUtil.CurrentScm.SControls.OfType<SControlTime>().First(x => x.Id == this.DateTime1SControlId);

            var dateTime2SControl =
                SmartUtil.CurrentScm.SControls.OfType<SControlTime>().First(x => x.Id == this.DateTime2SControlId);

            var targetSControl =
                SmartUtil.CurrentScm.SControls.OfType<SControlTime>().First(x => x.Id == this.TargetDateTimeSControlId);
            
            #endregion

            // When a format holds only a time, ParseExact puts it on the current date, so the span
            // stays under a day. For example, 14:30 and 09:15 give 05:15:00, shown as "05:15" with
            // format HH:mm.
            DateTime dateTime1, dateTime2;
            // A failure in either parse is rethrown as one ZalraRixException that wraps the
            // original error.
            try
            {
                dateTime1 =
                    DateTime.ParseExact(dateTime1SControl.CurrentInput, dateTime1SControl.TimeFormat,
                        SmartUtil.CurrentCulture);
                dateTime2 =
                    DateTime.ParseExact(dateTime2SControl.CurrentInput, dateTime2SControl.TimeFormat,
                        SmartUtil.CurrentCulture);
            }
            catch (Exception e)
            {
                throw new ZalraRixException("Fehler beim Parsen eines Datums!", e);
            }

            // A negative span, when time 1 is earlier, is written without a sign, so the target
            // shows only the magnitude.
            targetSControl.CurrentInput = new DateTime((dateTime1 - dateTime2).Duration().Ticks)
                .ToString(targetSControl.TimeFormat, SmartUtil.CurrentCulture);

            // Every failure leaves by an exception, so reaching this point always yields true.
            return true;
        }
    }
}
