/*
 * A dropdown adapter for a text field whose choices come from a master table. Each item's text is
 * made by filling the placeholders of SelectionValuesMasterTableFormat. The list can end in
 * reserved entries: an empty item always in the last position, and a "Freitext" item just before
 * it, or last when there is no empty item. GetItem and GetPosition map typed text back to an item,
 * first through a configured column and then through the shown text. FakeFilter never changes
 * Items, so the whole list is always offered, and it turns a picked item into its shown text.
 */
using Android.Content;
using Android.Widget;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System.Collections.Generic;

using Android.Database;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Java.Lang;
using JetBrains.Annotations;


namespace AndroidCommon.Adapters
{
    public class SmartTextFieldDropDownAdapter : BaseAdapter<SDataClass>, IFilterable
    {
        readonly SmartActivity activity;
        readonly SControlIO scIO;

        List<SDataClass> items;
        public List<SDataClass> Items
        {
            get { return items; }
            set
            {
                items = value;
                NotifyDataSetChanged();
            }
        }

        public SmartTextFieldDropDownAdapter(SmartActivity activity, SControlIO scIO, List<SDataClass> items)
        {
            this.activity = activity;
            this.scIO = scIO;
            // Sets the field directly, so building the adapter sends no change notification.
            this.items = items;
            Filter = new FakeFilter(this);
        }

        public override SDataClass this[int position] => Items[position];

        public override int Count => Items.Count;

        public Filter Filter { get; }

        public override long GetItemId(int position)
        {
            return position;
        }

        public SDataClass GetItem(string text)
        {
            SDataClass selectedItem = null;

            if (!string.IsNullOrEmpty(scIO.SelectionValuesMasterTableSelectedItemColumnName))
            {
                // When a selected-item column is set, that column's value as a string is matched
                // against the text first.
                selectedItem = Items.Find(x => x.Get(scIO.SelectionValuesMasterTableSelectedItemColumnName)?.ToString() == text);
            }

            if (selectedItem == null)
                selectedItem = Items.Find(x => GetText(x).Equals(text));

            return selectedItem;
        }

        public int GetPosition(string text)
        {
            SDataClass selectedItem = GetItem(text);

            // Returns -1 when no item matches the text.
            return selectedItem == null ? -1 : items.IndexOf(selectedItem);
        }

        public int GetEmptyItemPosition()
        {
            if (!scIO.SelectionValuesMasterTableAddEmptyItem)
                return -1;

            // The empty item is always the last one: with 5 items it is at position 4.
            return Items.Count - 1;
        }

        public int GetFreeTextPosition()
        {
            if (!scIO.SelectionValuesMasterTableAddFreeText)
                return -1;

            // With 5 items and both flags set, free text is at 3 and the empty item at 4; with
            // only free text it is at 4.
            return scIO.SelectionValuesMasterTableAddEmptyItem ? Items.Count - 2 : Items.Count - 1;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // The inflated layout's root is used directly as a TextView.
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.list_popup_window_item, null);

            ((TextView)view).Text = 
                position == GetFreeTextPosition() ? "Freitext" :
                position == GetEmptyItemPosition() ? "" : GetText(Items[position]);

            return view;
        }

        public string GetText(SDataClass item)
        {
            // Reserved items are found by their position in the list, not by their content.
            if (Items.IndexOf(item) == GetFreeTextPosition())
                return "Freitext";

            if (Items.IndexOf(item) == GetEmptyItemPosition())
                return "";

            return SmartUtil.ReplacePlaceholdersWithValues(scIO.SelectionValuesMasterTableFormat, scIO.SelectionValuesMasterTable, null, "", item);

        }

        /// <summary>
        /// Dummy Filter Implementation 
        /// </summary>
        public class FakeFilter : Filter
        {
            readonly SmartTextFieldDropDownAdapter adapter;
            public FakeFilter([NotNull]SmartTextFieldDropDownAdapter adapter)
            {
                this.adapter = adapter;
            }

            protected override FilterResults PerformFiltering(ICharSequence constraint)
            {
                return new FilterResults();
            }

            protected override void PublishResults(ICharSequence constraint, FilterResults results)
            {
            }

            public override ICharSequence ConvertResultToStringFormatted(Java.Lang.Object resultValue)
            {
                // Gives the text written into the field when an item is picked, using the same
                // text rules as the list rows.
                return base.ConvertResultToStringFormatted(adapter.GetText(resultValue.Cast<SDataClass>()));
            }
        }
    }
}
