using System;
using System.Globalization;
using Android.App;
using Android.OS;
using Android.Widget;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.Util;

namespace AndroidCommon.CustomControls
{
    /// <summary>
    /// Picker for the date or time field in SControl: a date picker for a date field, a time
    /// picker (24 h) for a time field, starting at the field's value or now. The picked value is
    /// written into the field in its format.
    /// </summary>
    public class DateTimePickerDialog : DialogFragment, DatePickerDialog.IOnDateSetListener, TimePickerDialog.IOnTimeSetListener
    {
        public SControl SControl;

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            if (SControl is SControlDate scDate)
            {
                var date = !string.IsNullOrEmpty(scDate.CurrentInput)
                           && DateTime.TryParseExact(scDate.CurrentInput, scDate.DateFormat, SmartUtil.CurrentCulture, DateTimeStyles.None, out var parsedDate)
                               ? parsedDate
                               : DateTime.Now;
                // The picker counts months from 0.
                return new DatePickerDialog(Activity, this, date.Year, date.Month - 1, date.Day);
            }

            var time = !string.IsNullOrEmpty(SControl.CurrentInput) && DateTime.TryParse(SControl.CurrentInput, out var parsedTime)
                           ? parsedTime
                           : DateTime.Now;
            return new TimePickerDialog(Activity, this, time.Hour, time.Minute, true);
        }

        public void OnDateSet(DatePicker view, int year, int month, int dayOfMonth)
        {
            var scDate = (SControlDate)SControl;
            scDate.CurrentInput = new DateTime(year, month + 1, dayOfMonth).ToString(scDate.DateFormat);
        }

        public async void OnTimeSet(TimePicker view, int hourOfDay, int minute)
        {
            var scTime = (SControlTime)SControl;
            scTime.CurrentInput = DateTime.Today.AddHours(hourOfDay).AddMinutes(minute).ToString(scTime.TimeFormat);
            if (scTime.PerformEsModeAfterTimePicked && Activity is SmartActivity activity)
            {
                await activity.PerformESMode(scTime);
            }
        }
    }
}
