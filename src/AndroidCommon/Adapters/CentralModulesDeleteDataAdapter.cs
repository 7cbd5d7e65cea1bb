/*
 * Shows the modules whose data can be deleted as a data-grid list, with a checkbox in each row
 * that marks a module for deletion. Row layouts come from SmartDataGridControl using the grid
 * columns of the activity's Scm. Each visible cell is then filled from the entry property named by
 * its column. The selected row is drawn bold and shows its marker view. Each checkbox id is the
 * entry Id plus 100, which lets OnCheckedChanged find its entry again. Notifications and row
 * binding are skipped once the activity has no Scm or is leaving.
 */
using Android.Graphics;
using Android.Views;
using System.Collections.Generic;
using Android.Widget;
using BaseMasterData.Shared.Util;
using Java.Lang;
using System.Linq;
using Android.Content;
using JetBrains.Annotations;
using System;
using BaseMasterData.Shared.Enums;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Data;

namespace AndroidCommon.Adapters
{
    public class CentralModulesDeleteDataAdapter : BaseSmartAdapter, CompoundButton.IOnCheckedChangeListener
    {
        private List<CentralModulesDeleteDataEntry> items;
        public List<CentralModulesDeleteDataEntry> Items { 
            get { return items; }
            set
            {
                items = value;
                NotifyDataSetChanged();
            }
        }


        public CentralModulesDeleteDataAdapter([NotNull] SmartActivity activity) : base(activity, activity.Scm)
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

        public override int Count
        {
            get { return Items?.Count ?? 0; }
        }

        public override void NotifyDataSetChanged()
        {
            // Suppresses list refreshes when the activity has lost its Scm or is closing.
            if (activity?.Scm == null || activity.IsLeaving)
                return;
            base.NotifyDataSetChanged();
        }

        public override void NotifyDataSetInvalidated()
        {
            if (activity?.Scm == null || activity.IsLeaving)
                return;
            base.NotifyDataSetInvalidated();
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (activity?.Scm == null || activity.IsLeaving)
                return convertView ?? new View(activity);

            SDataGrid t_DataGridControl = activity.Scm.DataGridSControl;

            View view = convertView ?? SmartDataGridControl.GenerateDataGridViewColumns(activity, t_DataGridControl, SmartUtil.GetAllDataGridColumns(activity.Scm));

            // Caches the column list on the grid control the first time, so later rows reuse it.
            if (t_DataGridControl.AllDataGridColumns == null)
                t_DataGridControl.AllDataGridColumns = SmartUtil.GetAllDataGridColumns(activity.Scm);

            // The view with id 1 holds the column cells, and the view with id 2 is the marker
            // shown only for the selected row.
            LinearLayout row = view.FindViewById<LinearLayout>(1);

            TypefaceStyle typeFaceStyle = position == SelectedPosition ? TypefaceStyle.Bold : TypefaceStyle.Normal;

            LinearLayout selectedRow = view.FindViewById<LinearLayout>(2);

            selectedRow.Visibility = position == SelectedPosition ? ViewStates.Visible : ViewStates.Invisible;

            // Only visible, non-hidden columns are bound; each cell is found by the tag
            // "index;name", so column 3 named Amount is tagged "3;Amount".
            foreach (SmartSDataGridColumn columnProperties in t_DataGridControl.AllDataGridColumns.Where(x => x.IsVisible && !x.IsHiding))
            {
                View child = row.FindViewWithTag($"{columnProperties.DataGridIndex};{columnProperties.ColumnName}");
                object value = SmartUtil.GetPropertyValue(Items[position], columnProperties.ColumnName);

                if (columnProperties.ColumnType == typeof(bool))
                {
                    // Any value that is not a bool leaves the checkbox unchecked.
                    bool val = false;
                    if (value is bool v)
                        val = v;
                    CheckBox checkbox = (CheckBox)child;
                    // An entry with Id 5 gets checkbox id 105, which OnCheckedChanged maps back by
                    // subtracting the same offset.
                    checkbox.Id = Items[position].Id + 100;
                    // The listener is removed while Checked is set, so binding a recycled row does
                    // not count as a user click and change the entry.
                    checkbox.SetOnCheckedChangeListener(null);
                    checkbox.Checked = val;
                    checkbox.SetOnCheckedChangeListener(this);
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

        public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
        {
            // First throws if no entry matches the checkbox id.
            var item = Items.First(x => x.Id + 100 == buttonView.Id);
            // A module with no data cannot be selected: the box is unchecked again, a toast
            // explains why, and IsChecked keeps its value.
            if (item.DataAmount == 0)
            {
                buttonView.Checked = false;
                activity.ShowToast($"Keine Daten zum Löschen vorhanden für Modul {item.ModuleName}", EToastLength.Long);
                return;
            }
            item.IsChecked = isChecked;
        }
    }
}
