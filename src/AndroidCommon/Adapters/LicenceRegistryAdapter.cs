/*
 * Shows license registry entries as a data-grid list. Row layouts come from SmartDataGridControl
 * using the grid columns of the activity's Scm, and each cell is filled from the entry property
 * named by its column. The selected row is drawn bold and shows its marker view. Unlike an
 * editable grid, this list only displays data: bool columns appear as checkboxes with no listener,
 * so ticking one never changes an entry. Refreshing and binding stop once scm is null or the
 * activity is leaving.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using BaseMasterData.Shared.Core.License;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;

namespace AndroidCommon.Adapters
{
    public class LicenceRegistryAdapter : BaseSmartAdapter
    {
        List<LicenseRegistryEntry> items;

        public List<LicenseRegistryEntry> Items
        {
            get { return items; }
            set
            {
                items = value;
                NotifyDataSetChanged();
            }
        }

        public LicenceRegistryAdapter(SmartActivity activity) : base(activity, activity.Scm)
        {
        }

        /// <summary>
        /// Returns null when there is no list or no row is selected.
        /// </summary>
        public override object GetSelectedItem()
        {
            if (Items == null || SelectedPosition < 0)
                return null;
            return Items[SelectedPosition];
        }

        public override void NotifyDataSetChanged()
        {
            // Suppresses list refreshes when scm is null or the activity is closing.
            if (scm == null || activity.IsLeaving)
                return;
            base.NotifyDataSetChanged();
        }

        public override void NotifyDataSetInvalidated()
        {
            if (scm == null || activity.IsLeaving)
                return;
            base.NotifyDataSetInvalidated();
        }

        public override int Count
        {
            get { return Items?.Count ?? 0; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (scm == null || activity.IsLeaving)
                return convertView ?? new View(activity);

            SDataGrid t_DataGridControl = activity.Scm.DataGridSControl;

            // Reuses the recycled row, or builds a new one with a tagged cell for each grid
            // column.
            View view = convertView ?? SmartDataGridControl.GenerateDataGridViewColumns(activity, t_DataGridControl, SmartUtil.GetAllDataGridColumns(activity.Scm));

            // Caches the column list on the grid control the first time, so later rows reuse it.
            if (t_DataGridControl.AllDataGridColumns == null)
                t_DataGridControl.AllDataGridColumns = SmartUtil.GetAllDataGridColumns(activity.Scm);

            // The view with id 1 holds the cells, and the view with id 2 is the selection marker
            // shown only for the selected position.
            LinearLayout row = view.FindViewById<LinearLayout>(1);

            Android.Graphics.TypefaceStyle typeFaceStyle = position == SelectedPosition ? Android.Graphics.TypefaceStyle.Bold : Android.Graphics.TypefaceStyle.Normal;

            LinearLayout selectedRow = view.FindViewById<LinearLayout>(2);

            selectedRow.Visibility = position == SelectedPosition ? ViewStates.Visible : ViewStates.Invisible;

            // Every column is bound, whether or not it is marked visible or hidden.
            foreach (SmartSDataGridColumn columnProperties in t_DataGridControl.AllDataGridColumns)
            {
                // Cells are tagged "index;name", so column 2 named Key is found under "2;Key".
                View child = row.FindViewWithTag(columnProperties.DataGridIndex + ";" + columnProperties.ColumnName);

                object value = SmartUtil.GetPropertyValue(Items[position], columnProperties.ColumnName);

                if (columnProperties.ColumnType == typeof(bool))
                {
                    bool val = false;
                    // Any value that is not a bool shows as unchecked.
                    if (value is bool v)
                        val = v;
                    CheckBox checkbox = (CheckBox)child;
                    // Display only: no listener is attached, so the entry is never updated from
                    // the checkbox.
                    checkbox.Checked = val;
                    continue;
                }
                TextView textView = (TextView)child;
                string text;
                switch (value)
                {
                    case null:
                        text = "";
                        break;
                    case double d:
                        text = d.ToString(columnProperties.DataGridFormat, SmartUtil.CurrentCulture);
                        break;
                    case DateTime dat:
                        // Uses the column's format when it has one, and otherwise a fixed
                        // day/month/year pattern with seconds.
                        if (!string.IsNullOrEmpty(columnProperties.DataGridFormat))
                            text = dat.ToString(columnProperties.DataGridFormat, SmartUtil.CurrentCulture);
                        else
                            text = dat.ToString("dd/MM/yyyy HH:mm:ss", SmartUtil.CurrentCulture);
                        break;
                    default:
                        text = value.ToString();
                        break;
                }

                // Sets the text only when it differs, which avoids needless relayouts of recycled
                // rows.
                if (!textView.Text.Equals(text))
                    textView.Text = text;

                // Switches between bold and normal for selection, except in the MaterialDesignV2
                // design, and only when the style actually changes.
                if (SmartUtil.ProjectConfig.AppDesign != EAppDesign.MaterialDesignV2
                    && (textView.Typeface == null || textView.Typeface.Style != typeFaceStyle))
                    textView.SetTypeface(null, typeFaceStyle);
            }


            return view;
        }
    }
}
