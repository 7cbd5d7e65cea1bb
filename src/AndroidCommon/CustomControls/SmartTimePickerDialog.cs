using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;

namespace AndroidCommon.CustomControls
{
	/// <summary>
	/// Only OnTimeSet is implemented here, and only the date of the stored start time is read in this class.
	/// </summary>
	public class SmartTimePickerDialog : DialogFragment, TimePickerDialog.IOnTimeSetListener
	{
		private readonly DateTime currentDateTime;
		private readonly Action<DateTime> dateSelectedHandler;

		public SmartTimePickerDialog(DateTime currentDateTime, System.Action<DateTime> dateSelectedHandler)
		{
			this.currentDateTime = currentDateTime;
			this.dateSelectedHandler = dateSelectedHandler;
		}

		public void OnTimeSet(TimePicker view, int hourOfDay, int minute)
		{
			// The picked time is placed on the date that currentDateTime
			// holds, or on today's date when no date was given. Seconds are 0.
			var date = currentDateTime == default(DateTime) ? DateTime.Now : currentDateTime;
			var calendar = new DateTime(date.Year, date.Month, date.Day, hourOfDay, minute, 0);
			dateSelectedHandler(calendar);
		}
	}
}
