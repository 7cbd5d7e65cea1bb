/*
 * Binds a collection of SDataClass rows to list rows built by
 * SmartDataGridControl.GenerateDataGridViewColumns, and keeps each row's column views in a
 * ViewHolder stored on the row view's Tag. GetView picks the column set, with one synthetic
 * "Headline" column for CsDataGridHeadline rows. It reuses a recycled view unless that view holds
 * a clickable CheckBox, then fills each column view by its type: images, checkbox, web view,
 * spinner or text. The base adapter's SelectedPosition drives the selection border and bold text,
 * and checkbox clicks and spinner touches set it. A checkbox change writes back to the item and,
 * if configured, to the database, and can recolor the row.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace AndroidCommon.Adapters
{
    public class SmartAdapter : BaseSmartAdapter
    {
        /// <summary>
        /// Derives from Java.Lang.Object because View.Tag only accepts Java objects.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public LinearLayout InnerLayout;
            public LinearLayout BorderLayout;
            /// <summary>
            /// DataGridColumns and ColumnViews are parallel lists: ColumnViews[i] is the view found
            /// for DataGridColumns[i], and it is null if no child carries the expected tag.
            /// </summary>
            public List<SmartSDataGridColumn> DataGridColumns;
            public List<View> ColumnViews;
        }

        private readonly SDataGrid dataGrid;
        private readonly List<SmartSDataGridColumn> columns;

        private ObservableCollection<SDataClass> items;
        /// <summary>
        /// When the setter is called off the UI thread, the assignment is posted, so reading Items
        /// right afterwards can still return the previous collection.
        /// </summary>
        public ObservableCollection<SDataClass> Items
        {
            get { return items; }
            set
            {
                activity.RunOnUiThread(() =>
                {
                    items = value;
                    NotifyDataSetChanged();
                });
            }
        }

        public SmartAdapter(SmartActivity activity, SDataGrid dataGrid, List<SmartSDataGridColumn> columns) : base(activity, dataGrid.Scm)
        {
            this.dataGrid = dataGrid;
            this.columns = columns;
        }

        /// <summary>
        /// Returns null when there is nothing valid to select. For example, with 3 items and
        /// SelectedPosition of -1 or 3, the result is null.
        /// </summary>
        public override object GetSelectedItem()
        {
            if (Items == null || SelectedPosition < 0 || Items.Count == 0 || SelectedPosition >= Items.Count)
                return null;

            return Items[SelectedPosition];
        }

        /// <summary>
        /// A null Items reports zero rows instead of throwing.
        /// </summary>
        public override int Count => Items?.Count ?? 0;

        /// <summary>
        /// Has no null or range check, so callers must pass a position below Count.
        /// </summary>
        public SDataClass this[int position] => Items[position];

        /// <summary>
        /// Headline rows are disabled, so the list treats them as separators that cannot be clicked
        /// or selected.
        /// </summary>
        public override bool IsEnabled(int position)
        {
            if (Items?.Count > position && position >= 0 && Items[position] is CsDataGridHeadline)
                return false;

            return base.IsEnabled(position);
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // While the activity is leaving, or when scm or the grid is missing, an existing view
            // is returned unchanged, or else a blank placeholder.
            if (scm == null || dataGrid == null || activity.IsLeaving)
                return convertView ?? new View(activity);

            SDataClass item = Items[position];

            ViewHolder holder;

            // A recycled view is reused only when its holder has no clickable CheckBox. If the
            // recycled view has no tag, the cast yields a null holder, and the check below returns
            // that view unbound.
            if (convertView != null && !((convertView.Tag as ViewHolder)?.ColumnViews.OfType<CheckBox>().Any(x => x.Clickable) ?? false))
            {
                holder = (ViewHolder)convertView.Tag;
            }
            else
            {
                List<SmartSDataGridColumn> sSDataGridColumns;
                // A headline row is laid out with a single "Headline" column instead of the grid's
                // configured columns.
                if (item is CsDataGridHeadline)
                {
                    sSDataGridColumns = new List<SmartSDataGridColumn>();
                    sSDataGridColumns.Add(new SmartSDataGridColumn(dataGrid.Scm, new AdditionalDatagridColumn
                    {
                        ColumnName = "Headline",
                        DataGridIndex = 1,
                        DataGridSpace = new SSize(0, -2, 1)
                    }));
                }
                else
                {
                    sSDataGridColumns = columns;
                }
                convertView = SmartDataGridControl.GenerateDataGridViewColumns(activity, dataGrid, sSDataGridColumns, false);

                // Column views are looked up only for columns that are visible and not hiding. The
                // lookup tag has the form "DataGridIndex;ColumnName", for example "1;Headline" for
                // a headline row.
                List<SmartSDataGridColumn> dataGridColumns = sSDataGridColumns.Where(x => x.IsVisible && !x.IsHiding).ToList();
                
                holder = new ViewHolder
                {
                    InnerLayout = convertView.FindViewById<LinearLayout>(1),
                    BorderLayout = convertView.FindViewById<LinearLayout>(2),
                    DataGridColumns = dataGridColumns,
                    ColumnViews = new List<View>()
                };
                foreach (SmartSDataGridColumn dataGridColumn in holder.DataGridColumns)
                    holder.ColumnViews.Add(holder.InnerLayout.FindViewWithTag($"{dataGridColumn.DataGridIndex};{dataGridColumn.ColumnName}"));

                convertView.Tag = holder;
            }

            if (holder == null)
                return convertView;

            LinearLayout innerLayout = holder.InnerLayout;
            LinearLayout borderLayout = holder.BorderLayout;

            // Invisible rather than Gone keeps the border's space, so rows keep the same size
            // whether or not they are selected.
            borderLayout.Visibility = position == SelectedPosition ? ViewStates.Visible : ViewStates.Invisible;

            Xamarin.Forms.Color argb = this[position].DataGridColor;
            Android.Graphics.Color newColor = new Android.Graphics.Color();
            newColor = SmartActivity.ConvertColorToAndroidColor(argb);
            // The background is replaced only when the color differs, which avoids needless
            // redraws of recycled rows.
            if (innerLayout.Background == null || ((ColorDrawable)innerLayout.Background).Color != newColor)
                innerLayout.SetBackgroundColor(newColor);

            // Captures this call's position, so clicking a checkbox selects its own row.
            void CheckBox_Click(object sender, EventArgs args)
            {
                SelectedPosition = position;
            }

            // Selects the row when the finger lifts. Leaving Handled false lets the spinner still
            // process the touch and open its drop-down.
            void Spinner_Touch(object sender, View.TouchEventArgs args)
            {
                if (args.Event.Action == MotionEventActions.Up)
                    SelectedPosition = position;

                args.Handled = false;
            }

            for (int i = 0; i < holder.DataGridColumns.Count; i++)
            {
                SmartSDataGridColumn dataGridColumn = holder.DataGridColumns[i];
                View view = holder.ColumnViews[i];

                // Captures this row's item, position and column. The limit check runs first and
                // returns before anything is changed. After it come exclusive clearing, the
                // write-back to the item and database, and the optional recolor.
                void CheckBox_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs args)
                {
                    // The limit counts rows with IsChecked = 1 in the database for the item's
                    // type, not the in-memory rows, and reads its type from this row's item.
                    if (args.IsChecked && !string.IsNullOrEmpty(dataGridColumn.MaxItemsCheckable)
                                        && int.TryParse(SmartUtil.ReplacePlaceholdersWithValues(dataGridColumn.MaxItemsCheckable), out int max)
                                        && DataAccess.Count(item.GetType(), "IsChecked = 1") >= max)
                    {
                        // Rejecting the check signals the user with a bad beep and a toast. The
                        // item and database stay unchanged.
                        SmartUtil.CurrentSmartForm.PlayBeep(EBeep.BadBeep);
                        var toast = new BaseMasterData.Shared.SmartClasses.ActionClasses.ShowToast
                        {
                            ToastText = "Maximale Auswahl erreicht!"
                        };
                        toast.Perform();
                        return;
                    }

                    // Exclusive columns clear the same column on every other in-memory item
                    // (matched by Id) and, if configured, set it to 0 in each of their rows.
                    // Unchecking never touches other rows.
                    if (args.IsChecked && dataGridColumn.IsExclusivelyCheckable)
                    {
                        foreach (SDataClass item2 in this.Items.Where(x => x.Id != item.Id))
                        {
                            item2.Set(dataGridColumn.ColumnName, false);
                            if (dataGridColumn.UpdateDatabaseIfCheckable)
                                DataAccess.SendSqlWithoutResult(item.GetType(), $"UPDATE {item2.GetType().Name} SET {dataGridColumn.ColumnName} = 0 WHERE id = {item2.Id}");
                        }
                    }

                    // The item stores a bool, while the database column receives 1 or 0.
                    item.Set(dataGridColumn.ColumnName, args.IsChecked);
                    if (dataGridColumn.UpdateDatabaseIfCheckable)
                        DataAccess.SendSqlWithoutResult(item.GetType(), $"UPDATE {item.GetType().Name} SET {dataGridColumn.ColumnName} = {(args.IsChecked ? 1 : 0)} WHERE id = {item.Id}");

                    // Recomputes only this item's color and applies it to the inner layout
                    // captured when the handler was attached.
                    if (dataGrid.IsRowColorUpdatedOnItemChecked())
                    {
                        SmartUtil.SetColorForDataGridItems(dataGrid, new List<SDataClass> { item }, "");

                        argb = this[position].DataGridColor;
                        newColor = new Android.Graphics.Color();
                        newColor = SmartActivity.ConvertColorToAndroidColor(argb);
                        if (innerLayout.Background == null || ((ColorDrawable)innerLayout.Background).Color != newColor)
                            innerLayout.SetBackgroundColor(newColor);
                    }
                }

                // Thumbnail and CountryFlagName cast the item to SDataClassImage and
                // CsLanguageSetting, so those columns only work with items of those types. Any
                // other type throws InvalidCastException.
                switch (dataGridColumn.ColumnName)
                {
                    case "Thumbnail":
                        UniversalImageLoader.Core.ImageLoader.Instance.DisplayImage("file://" + ((SDataClassImage)item).ImagePath, (ImageView)view);
                        continue;

                    case "CountryFlagName":
                        int res = activity.Resources.GetIdentifier(((CsLanguageSetting)item).CountryFlagName, "drawable", activity.PackageName);
                        UniversalImageLoader.Core.ImageLoader.Instance.DisplayImage("drawable://" + res, (ImageView)view);
                        continue;

                    default:
                        {
                            object contentValue = item.Get(dataGridColumn.ColumnName);

                            if (view is CheckBox cb)
                            {
                                // convertView is recycled, we must remove listeners before set value
                                bool value = contentValue is bool b && b;

                                cb.Click -= CheckBox_Click;
                                cb.CheckedChange -= CheckBox_CheckedChange;
                                // The value is set while both handlers are detached, so this
                                // programmatic change does not trigger the write-back or the limit
                                // check.
                                cb.Checked = value;
                                if (cb.Clickable)
                                    cb.Click += CheckBox_Click;

                                // The write-back handler is attached only for columns marked
                                // IsCheckableIfBool. Otherwise the checkbox only displays the
                                // value.
                                if (dataGridColumn.IsCheckableIfBool)
                                    cb.CheckedChange += CheckBox_CheckedChange;

                                continue;
                            }

                            if (view is WebView wv)
                            {
                                // The background style attribute is stripped so that the row color
                                // set below shows through. The [Bold] marker becomes "bold" on the
                                // selected row and "normal" elsewhere.
                                string data = SmartUtil.ReplacePlaceholdersWithValues(contentValue?.ToString() ?? "");
                                data = data.Replace("style=\"background-color: [BackgroundColor];\"", "");
                                data = data.Replace("[Bold]", position == SelectedPosition ? "bold" : "normal");
                                wv.LoadDataWithBaseURL(null, data, "text/html", "utf-8", null);
                                wv.SetBackgroundColor(newColor);
                                continue;
                            }

                            if (view is Spinner sp)
                            {
                                CustomAlphanumeric scIO = new CustomAlphanumeric
                                {
                                    SelectionValuesMasterTable = EDataTable.CsCustomItem,
                                    SelectionValuesMasterTableSelectedItemColumnName = "CustomString1",
                                    SelectionValuesMasterTableFormat = "{Self.CustomString1}",
                                    ControlTextSize = dataGrid.ColumnTextSize,
                                    ControlFontAttributes = position == SelectedPosition ? EFontAttributes.Bold : EFontAttributes.Normal
                                };

                                // The cell value is split on ';', one entry per part. For example,
                                // "A;B;C" gives three entries, and an empty or null value gives
                                // one empty entry. A new adapter is built on every bind.
                                List<SDataClass> items = new List<SDataClass>((contentValue?.ToString() ?? "").Split(";").Select(x => new CsCustomItem { CustomString1 = x }));
                                SpinnerAdapter adapter = new SpinnerAdapter(activity, Android.Resource.Layout.SimpleSpinnerItem, items, scIO);
                                adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                                sp.Adapter = adapter;
                                sp.Touch -= Spinner_Touch;
                                sp.Touch += Spinner_Touch;

                                continue;
                            }

                            if (view is TextView tv)
                            {
                                // A null or empty DataGridFormat gives the default numeric format.
                                // For example, decimal 3.5 with the format "0.00" gives "3.50" or
                                // "3,50" depending on the current culture. A DateTime without a
                                // format falls back to "dd.MM.yyyy HH:mm:ss".
                                string text = contentValue switch
                                {
                                    null => "",
                                    bool b => SmartUtil.Translate(b ? "lang:yes" : "lang:no"),
                                    DateTime dt => !string.IsNullOrEmpty(dataGridColumn.DataGridFormat) ? dt.ToString(dataGridColumn.DataGridFormat, SmartUtil.CurrentCulture) : dt.ToString("dd.MM.yyyy HH:mm:ss", SmartUtil.CurrentCulture),
                                    decimal d => d.ToString(dataGridColumn.DataGridFormat, SmartUtil.CurrentCulture),
                                    double db => db.ToString(dataGridColumn.DataGridFormat, SmartUtil.CurrentCulture),
                                    int n => n.ToString(dataGridColumn.DataGridFormat, SmartUtil.CurrentCulture),
                                    _ => SmartUtil.Translate(contentValue.ToString()),
                                };
                                
                                // Assigns only on change, which avoids relayouts when a recycled
                                // row already shows the same text.
                                if (!tv.Text.Equals(text))
                                    tv.Text = text;

                                // Under MaterialDesignV2 the selected row is not bolded, and long
                                // text is ellipsized at the end instead.
                                if (SmartUtil.ProjectConfig.AppDesign != EAppDesign.MaterialDesignV2)
                                {
                                    TypefaceStyle style = position == SelectedPosition ? TypefaceStyle.Bold : TypefaceStyle.Normal;
                                    if (tv.Typeface == null || tv.Typeface.Style != style)
                                        tv.SetTypeface(null, style);
                                }

                                // Strike-through is set or cleared on every bind because a
                                // recycled view may still carry the flag from another item.
                                if (Items[position].DataGridUseTextStrikeThrough == true)
                                    tv.PaintFlags |= PaintFlags.StrikeThruText;
                                else 
                                    tv.PaintFlags &= ~PaintFlags.StrikeThruText;

                                if (SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2)
                                    tv.Ellipsize = Android.Text.TextUtils.TruncateAt.End;
                            }   
                            // Ends only the switch. The loop then continues with the next column,
                            // as the continue statements do.
                            break;
                        }
                }
            }
            return convertView;
        }
    }
}
