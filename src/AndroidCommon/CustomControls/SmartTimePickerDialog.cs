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
	/// Only OnTimeSet is implemented here, and the stored start time is not read in this class.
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
			// The picked time is always placed on today's date, whatever date currentDateTime
			// holds. Seconds are 0.
			var calendar = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hourOfDay, minute, 0);
			dateSelectedHandler(calendar);
		}
	}
}
