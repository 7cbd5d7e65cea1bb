/*
 * Builds an Android list-style data grid from an SDataGrid definition and its SControlManager, and
 * wires the grid's clicks, selection and scrolling to the owning SmartActivity. The constructor
 * sets up everything: it adjusts the colour scheme, picks a container, builds a header row with
 * GenerateDataGridViewColumns, chooses an adapter by the page's table type, and creates and
 * configures the ListView. Later calls reuse the fields it fills. Row clicks, long clicks and
 * selection changes run the grid's configured action lists through the activity. Scrolling near
 * the end of the list requests the next page of data. GenerateDataGridViewColumns is static and
 * builds either a header or a row template from the same column list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidCommon.Adapters;
using AndroidX.AppCompat.Widget;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Core.License;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using View = Android.Views.View;

namespace AndroidCommon.CustomControls
{
    /// <summary>
    /// Vertical layout holding an optional label above the grid box. It keeps the activity, grid
    /// definition and control manager it was built with, because the event handlers and lazy
    /// loading read them after construction.
    /// </summary>
    public sealed class SmartDataGridControl : LinearLayout
    {
        private readonly SmartActivity activity;

        /// <summary>
        /// Grid definition; the constructor writes its colour scheme, column list, current ordering
        /// and hiding flag.
        /// </summary>
        private readonly SDataGrid dataGrid;
        private readonly SControlManager scm;

        /// <summary>
        /// Either a plain LinearLayout or a HorizontalScrollView, depending on whether every column
        /// has a fixed width; ScrollLeft only acts on the scroll view form.
        /// </summary>
        private readonly ViewGroup dataGridBox;

        /// <summary>
        /// Stays null unless the grid's label is visible and has a non-empty text template;
        /// UpdateNumberOfResultsLabel checks for that.
        /// </summary>
        private readonly TextView labelAboveDataGrid;

        /// <summary>
        /// Created on the first long click that needs it and then reused for later long clicks.
        /// </summary>
        private SPopupMenu contextMenu;

        public ListView ListView;

        public BaseSmartAdapter ListAdapter;

        /// <summary>
        /// fillSpace makes the control fill its parent's height instead of using the grid's
        /// configured height in dip.
        /// </summary>
        public SmartDataGridControl(SmartActivity activity, SControlManager scm, SDataGrid dataGrid, bool fillSpace = false) :
            base(activity)
        {
            this.activity = activity;
            this.dataGrid = dataGrid;
            this.scm = scm;
            Id = 7;
            Orientation = Android.Widget.Orientation.Vertical;

            // Under MaterialDesignV2, each of the five base colour schemes is swapped for its
            // _Light counterpart, e.g. Standard becomes Standard_Light. Any other scheme,
            // including ones already light, is left unchanged.
            if (SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2)
            {
                dataGrid.DataGridColorScheme = dataGrid.DataGridColorScheme switch
                {
                    DataGridColorScheme.Standard => DataGridColorScheme.Standard_Light,
                    DataGridColorScheme.InProgressProcessed => DataGridColorScheme.InProgressProcessed_Light,
                    DataGridColorScheme.QuantityTargetQuantity => DataGridColorScheme.QuantityTargetQuantity_Light,

                    DataGridColorScheme.QuantityTargetQuantityExtraPositionGreen =>
                        DataGridColorScheme.QuantityTargetQuantityExtraPositionGreen_Light,

                    DataGridColorScheme.TotalQuantityTotalTargetQuantity =>
                        DataGridColorScheme.TotalQuantityTotalTargetQuantity_Light,

                    _ => dataGrid.DataGridColorScheme
                };
            }

            dataGrid.AllDataGridColumns = SmartUtil.GetAllDataGridColumns(scm);
            dataGrid.CurrentOrderBy = dataGrid.OrderBy;

            // A width of 0 dip marks a column with no fixed width. A single such column makes the
            // whole grid stretch to the screen width, so it cannot scroll sideways.
            var hasColumnsWithoutDefinedWidth = dataGrid.AllDataGridColumns.Exists(x => x.DataGridSpace.WidthDip == 0);
                
            if (hasColumnsWithoutDefinedWidth)
            {
                dataGridBox = new LinearLayout(activity);
            } 
            else
            {
                // With every width fixed, the total can exceed the screen, so the content sits in
                // a horizontal scroller that cannot take focus.
                dataGridBox = new HorizontalScrollView(activity)
                {
                    Tag = 0,
                    ScrollBarStyle = ScrollbarStyles.OutsideOverlay,
                    Focusable = false,
                    FocusableInTouchMode = false
                };
            }
                
            dataGridBox.LayoutParameters = new ViewGroup.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);

            if (SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2)
            {
                dataGridBox.SetBackgroundColor(activity.Resources.GetColor(Resource.Color.listViewBackground));
            }
            else
            {
                dataGridBox.SetBackgroundColor(Color.LightGray);
            }

            // The grid is only marked as hidden when a plugin config exists and the page
            // preference "hideDataGridSControl" is true; otherwise it defaults to false.
            dataGrid.IsHiding = SmartUtil.CurrentPluginConfig != null && activity.GetPrefValueForCurrentPage("hideDataGridSControl", false);

            // RelativeLayout parameters are used because the rules below position this control
            // relative to siblings.
            var layoutParams = fillSpace
                ? new RelativeLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent)
                : new RelativeLayout.LayoutParams(LayoutParams.MatchParent, dataGrid.ControlSize.HeightDip);

            if (activity.ScrollView != null)
            {
                layoutParams.AddRule(LayoutRules.Below, activity.ScrollView.Id);
            }

            // RelativeLayout keeps one anchor per rule, so when the toggle button is shown this
            // Below rule for id 8 replaces the one for the scroll view set just above.
            if (scm.ShowCaptureBoxVisibilityToggleButton)
            {
                layoutParams.AddRule(LayoutRules.Below, 8);
            }

            layoutParams.SetMargins(dataGrid.ControlMargin.LeftDip, dataGrid.ControlMargin.TopDip, dataGrid.ControlMargin.RightDip, dataGrid.ControlMargin.BottomDip);

            LayoutParameters = layoutParams;

            var dataGridBoxContent = new LinearLayout(activity)
            {
                LayoutParameters = new ViewGroup.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent),
                Orientation = Android.Widget.Orientation.Vertical
            };

            var dataGridColumns = SmartUtil.GetAllDataGridColumns(scm);
            // The header is always generated here, but it is only added to the layout further down
            // when ShowColumnHeader is set.
            var headerDataGridViewColumn = GenerateDataGridViewColumns(activity, dataGrid, dataGridColumns, true);

            // Three specific table types get their own adapters. Every other page uses the general
            // SmartAdapter, which receives the grid and its columns.
            if (scm.PageTableType == typeof(LicenseRegistryEntry))
            {
                ListAdapter = new LicenceRegistryAdapter(activity);
            }
            else if (scm.PageTableType == typeof(CentralModulesSendDataEntry))
            {
                ListAdapter = new CentralModulesSendDataAdapter(activity);
            }
            else if (scm.PageTableType == typeof(CentralModulesDeleteDataEntry))
            {
                ListAdapter = new CentralModulesDeleteDataAdapter(activity);
            }
            else
            {
                ListAdapter = new SmartAdapter(activity, dataGrid, dataGridColumns);
            }

            // The tag combines the grid id with ";List". The divider is 1 dip high, gray under
            // MaterialDesignV2 and dark gray otherwise.
            ListView = new ListView(activity)
            {
                Tag = dataGrid.Id + ";List",
                ScrollingCacheEnabled = false,
                LayoutParameters = new ViewGroup.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent),
                ChoiceMode = ChoiceMode.Single,
                ScrollbarFadingEnabled = false,
                ScrollBarStyle = ScrollbarStyles.OutsideOverlay,
                Divider = new ColorDrawable(SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2 ? Color.Gray : Color.DarkGray),
                DividerHeight = (int)activity.ConvertDip(1),
                Focusable = false,
                FocusableInTouchMode = false
            };

            ListView.ItemClick += async (sender, e) =>
            {
                // A click on a new row moves the selection. Button images are refreshed only when
                // this grid's manager is the activity's current one.
                if (ListAdapter.SelectedPosition != e.Position)
                {
                    ListAdapter.SelectedPosition = e.Position;
                    if (activity.Scm == scm)
                    {
                        activity.ToggleButtonImages();
                    }
                }
                // The pattern `is > 0` also rejects a null id. Because of short-circuiting,
                // DoubledClicked is only evaluated once an id is set. The action list is skipped
                // while the activity is blocked or after navigation to another page.
                if (dataGrid.DoubleClickActionListId is > 0 && dataGrid.DoubledClicked() && !activity.Blocked && !CurrentPageHasChanged())
                {
                    await activity.PerformMainActionList(dataGrid.DoubleClickActionListId.Value, "DataGridItemDoubleClick");
                }
            };

            ListView.ItemLongClick += async (sender, e) =>
            {
                // Long click moves the selection the same way as a normal click, so the long-click
                // action list runs against the row that was pressed.
                if (ListAdapter.SelectedPosition != e.Position)
                {
                    ListAdapter.SelectedPosition = e.Position;
                    if (activity.Scm == scm)
                    {
                        activity.ToggleButtonImages();
                    }
                }
                if (dataGrid.ItemLongClickActionListId is > 0 && !activity.Blocked)
                {
                    await activity.PerformMainActionList(dataGrid.ItemLongClickActionListId.Value, "ItemLongClick");
                }
            };

            // When context menu entries exist, a second long-click handler is added after the one
            // above, so both run in that order. The second one shows the popup menu.
            if (scm.DataGridSControl.ContextMenuEntries.Count > 0)
            {
                ListView.ItemLongClick += (sender, args) =>
                {
                    // Selection is set without the change check used above, so the popup menu
                    // always refers to the pressed row.
                    ListAdapter.SelectedPosition = args.Position;

                    if (contextMenu == null)
                    {
                        this.contextMenu = new SPopupMenu(activity, scm.DataGridSControl.ContextMenuEntries);
                        contextMenu.SetStyle(DialogFragmentStyle.NoFrame, Resource.Style.CustomAppCompatTheme);
                    }

                    var ft = activity.FragmentManager.BeginTransaction();
                    contextMenu.Show(ft, nameof(contextMenu));
                };
            }
            else if (scm.DataGridSControl.ContextMenuActionListId > 0)
            {
                activity.RegisterForContextMenu(ListView);
            }

            ListView.Adapter = ListAdapter;

            // Runs the item-selected action list when an id is set and the grid has rows. With an
            // empty grid it runs only if TriggerItemSelectedActionListOnEmptyDataGrid allows it,
            // and never after the page has changed.
            ListAdapter.SelectedItemChanged += async (sender, args) =>
            {
                if (dataGrid.ItemSelectedActionListId is > 0)
                {
                    if (ListAdapter.Count > 0 || dataGrid.TriggerItemSelectedActionListOnEmptyDataGrid)
                    {
                        if (!CurrentPageHasChanged())
                        {
                            await activity.PerformMainActionList(dataGrid.ItemSelectedActionListId.Value, "DataGridItemSelected");
                        }
                    }
                }

                // For the WarehouseOrders scheme, rows are recoloured on each selection change
                // unless the page preference "multiOrderProcessing" is true.
                if (dataGrid.DataGridColorScheme == DataGridColorScheme.WarehouseOrders)
                {
                    var skipColoring = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("multiOrderProcessing", false);
                    if (!skipColoring)
                    {
                    
                        if (ListAdapter.GetSelectedItem() != null)
                        {
                            SmartUtil.SetColorForDataGridItems(dataGrid,
                                new List<SDataClass> { ListAdapter.GetSelectedItem() as SDataClass });
                        }

                        // The sender is read as a row index, and -1 means no row. The index is
                        // only used if it lies inside the SmartAdapter's item list; for example, 5
                        // with 5 items is skipped.
                        if (sender != null && Convert.ToInt32(sender) != -1)
                        {
                            var index = Convert.ToInt32(sender);
                            if (index < (ListAdapter as SmartAdapter).Items.Count)
                            {
                                SmartUtil.SetColorForDataGridItems(dataGrid,
                                    new List<SDataClass> { (ListAdapter as SmartAdapter).Items[index] });
                            }
                        }
                    }
                }
            };

            // Removing the handler before adding it keeps exactly one subscription when several
            // grids share the same manager.
            scm.PropertyChanged -= activity.SControlManagerPropertyChanged;
            scm.PropertyChanged += activity.SControlManagerPropertyChanged;

            // lazy datagrid loading
            if (scm.PageTableType.IsSubclassOf(typeof(SDataClass)))
            {
                ListView.ScrollStateChanged += OnListViewOnScrollStateChanged;
            }

            // header
            if (dataGrid.ShowColumnHeader)
            {
                dataGridBoxContent.AddView(headerDataGridViewColumn);
            }

            // separator
            var separator = new View(activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, (int)activity.ConvertDip(1))
            };
            separator.SetBackgroundColor(Color.DarkGray);
            dataGridBoxContent.AddView(separator);

            dataGridBoxContent.AddView(ListView);

            dataGridBox.AddView(dataGridBoxContent);

            // The label text is built by filling placeholders in the template and then translating
            // it. UpdateNumberOfResultsLabel repeats the same step later.
            if (dataGrid.LabelAboveDataGridIsVisible && !string.IsNullOrEmpty(dataGrid.LabelAboveDataGridReplacingString))
            {
                labelAboveDataGrid = new TextView(activity)
                {
                    Text = SmartUtil.Translate(SmartUtil.ReplacePlaceholdersWithValues(dataGrid.LabelAboveDataGridReplacingString), false)
                };

                var layoutParamsLabel = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
                layoutParamsLabel.SetMargins((int)activity.ConvertDip(3), (int)activity.ConvertDip(2), 0, (int)activity.ConvertDip(3));

                labelAboveDataGrid.LayoutParameters = layoutParamsLabel;

                labelAboveDataGrid.SetTextColor(activity.TextColor);

                // The label is added before the grid box, so in this vertical layout it appears
                // above the grid.
                AddView(labelAboveDataGrid);
            }

            AddView(dataGridBox);
        }

        /// <summary>
        /// Compares the page id of the manager that owns this grid with the current global
        /// manager's page. A mismatch means the user has navigated away, and the handlers above
        /// then skip their action lists.
        /// </summary>
        private bool CurrentPageHasChanged()
        {
            return dataGrid.Scm.PageId != SmartUtil.CurrentScm.PageId;
        }

        /// <summary>
        /// Builds one row of column cells, either the header row (isHeader true) or a data row
        /// template, as a FrameLayout around a horizontal LinearLayout with id 1. Hidden columns
        /// are skipped. Thumbnail and flag columns get an ImageView, string columns may get a
        /// spinner and bool columns a checkbox; all other columns get a TextView or an HTML view.
        /// Each cell is tagged "DataGridIndex;ColumnName". Data rows also get an overlay with id 2
        /// drawn as a coloured outline. Row templates use AbsListView.LayoutParams because a
        /// ListView requires them on its item views.
        /// </summary>
        public static View GenerateDataGridViewColumns(SmartActivity activity, SDataGrid dataGrid, List<SmartSDataGridColumn> columns, bool isHeader = false)
        {
            var hasColumnsWithoutDefinedWidth = columns.Exists(x => x.DataGridSpace.WidthDip == 0);

            var scrollbarWidth = (int)activity.ConvertDip(dataGrid.VerticalScrollbarPosition == EVerticalScrollbarPosition.Right ? 10 : 15); // the is a margin left when there is no margin right
            // The first visible column gets left padding scrollbarWidth, and the last gets right
            // padding scrollbarMargin. With a right-side scrollbar these are 10 and 15 dip;
            // otherwise they are 15 and 10 dip.
            var scrollbarMargin = (int)activity.ConvertDip(dataGrid.VerticalScrollbarPosition == EVerticalScrollbarPosition.Right ? 15 : 10);

            var defaultMargin = (int)activity.ConvertDip(8);
            var separatorMargin = (int)activity.ConvertDip(2.5f);

            var columnsOuterContainer = new FrameLayout(activity)
            {
                LayoutParameters = isHeader
                    ? new LinearLayout.LayoutParams(hasColumnsWithoutDefinedWidth ? LayoutParams.MatchParent : LayoutParams.WrapContent,
                        LayoutParams.WrapContent)
                    : new AbsListView.LayoutParams(hasColumnsWithoutDefinedWidth ? LayoutParams.MatchParent : LayoutParams.WrapContent,
                        LayoutParams.WrapContent)
            };

            var columnsOuterContainerContent = new LinearLayout(activity)
            {
                Id = 1
            };

            if (SmartUtil.ProjectConfig.AppDesign != EAppDesign.MaterialDesignV2 && isHeader)
            {
                columnsOuterContainerContent.SetBackgroundColor(SmartActivity.ConvertColorToAndroidColor(dataGrid.ColumnHeaderColor));
            }

            // FindIndex returns -1 when no column is visible. In that case no column counts as
            // first or last, and the loop below adds nothing.
            int? firstVisibleColumnIndex = columns.FindIndex(x => x.IsVisible && x.IsHiding == false);
            int? lastVisibleColumnIndex = columns.FindLastIndex(x => x.IsVisible && x.IsHiding == false);

            for (int i = 0; i < columns.Count; i++)
            {
                var column = columns[i];
                if (column.IsVisible == false || column.IsHiding)
                {
                    continue;
                }

                View columnView;

                // Image cells exist only in data rows. In the header, these columns fall through
                // to the text branch and show their name.
                if (column.ColumnName is "Thumbnail" or "CountryFlagName" && !isHeader)
                {
                    var layoutParams = SmartActivity.ConvertSSizeToLinearLayoutParams(column.DataGridSpace);
                    layoutParams.Gravity = SmartActivity.ConvertDataGridAlignmentToGravity(column.DataGridAlignment) | GravityFlags.CenterVertical;

                    var imageView = new ImageView(activity)
                    {
                        Tag = column.DataGridIndex + ";" + column.ColumnName,
                        LayoutParameters = layoutParams
                    };

                    var isFirst = i == firstVisibleColumnIndex;
                    var isLast = i == lastVisibleColumnIndex;

                    imageView.SetPadding(isFirst ? scrollbarWidth : 0, separatorMargin, isLast ? scrollbarMargin : 0, separatorMargin);
     
                    columnView = imageView;
                }
                // Custom drop-down spinner
                else if (column.ColumnType == typeof(string) && !isHeader && column.ShowComboBoxInDataGridIfString)
                {

                    var linearLayout = new LinearLayout(activity);
                    linearLayout.SetGravity(GravityFlags.Center);
                    var layoutParams = SmartActivity.ConvertSSizeToLinearLayoutParams(column.DataGridSpace);
                    layoutParams.Gravity = SmartActivity.ConvertDataGridAlignmentToGravity(column.DataGridAlignment) | GravityFlags.CenterVertical;
                    linearLayout.LayoutParameters = layoutParams;

                    var isFirst = i == firstVisibleColumnIndex;
                    var isLast = i == lastVisibleColumnIndex;
                    linearLayout.SetPadding(isFirst ? scrollbarWidth : 0, separatorMargin, isLast ? scrollbarMargin : 0, separatorMargin);

                    var spinner = new AppCompatSpinner(activity)
                    {
                        SupportBackgroundTintList = ColorStateList.ValueOf(activity.TextColor),
                        Tag = column.DataGridIndex + ";" + column.ColumnName,
                        LayoutParameters = layoutParams,
                        Focusable = false
                    };

                    linearLayout.AddView(spinner);

                    columnView = linearLayout;
                }
                // Checkbox
                else if ((column.ColumnType == typeof(bool) || column.ColumnType == typeof(bool?)) && !isHeader && column.ShowCheckBoxInDataGridIfBool)
                {
                    var linearLayout = new LinearLayout(activity);
                    linearLayout.SetGravity(GravityFlags.Center);
                    var layoutParams = SmartActivity.ConvertSSizeToLinearLayoutParams(column.DataGridSpace);
                    layoutParams.Gravity = SmartActivity.ConvertDataGridAlignmentToGravity(column.DataGridAlignment) | GravityFlags.CenterVertical;
                    linearLayout.LayoutParameters = layoutParams;

                    var isFirst = i == firstVisibleColumnIndex;
                    var isLast = i == lastVisibleColumnIndex;
                    linearLayout.SetPadding(isFirst ? scrollbarWidth : 0, separatorMargin, isLast ? scrollbarMargin : 0, separatorMargin);

                    var checkBox = new AppCompatCheckBox(activity)
                    {
                        Tag = column.DataGridIndex + ";" + column.ColumnName,
                        Clickable = column.IsCheckableIfBool,
                        Focusable = false
                    };

                    if (column.IsCheckableIfBool == false)
                    {
                        checkBox.SetBackgroundColor(Color.Transparent);
                    }

                    // Both the checked and unchecked states are tinted with the activity's text
                    // colour.
                    var colorStateList = new ColorStateList(new[]
                    {
                        new[] {-global::Android.Resource.Attribute.StateChecked},
                        new[] {global::Android.Resource.Attribute.StateChecked}
                    }, new[] {(int)activity.TextColor, (int)activity.TextColor});
                    checkBox.SupportButtonTintList = colorStateList;

                    linearLayout.AddView(checkBox);

                    columnView = linearLayout;
                }
                else
                {
                    var layoutParams = SmartActivity.ConvertSSizeToLinearLayoutParams(column.DataGridSpace);

                    // Header cells wrap their height regardless of the configured cell size.
                    if (isHeader)
                    {
                        layoutParams.Height = LayoutParams.WrapContent;
                    }

                    layoutParams.Gravity = SmartActivity.ConvertDataGridAlignmentToGravity(column.DataGridAlignment) | GravityFlags.CenterVertical;

                    View view;

                    // `&&` binds tighter than `||`. Data cells use HTML when AllowHtmlCode is set,
                    // and header cells use it when AllowHtmlCodeInDataGridName is set.
                    if (column.AllowHtmlCode && !isHeader || column.AllowHtmlCodeInDataGridName && isHeader)
                    {
                        view = new NonClickableWebView(activity)
                        {
                            Tag = column.DataGridIndex + ";" + column.ColumnName,
                            LayoutParameters = layoutParams
                        };
                    }
                    else
                    {
                        // Cell margins apply only to text cells. Under MaterialDesignV2, they are
                        // later replaced by a uniform 7 dip margin.
                        layoutParams.SetMargins(column.CellMargin.LeftDip, column.CellMargin.TopDip, column.CellMargin.RightDip,
                            column.CellMargin.BottomDip);

                        var textView = new TextView(activity)
                        {
                            Tag = column.DataGridIndex + ";" + column.ColumnName,
                            Gravity = SmartActivity.ConvertDataGridAlignmentToGravity(column.DataGridAlignment),
                            LayoutParameters = layoutParams
                        };

                        // A ColumnMaxLines value of 0 or less leaves the line count unlimited.
                        if (dataGrid.ColumnMaxLines > 0)
                        {
                            textView.SetMaxLines(dataGrid.ColumnMaxLines);
                        }

                        // The extra spacing is converted from dip and added to the normal line
                        // height, with the multiplier kept at 1.
                        if (column.CellAdditionalLineSpacing is > 0)
                        {
                            textView.SetLineSpacing(activity.ConvertDip(column.CellAdditionalLineSpacing.Value), 1);
                        }

                        view = textView;

                        // MaterialDesignV2 uses a fixed 16 sp text size and a bold header. Other
                        // designs take their text style from the activity's page style.
                        if (SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2)
                        {
                            if (isHeader)
                            {
                                textView.SetTypeface(textView.Typeface, TypefaceStyle.Bold);
                            }

                            textView.SetTextSize(ComplexUnitType.Sp, 16);
                        }
                        else
                        {
                            activity.ApplyPageStyle(dataGrid, isHeader, textView);
                        }

                        textView.SetTextColor(activity.TextColor);
                    }

                    var isFirst = i == firstVisibleColumnIndex;
                    var isLast = i == lastVisibleColumnIndex;
                    // Header text cells get no top or bottom padding, while data cells get 2.5 dip
                    // of padding above and below.
                    view.SetPadding(isFirst ? scrollbarWidth : 0, isHeader ? 0 : separatorMargin, isLast ? scrollbarMargin : 0, isHeader ? 0 : separatorMargin);

                    // get header column name
                    if (isHeader)
                    {
                        switch (view)
                        {
                            case TextView textView:
                                textView.Text = SmartUtil.Translate(column.DataGridName);
                                break;
                            case NonClickableWebView nonClickableWebView:
                                // The header name is loaded as HTML without a base URL. The HTML
                                // view's background is set to the header colour.
                                nonClickableWebView.LoadDataWithBaseURL(null, column.DataGridName, "text/html", "utf-8", null);
                                nonClickableWebView.SetBackgroundColor(SmartActivity.ConvertColorToAndroidColor(dataGrid.ColumnHeaderColor));
                                break;
                        }
                    }
                    else
                    {
                        view.Tag = column.DataGridIndex + ";" + column.ColumnName;
                    }

                    columnView = view;
                }

                // This cast assumes every cell carries LinearLayout parameters, which holds for
                // the parameters created by ConvertSSizeToLinearLayoutParams above.
                if (SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2)
                {
                    var margin = (int)activity.ConvertDip(7);
                    ((LinearLayout.LayoutParams)columnView.LayoutParameters).SetMargins(margin, margin, margin, margin);
                }

                columnsOuterContainerContent.AddView(columnView);

                // Stopping at the last visible column means separators are only placed between
                // visible columns, never after the last one.
                if (i == lastVisibleColumnIndex)
                {
                    break;
                }

                // Column separator
                if (SmartUtil.ProjectConfig.AppDesign != EAppDesign.MaterialDesignV2)
                {
                    var columnSeparator = new View(activity);
                    var separatorLayoutParams = new LinearLayout.LayoutParams((int)activity.ConvertDip(1), LayoutParams.MatchParent);

                    separatorLayoutParams.SetMargins(defaultMargin, 0, defaultMargin, 0);

                    columnSeparator.LayoutParameters = separatorLayoutParams;

                    columnSeparator.SetBackgroundColor(isHeader ? Color.Black : Color.DarkGray);

                    columnsOuterContainerContent.AddView(columnSeparator);
                }
            }

            columnsOuterContainer.AddView(columnsOuterContainerContent);

            if (!isHeader)
            {
                // The overlay fills the whole row on top of the cells. It is drawn as a rectangle
                // outline 5 dip wide, using the main colour under MaterialDesignV2 and otherwise a
                // fixed blue.
                var bottomBorder = new LinearLayout(activity)
                {
                    Id = 2,
                    LayoutParameters = new FrameLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent)
                };

                columnsOuterContainer.AddView(bottomBorder);

                var drawable = new ShapeDrawable(new RectShape());

                var paint = drawable.Paint;

                paint.Color = SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2 ? activity.Resources.GetColor(Resource.Color.main) : Color.Rgb(30, 144, 255);

                paint.SetStyle(Paint.Style.Stroke);

                paint.StrokeWidth = activity.ConvertDip(5);

                // API 16 and later set the Background property; older versions use the older
                // SetBackgroundDrawable call.
                if ((int)Build.VERSION.SdkInt >= 16)
                {
                    bottomBorder.Background = drawable;
                }
                else
                {
                    bottomBorder.SetBackgroundDrawable(drawable);
                }
            }

            return columnsOuterContainer;
        }

        /// <summary>
        /// Returns false when the popup has never been created.
        /// </summary>
        public bool IsContextMenuVisible()
        {
            return contextMenu?.IsVisible == true;
        }

        /// <summary>
        /// Rebuilds the label text from its template and sets it on the UI thread, so it can be
        /// called from background work. It does nothing when no label was created.
        /// </summary>
        public void UpdateNumberOfResultsLabel()
        {
            if (labelAboveDataGrid == null)
            {
                return;
            }

            activity.RunOnUiThread(() =>
            {
                labelAboveDataGrid.Text = SmartUtil.Translate(SmartUtil.ReplacePlaceholdersWithValues(dataGrid.LabelAboveDataGridReplacingString), false);
            });
        }

        /// <summary>
        /// Loads the next page when the user scrolls near the end of the list. It stops if the
        /// manager is missing or the activity is leaving. It also stops if all MaxListItems rows
        /// are loaded or more than 10 rows remain below the last visible one. For example, with 50
        /// rows and row 38 as the last visible one, 12 remain and nothing loads; at row 41, 9
        /// remain and loading starts.
        /// </summary>
        public async void OnListViewOnScrollStateChanged(object sender, AbsListView.ScrollStateChangedEventArgs args)
        {
            if (scm == null || activity.IsLeaving)
            {
                return;
            }

            if (scm.ListItems.Count == scm.MaxListItems || scm.ListItems.Count - ListView.LastVisiblePosition > 10)
            {
                return;
            }

            // A fill that is already running blocks a second one, so one scroll burst does not
            // advance the page counter twice.
            if (activity.IsFillDataAsyncInProgress()) return;

            // The page counter is advanced before the fill, so the fill requests the next page;
            // reloadAllData false keeps it and appends the page to the rows already shown.
            scm.DataGridSControl.CurrentPage++;

            // Bypass Sms.FillData() because some methods are not necessary
            var fillDataParams = new FillDataParams(
                selectFirstDataGridItem: false,
                tryReselectLastSelectedDataGridItem: true,
                scrollToPosition: false,
                scrollToLeft: false,
                reloadAllData: false);
            await activity.FillDataAsync(fillDataParams);
        }

        /// <summary>
        /// Only the horizontal scroll form of the box can scroll; the plain layout already fits the
        /// screen width.
        /// </summary>
        public void ScrollLeft()
        {
            if (dataGridBox is HorizontalScrollView horizontalScrollView)
            {
                horizontalScrollView.FullScroll(FocusSearchDirection.Left);
            }
        }
    }
}
