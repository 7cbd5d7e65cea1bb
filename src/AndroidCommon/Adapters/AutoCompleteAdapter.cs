/*
 * An auto-complete list adapter and the filter that fills it. The filter does nothing in
 * PerformFiltering; PublishResults fetches entries from AutoCompleteHelper for the typed text and
 * assigns them to the adapter's Items, which redraws the list. The adapter draws each entry with
 * the display format prepared in its constructor, and the filter turns a chosen entry back into
 * field text through the result-string helper. A static IsRunning flag, shared by every filter
 * instance, and a per-instance lock keep overlapping fetches out.
 */
using Android.Content;
using Android.Widget;
using BaseMasterData.Shared.Data;
using System.Collections.Generic;

using Android.Graphics;
using Android.Views;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Java.Lang;
using JetBrains.Annotations;
using Math = System.Math;

namespace AndroidCommon.Adapters
{
    public class AutoCompleteAdapter : BaseAdapter<SDataClass>, IFilterable
    {
        readonly SmartActivity activity;
        readonly SControlIO scIO;

        public AutoCompleteAdapter(SmartActivity activity, SControlIO scIO, AutoCompleteTextView control)
        {
            this.activity = activity;
            this.scIO = scIO;
            if (!string.IsNullOrEmpty(this.scIO.AutoCompleteDisplayFormat))
            {
                // Turns each literal backslash-n pair in the configured format into a real line
                // break before the helpers parse it, so one entry can span several lines.
                scIO.AutoCompleteDisplayFormat = scIO.AutoCompleteDisplayFormat.Replace("\\n", "\n");
                AutoCompleteHelper.SetAutoCompleteDisplayFormat(scIO);
                AutoCompleteHelper.SetAutoCompleteDisplayColumnNames(scIO);
            }

            Filter = new AutoCompleteFilter(activity, scIO, control, this);
        }

        List<SDataClass> _items = new List<SDataClass>();
        /// <summary>
        /// Set to true when Items is given a list with the same count as the current one, which is
        /// read as no further entries arriving; this class never sets it back to false.
        /// </summary>
        public bool AllDataLoaded;
        public List<SDataClass> Items
        {
            get { return _items; }
            set
            {
                if (_items != null && _items.Count == value.Count)
                    AllDataLoaded = true;

                _items = value;
                NotifyDataSetChanged();
            }
        }

        public override SDataClass this[int position] => Items[position];

        public override int Count => Items.Count;

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Reuses the recycled row when there is one and inflates a new one only otherwise.
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.AutoCompleteLayout, null);
            view.FindViewById<TextView>(Resource.Id.autoCompleteItem).Text = AutoCompleteHelper.GetAutoCompleteDisplayString(scIO, Items[position]);
            return view;
        }

        public Filter Filter { get; }
    }

    public class AutoCompleteFilter : Filter
    {
        readonly SmartActivity activity;
        readonly SControlIO scIO;
        readonly AutoCompleteTextView control;
        readonly AutoCompleteAdapter adapter;
        readonly object sync = new object();

        public static bool IsRunning;

        public AutoCompleteFilter(SmartActivity activity, SControlIO scIO, AutoCompleteTextView control, AutoCompleteAdapter adapter)
        {
            this.activity = activity;
            this.scIO = scIO;
            this.control = control;
            this.adapter = adapter;
        }

        public override ICharSequence ConvertResultToStringFormatted(Java.Lang.Object resultValue)
        {
            try
            {
                // Builds the text written into the field when the user picks an entry; a failure
                // is logged as a warning and null is returned.
                string text = AutoCompleteHelper.GetAutoCompleteResultString(scIO, resultValue.Cast<SDataClass>());
                return base.ConvertResultToStringFormatted(text);
            }
            catch (System.Exception ex)
            {
                BaseMasterData.Shared.Util.LogUtil.WriteWarningToLog("Fehler beim AutoComplete", ex);
                return null;
            }

        }

        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {
            // Returns empty results, so all lookup work happens in PublishResults.
            return new FilterResults();
        }

        protected override async void PublishResults(ICharSequence constraint, FilterResults results)
        {
            lock (sync)
            {
                if (constraint == null)
                    return;

                // An empty constraint falls back to the control's current text.
                string text = constraint.ToString() != "" ? constraint.ToString() : control.Text;



                // Skips the fetch while the activity is blocked or any filter's fetch is still
                // running.
                if (activity.Blocked || IsRunning)
                    return;

                // Only the control that currently has focus may refresh its suggestions.
                if (!Equals(control, activity.CurrentFocus))
                    return;

                IsRunning = true;
                try
                {
                    adapter.Items = AutoCompleteHelper.GetAutoCompleteResults(scIO, text);
                    adapter.NotifyDataSetChanged();
                }
                catch (System.Exception ex)
                {
                    LogUtil.WriteErrorToLog(ex);
                }
                // Cleared after the try/catch, so a failed fetch does not leave every filter
                // blocked.
                IsRunning = false;
            }
        }
    }
}
