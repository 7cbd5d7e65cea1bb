/*
 * An ArrayAdapter over SDataClass entries whose labels come from the format template in the
 * SControlIO configuration. The last one or two entries of the list are treated as pseudo entries.
 * With SelectionValuesMasterTableShowEmptyItemAtStart, the last entry is the empty item and the
 * one before it is free text; otherwise free text is the last entry. Count hides the trailing
 * empty item when it is shown at the start but not added. GetView and GetDropDownView share
 * GetTextView for styling, and the GetPosition overloads map an Id or a text back to a position.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System.Collections.Generic;
using static Android.Views.View;

namespace AndroidCommon.Adapters
{
    public class SpinnerAdapter : ArrayAdapter<SDataClass>
    {
        /// <summary>
        /// A separate copy of the passed list. Every position rule here is computed from its Count.
        /// </summary>
        public List<SDataClass> Items;

        private readonly SControlIO scIO;
        private readonly EDataTable dataTable;

        private readonly int controlTextSize;

        public SpinnerAdapter(Context context, int textViewResourceId, IList<SDataClass> objects, SControlIO scIO) : base(context, textViewResourceId, objects)
        {
            this.scIO = scIO;
            dataTable = scIO.SelectionValuesMasterTable;
            Items = new List<SDataClass>(objects);

            // A page style applies only when the current scm has a PageStyleId above 0 and a style
            // with that Id exists. Its ControlTextSize then overrides the configured one.
            var pageStyle = SmartUtil.CurrentScm?.PageStyleId > 0 ? SmartUtil.ProjectConfig?.PageStyles.Find(x => x.Id == SmartUtil.CurrentScm?.PageStyleId) : null;
            controlTextSize = pageStyle != null ? pageStyle.ControlTextSize : scIO.ControlTextSize;
        }

        /// <summary>
        /// For example, 5 entries with the empty item shown at start but not added gives 4, which
        /// hides the trailing empty entry.
        /// </summary>
        public override int Count => scIO.SelectionValuesMasterTableShowEmptyItemAtStart && !scIO.SelectionValuesMasterTableAddEmptyItem ? Items.Count - 1 : Items.Count;

        /// <summary>
        /// Always the last index, whatever the flags are.
        /// </summary>
        public int GetEmptyItemPosition() => Items.Count - 1;

        /// <summary>
        /// For example, with 5 entries, free text is at 4 normally, or at 3 when the empty item is
        /// shown at start.
        /// </summary>
        public int GetFreeTextPosition()
        {
            if (!scIO.SelectionValuesMasterTableShowEmptyItemAtStart)
                return Items.Count - 1;

            return Items.Count - 2;
        }

        public bool IsFreeTextSelected(int position)
        {
            if (!scIO.SelectionValuesMasterTableAddFreeText)
                return false;

            int freeTextPosition = GetFreeTextPosition();
            return position == freeTextPosition;
        }

        /// <summary>
        /// Applies the text size in sp, the foreground color and the font style. Only Bold, Italic
        /// and BoldItalic change the typeface.
        /// </summary>
        private TextView GetTextView(int position, View convertView, ViewGroup parent)
        {
            var view = (TextView)base.GetDropDownView(position, convertView, parent);

            view.SetTextSize(Android.Util.ComplexUnitType.Sp, controlTextSize);
            view.SetTextColor(SmartActivity.ConvertColorToAndroidColor(scIO.ControlForeColor));

            switch (scIO.ControlFontAttributes)
            {
                case EFontAttributes.Bold: view.SetTypeface(view.Typeface, TypefaceStyle.Bold); break;
                case EFontAttributes.Italic: view.SetTypeface(view.Typeface, TypefaceStyle.Italic); break;
                case EFontAttributes.BoldItalic: view.SetTypeface(view.Typeface, TypefaceStyle.BoldItalic); break;
            }

            return view;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            TextView view = GetTextView(position, convertView, parent);

            // Uses the same rule as GetFreeTextPosition. The free-text entry shows a fixed label
            // instead of a formatted value.
            int freeTextPosition = scIO.SelectionValuesMasterTableShowEmptyItemAtStart ? Items.Count - 2 : Items.Count - 1;

            if (scIO.SelectionValuesMasterTableAddFreeText && position == freeTextPosition)
                view.Text = "Freitext";
            else
                view.Text = GetText(Items[position]);

            return view;
        }

        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            TextView view = GetTextView(position, convertView, parent);

            int freeTextPosition = scIO.SelectionValuesMasterTableShowEmptyItemAtStart ? Items.Count - 2 : Items.Count - 1;

            if (scIO.SelectionValuesMasterTableAddFreeText && position == freeTextPosition)
                view.Text = "Freitext";
            else
                view.Text = GetText(Items[position]);

            return view;
        }

        /// <summary>
        /// Returns -1 when no entry has this Id.
        /// </summary>
        public int GetPosition(int itemId)
        {
            var item = Items.Find(x => x.Id == itemId);
            if (item == null)
                return -1;

            return GetPosition(item);
        }

        /// <summary>
        /// First compares the configured selected-item column's value as a string, then the
        /// formatted label. The first match wins, and -1 means no match.
        /// </summary>
        public int GetPosition(string text)
        {
            SDataClass item = null;

            if (!string.IsNullOrEmpty(scIO.SelectionValuesMasterTableSelectedItemColumnName))
                item = Items.Find(x => x.Get(scIO.SelectionValuesMasterTableSelectedItemColumnName)?.ToString() == text);
            
            if (item == null)
                item = Items.Find(x => GetText(x).Equals(text));

            if (item == null)
                return -1;
            
            return GetPosition(item);
        }

        /// <summary>
        /// Returns "" for the trailing empty entry and the free-text label at the free-text
        /// position, both found through the base adapter's GetPosition. A bare format such as
        /// "Name" is wrapped into "{Self.Name}" before placeholders are filled from the item.
        /// </summary>
        public string GetText(SDataClass item)
        {
            if (scIO.SelectionValuesMasterTableShowEmptyItemAtStart && GetPosition(item) == Items.Count - 1)
                return "";
          
            int freeTextPosition = scIO.SelectionValuesMasterTableShowEmptyItemAtStart ? Items.Count - 2 : Items.Count - 1;

            if (scIO.SelectionValuesMasterTableAddFreeText && GetPosition(item) == freeTextPosition)
                return "Freitext";

            string format = scIO.SelectionValuesMasterTableFormat;
            if (format.IndexOf('{') == -1)
                format = "{Self." + format + "}";

            return SmartUtil.ReplacePlaceholdersWithValues(format, dataTable, null, "", item);
        }
    }
}
