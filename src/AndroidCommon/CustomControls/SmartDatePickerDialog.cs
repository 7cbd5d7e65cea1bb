/*
 * Turns the date picker's callback values into a DateTime and passes it to the handler supplied at
 * construction.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;

namespace AndroidCommon.CustomControls
{
	public class SmartDatePickerDialog : DialogFragment, DatePickerDialog.IOnDateSetListener
	{
		private readonly DateTime currentDateTime;
		private readonly bool useSpinners;
		private readonly Action<DateTime> dateSelectedHandler;

		public SmartDatePickerDialog(DateTime currentDateTime, bool useSpinners, System.Action<DateTime> dateSelectedHandler)
		{
			this.currentDateTime = currentDateTime;
			this.useSpinners = useSpinners;
			this.dateSelectedHandler = dateSelectedHandler;
		}

		public void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
		{
			// Android counts months from 0 and DateTime from 1, so monthOfYear 0 becomes January
			// and 11 becomes December.
			var calendar = new DateTime(year, monthOfYear + 1, dayOfMonth);
			dateSelectedHandler(calendar);
		}
	}
}
