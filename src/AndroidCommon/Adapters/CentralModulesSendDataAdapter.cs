/*
 * List adapter for the central send-data grid. It holds CentralModulesSendDataEntry rows, builds
 * each row view from the page's data grid columns and fills every visible column from the matching
 * property of the entry. Boolean columns become checkboxes whose ids encode the entry id, and the
 * adapter itself listens to them to keep each entry's IsChecked in step with its box.
 * Notifications and view building are skipped once the activity has no page model or is leaving.
 */
using System;
using System.Collections.Generic;
using AndroidCommon.CustomControls;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Linq;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using Android.Graphics;
using AndroidCommon.Activities;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Enums;

namespace AndroidCommon.Adapters
{
    public class CentralModulesSendDataAdapter : BaseSmartAdapter, CompoundButton.IOnCheckedChangeListener
    {
        private List<CentralModulesSendDataEntry> items;
        /// <summary>
        /// Assigning Items refreshes the list through NotifyDataSetChanged, which does nothing
        /// while the activity is leaving.
        /// </summary>
        public List<CentralModulesSendDataEntry> Items
        {
            get { return items; }
            set { items = value; NotifyDataSetChanged(); }
        }

        public CentralModulesSendDataAdapter(SmartActivity activity) : base(activity, activity.Scm) { }

        public override object GetSelectedItem()
        {
            // Returns null when there are no items or nothing is selected (negative position).
            if (Items == null || SelectedPosition < 0)
                return null;

            return Items[SelectedPosition];
        }

        public override int Count => Items != null ? Items.Count : 0;

        public override void NotifyDataSetChanged()
        {
            if (activity == null || activity.Scm == null || activity.IsLeaving)
                return;

            base.NotifyDataSetChanged();
        }

        public override void NotifyDataSetInvalidated()
        {
            if (activity == null || activity.Scm == null || activity.IsLeaving)
                return;

            base.NotifyDataSetInvalidated();
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Returns the recycled view, or an empty placeholder View, so the list still gets a
            // non-null view while the activity is going away.
            if (activity == null || activity.Scm == null || activity.IsLeaving)
                return convertView ?? new View(activity);

            SDataGrid dataGrid = activity.Scm.DataGridSControl;
            View resultView = convertView;
            if (resultView == null)
            {
                // New row views are only generated when nothing is recycled; recycled rows are
                // updated in place below.
                resultView = SmartDataGridControl.GenerateDataGridViewColumns(activity, dataGrid, SmartUtil.GetAllDataGridColumns(activity.Scm), false);
            }

            // The column list is cached on the grid the first time it is needed.
            if (dataGrid.AllDataGridColumns == null)
                dataGrid.AllDataGridColumns = SmartUtil.GetAllDataGridColumns(activity.Scm);

            // The row and details layouts are found by the fixed ids 1 and 2. Details are visible
            // only for the selected row, and Invisible keeps their space on the other rows.
            LinearLayout llDataGrid = resultView.FindViewById<LinearLayout>(1);
            TypefaceStyle fontStyle = (position == SelectedPosition) ? TypefaceStyle.Bold : TypefaceStyle.Normal;

            LinearLayout llDetails = resultView.FindViewById<LinearLayout>(2);
            llDetails.Visibility = position == SelectedPosition ? ViewStates.Visible : ViewStates.Invisible;

            // Each cell is found by the tag "index;columnName", for example "3;ModuleName".
            // Invisible and hiding columns are skipped.
            foreach (SmartSDataGridColumn dataGridCol in dataGrid.AllDataGridColumns.Where(x => x.IsVisible && !x.IsHiding))
            {
                View cellView = llDataGrid.FindViewWithTag($"{dataGridCol.DataGridIndex};{dataGridCol.ColumnName}");

                // Wert für Spalte aus Item holen und in XML einfügen.
                var itemValue = SmartUtil.GetPropertyValue(Items[position], dataGridCol.ColumnName);
                if (dataGridCol.ColumnType == typeof(bool))
                {
                    bool val = false;
                    if (itemValue is bool)
                        val = (bool)itemValue;

                    CheckBox ckBox = (CheckBox)cellView;
                    // The checkbox id is the entry Id plus 100 (entry 7 gives 107), which
                    // OnCheckedChanged reverses to find the entry. The listener is detached while
                    // Checked is set so that this change does not fire OnCheckedChanged.
                    ckBox.Id = Items[position].Id + 100;
                    ckBox.SetOnCheckedChangeListener(null);
                    ckBox.Checked = val;
                    ckBox.SetOnCheckedChangeListener(this);
                }
                else
                {
                    var textview = (TextView)cellView;

                    // A double uses the column format. A DateTime uses the column format, or
                    // "dd/MM/yyyy HH:mm:ss" when none is set. Null becomes an empty string, and
                    // any other value uses ToString. Both formats apply the current culture.
                    string cellText =
                        itemValue != null ?
                            (itemValue is double ? ((double)itemValue).ToString(dataGridCol.DataGridFormat, SmartUtil.CurrentCulture) :
                                (itemValue is DateTime ? (!String.IsNullOrEmpty(dataGridCol.DataGridFormat) ? ((DateTime)itemValue).ToString(dataGridCol.DataGridFormat, SmartUtil.CurrentCulture) : ((DateTime)itemValue).ToString("dd/MM/yyyy HH:mm:ss", SmartUtil.CurrentCulture)) : itemValue.ToString())) :
                        "";

                    // The text is only assigned when it differs from what the view already shows.
                    if (!textview.Text.Equals(cellText))
                        textview.Text = cellText;

                    // Outside MaterialDesignV2, the selected row is drawn bold and all other rows
                    // normal.
                    if (SmartUtil.ProjectConfig.AppDesign != EAppDesign.MaterialDesignV2)
                    {
                        if (textview?.Typeface == null || textview.Typeface.Style != fontStyle)
                            textview.SetTypeface(null, fontStyle);
                    }
                }
            }

            return resultView;
        }

        public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
        {
            // First throws when no entry matches the id. An entry with DataAmount 0 cannot be
            // checked: the box is reset, a toast names the module, and the entry's IsChecked is
            // left unchanged.
            var entry = items.First(x => x.Id + 100 == buttonView.Id);
            if (entry.DataAmount == 0)
            {
                buttonView.Checked = false;
                activity.ShowToast($"Keine Daten zum Senden vorhanden für Modul {entry.ModuleName}", EToastLength.Long);
            }
            else
                entry.IsChecked = isChecked;
        }

    }
}
