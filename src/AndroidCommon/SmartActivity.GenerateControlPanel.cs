/*
 * Turns one SControl model into the Android views that show it and wires their events back into
 * that model. GenerateControlPanelBySControl builds an outer horizontal panel holding an inner
 * layout with the optional label and a sub-layout with the type-specific widget, then adds picker,
 * scanner, speech and SControl buttons to the right of the inner layout. Views are tagged
 * "<id>;<role>" (Panel, Label, Control, CheckBox, the button names), and handlers elsewhere look
 * views up by these tags. Handlers write user input back into the model (CurrentInput, Checked,
 * SelectedIndex) and start action lists through RunSControlEventActionListMethodOf with event
 * names such as "TextChanged" or "CheckBoxClicked". Horizontal lines, ContactSeldanixInfo panels
 * and controls that are not SControlIO return early, so the later steps are skipped for them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Hardware;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.ViewPager.Widget;
using Java.Util;
using Xamarin.Essentials;
using Uri = Android.Net.Uri;
using AndroidCommon.Adapters;
using AndroidCommon.CustomControls;
using AndroidCommon.Extensions;
using AndroidCommon.Listeners;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using ImageViews.Photo;
using Camera = Android.Hardware.Camera;
using Color = Android.Graphics.Color;
using Region = Android.Graphics.Region;
using Orientation = Android.Widget.Orientation;
using SQLitePCL;
using Android.Graphics.Drawables;
using Android.Locations;
using Android.Net;
using Android.Util;

namespace AndroidCommon
{
    public partial class SmartActivity : AppCompatActivity, ISmartForm, IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// Returns the outer panel without attaching it; the caller places it in its parent. With
        /// captureSControlsCount above 1 the control sub-layout wraps its content height instead of
        /// matching the parent, e.g. 3 gives WrapContent and the default 1 gives MatchParent. The
        /// method returns early for a HorizontalLine, for a ContactSeldanixInfo, and for any
        /// control that is not an SControlIO, so the side buttons at the end are built only for
        /// input/output controls.
        /// </summary>
        public LinearLayout GenerateControlPanelBySControl(SControl sc, int captureSControlsCount = 1)
        {
            // Null when sc is not an SControlIO. Later steps check for null before wiring input
            // handlers, and the method returns right after the TextBox step when it is null.
            var scIO = sc as SControlIO;
            // The "<id>;Panel" tag is how SetInitialCheckboxState, the activation checkbox handler
            // and the ButtonPanel click handler find this panel again.
            LinearLayout controlL = new LinearLayout(this)
            {
                Orientation = Orientation.Horizontal,
                Tag = sc.Id.ToString() + ";Panel"
            };

            // Sizes and margins come from the model in dip, and Weight lets the parent
            // LinearLayout share spare room among panels. PanelVerticalAlignment is mapped to the
            // gravity the panel takes inside its parent.
            LinearLayout.LayoutParams panelParams = new LinearLayout.LayoutParams(sc.PanelSize.WidthDip, sc.PanelSize.HeightDip, (float)sc.PanelSize.Weight)
            {
                Gravity = ConvertAlignmentToGravity(sc.PanelVerticalAlignment)
            };
            panelParams.SetMargins(sc.PanelMargin.LeftDip, sc.PanelMargin.TopDip, sc.PanelMargin.RightDip, sc.PanelMargin.BottomDip);
            controlL.LayoutParameters = panelParams;
            // Both conditions must hold for the panel to show. For example, IsVisible true with
            // IsHiding true gives Gone, and a Gone panel takes no room in the layout.
            controlL.Visibility = sc.IsVisible && !sc.IsHiding ? ViewStates.Visible : ViewStates.Gone;
            // Color.Empty stands for "no color set", so the background is only painted when the
            // model names a color; otherwise the panel keeps the default background.
            if (sc.PanelBackColor != System.Drawing.Color.Empty)
            {
                controlL.SetBackgroundColor(ConvertColorToAndroidColor(sc.PanelBackColor));
            }

            // The model's orientation is mapped to Android's Orientation by enum member name, so
            // the names must match exactly, or Enum.Parse throws an ArgumentException.
            var innerLinear = new LinearLayout(this)
            {
                Orientation = (Orientation)Enum.Parse(typeof(Orientation), sc.PanelOrientation.ToString())
            };
            // Width 0 with weight 1 makes the inner layout take all width that the buttons added
            // later to controlL leave free.
            LinearLayout.LayoutParams inner_params = new LinearLayout.LayoutParams(0, WrapContent, 1f)
            {
                Gravity = GravityFlags.CenterVertical
            };
            innerLinear.LayoutParameters = inner_params;
            // Added first, so every button appended to controlL further down lands to the right of
            // the label and control.
            controlL.AddView(innerLinear);

            // horizontal line for separating control panels
            if (sc is HorizontalLine)
            {
                // A HorizontalLine has no label or input: it is a 2 dip black bar with 2 dip above
                // and below. It returns before the PropertyChanged subscription, so such a panel
                // never reacts to model changes.
                LinearLayout line = new LinearLayout(this);

                LinearLayout.LayoutParams line_params = new LinearLayout.LayoutParams(MatchParent, (int)ConvertDip(2));
                line_params.TopMargin = (int)ConvertDip(2);
                line_params.BottomMargin = (int)ConvertDip(2);
                line.LayoutParameters = line_params;
                line.SetBackgroundColor(Color.Black);
                innerLinear.AddView(line);
                return controlL;
            }

            // ContactSeldanixInfo is handled as its own branch and never reaches the label or the
            // control switch below.
            var contactSeldanixInfo = sc as ContactSeldanixInfo;
            if (contactSeldanixInfo != null)
            {
                // Without store apps there is nothing to page through, so the panel is hidden and
                // returned empty.
                if (contactSeldanixInfo.StoreApp == null)
                {
                    controlL.Visibility = ViewStates.Gone;
                    return controlL;
                }
                var ccCarouselL = new LinearLayout(this)
                {
                    LayoutParameters = new LinearLayout.LayoutParams(MatchParent, WrapContent),
                    Orientation = Orientation.Vertical
                };
                // MainDisplayInfo reports the display size in pixels, and the carousel uses 95% of
                // the width. Worked example: a width of 1080 gives 1026.
                var displayInfo = DeviceDisplay.MainDisplayInfo;
                var fullScreenWidth = (int)(displayInfo.Width * 0.95);
                int viewPagerWidth;
                int viewPagerHeight;
                displayInfo = DeviceDisplay.MainDisplayInfo;
                // Portrait: the pager fills the width and its height is 9/16 of fullScreenWidth,
                // so 1026 gives 1026*9/16 = 577 with integer division. Landscape: 1920 gives 1824,
                // the width becomes 1824*6/8 = 1368, and the height 1368*9/16 = 769.
                if (displayInfo.Orientation == DisplayOrientation.Portrait)
                {
                    viewPagerWidth = MatchParent;
                    viewPagerHeight = fullScreenWidth * 9 / 16;
                }
                else
                {
                    viewPagerWidth = fullScreenWidth * 6 / 8;
                    viewPagerHeight = viewPagerWidth * 9 / 16;
                }

                var viewPagerParams = new LinearLayout.LayoutParams(viewPagerWidth, viewPagerHeight)
                {
                    Gravity = GravityFlags.Center
                };

                // The adapter gets the store app list directly, one page per app.
                // OffscreenPageLimit 100 keeps up to 100 pages alive on each side of the current
                // one, so swiping does not rebuild them.
                var contactSeldanixInfoAdapter = new ContactSeldanixInfoAdapter(this, contactSeldanixInfo.StoreApp);
                var viewPager = new ViewPager(this)
                {
                    Adapter = contactSeldanixInfoAdapter,
                    LayoutParameters = viewPagerParams,
                    OffscreenPageLimit = 100
                };
                ccCarouselL.AddView(viewPager);

                var dotsLayout = new LinearLayout(this)
                {
                    LayoutParameters = new LinearLayout.LayoutParams(MatchParent, WrapContent)
                };
                dotsLayout.SetGravity(GravityFlags.Center);
                // Every page change redraws the dot row with the newly selected index as active,
                // and the call to SetProgressDots(0) below draws the first dot as active before
                // any swipe.
                viewPager.PageSelected += (s, e) => SetProgressDots(e.Position);
                ccCarouselL.AddView(dotsLayout);
                innerLinear.AddView(ccCarouselL);
                SetProgressDots(0);

                // paddingBottom for contactSeldanixInfo label
                panelParams.BottomMargin = (int)ConvertDip(12);
                return controlL;


                // Local function that captures dotsLayout and contactSeldanixInfo. It always
                // clears and recreates one 16 dip oval per store app, white with a 2 dip border.
                // With zero apps it leaves the dot row empty.
                void SetProgressDots(int position)
                {
                    // The dots are rebuilt from scratch on each call rather than recolored, so
                    // their count always follows StoreApp.Count at the time of the page change.
                    dotsLayout.RemoveAllViews();
                    for (var i = 0; i < contactSeldanixInfo.StoreApp.Count; i++)
                    {
                        ImageView imageView = new ImageView(this);
                        // Only the dot whose index equals position gets the active border color.
                        // For example, position 1 with three apps gives inactive, active,
                        // inactive.
                        var dotsBorderColor = Resources.GetColor(position == i ? Resource.Color.color_dots_active : Resource.Color.color_dots_inactive);
                        GradientDrawable shape = new GradientDrawable();
                        shape.SetShape(ShapeType.Oval);
                        shape.SetColor(Color.White);
                        shape.SetStroke((int)ConvertDip(2), dotsBorderColor);
                        imageView.SetImageDrawable(shape);
                        var layoutParams = new LinearLayout.LayoutParams((int)ConvertDip(16), (int)ConvertDip(16))
                        {
                            TopMargin = (int)ConvertDip(4),
                            BottomMargin = (int)ConvertDip(4)
                        };
                        // SetMargins sets all four margins, so the 4 dip top and bottom from the
                        // initializer end up as 0. Only 4 dip remain left and right, which gives 8
                        // dip between neighbouring dots.
                        layoutParams.SetMargins((int)ConvertDip(4), 0, (int)ConvertDip(4), 0);

                        imageView.LayoutParameters = layoutParams;
                        dotsLayout.AddView(imageView);
                    }
                }
            }

            if (sc.HasLabel)
            {
                // && binds tighter than ||, so this reads (not ComboBox and not TextBox) or design
                // is not MaterialDesignV2. Under MaterialDesignV2, ComboBox and TextBox panels
                // therefore get no separate label view here, and every other type or design does.
                if (sc.ControlType != ControlType.ComboBox && sc.ControlType != ControlType.TextBox || SmartUtil.ProjectConfig.AppDesign != EAppDesign.MaterialDesignV2)
                {
                    // The label text has placeholders replaced first and is then translated, so a
                    // placeholder can resolve to a translation key.
                    var smartLabel = new TextView(this)
                    {

                        Text = SmartUtil.Translate(SmartUtil.ReplacePlaceholdersWithValues(sc.Name)),
                        Tag = sc.Id.ToString() + ";Label",
                        Gravity = ConvertAlignmentToGravity(sc.LabelHorizontalAlignment) | GravityFlags.CenterVertical,
                    };
                    // The label has its own size, weight and margins, independent of the control,
                    // so within innerLinear the two share space by their weights.
                    LinearLayout.LayoutParams smartLabel_params = new LinearLayout.LayoutParams(sc.LabelSize.WidthDip, sc.LabelSize.HeightDip, (float)sc.LabelSize.Weight)
                    {
                        Gravity = GravityFlags.CenterVertical
                    };
                    smartLabel_params.SetMargins(sc.LabelMargin.LeftDip, sc.LabelMargin.TopDip, sc.LabelMargin.RightDip, sc.LabelMargin.BottomDip);
                    smartLabel.LayoutParameters = smartLabel_params;
                    // font attributes
                    switch (sc.LabelFontAttributes)
                    {
                        case EFontAttributes.Bold:
                            smartLabel.SetTypeface(smartLabel.Typeface, TypefaceStyle.Bold);
                            break;
                        case EFontAttributes.Italic:
                            smartLabel.SetTypeface(smartLabel.Typeface, TypefaceStyle.Italic);
                            break;
                        case EFontAttributes.BoldItalic:
                            smartLabel.SetTypeface(smartLabel.Typeface, TypefaceStyle.BoldItalic);
                            break;
                    }
                    // The style is applied before the colors below, so if it sets a text color,
                    // the SetTextColor call that follows decides the final one.
                    ApplyPageStyleToSControl(sc, isLabel: true, isButton: false, view: smartLabel);
                    // MaterialDesignV2 uses the activity-wide TextColor and ignores LabelForeColor
                    // and LabelBackColor entirely.
                    if (SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2)
                    {
                        smartLabel.SetTextColor(TextColor);
                    }
                    else
                    {
                        smartLabel.SetTextColor(ConvertColorToAndroidColor(sc.LabelForeColor));
                        if (sc.LabelBackColor != System.Drawing.Color.Empty)
                        {
                            smartLabel.SetBackgroundColor(ConvertColorToAndroidColor(sc.LabelBackColor));
                        }
                    }
                    innerLinear.AddView(smartLabel);
                }
            }
            // Removing before adding keeps exactly one subscription even when the same model is
            // rendered again, so SControlPropertyChanged runs once per change rather than once per
            // rebuild.
            sc.PropertyChanged -= SControlPropertyChanged;
            sc.PropertyChanged += SControlPropertyChanged;
            // This sub-layout holds the actual widget and, for activated controls, the activation
            // checkbox. It is added to innerLinear by each case that uses it.
            LinearLayout controlSubL = new LinearLayout(this)
            {
                LayoutParameters = new LinearLayout.LayoutParams(MatchParent, captureSControlsCount > 1 ? WrapContent : MatchParent),
                Orientation = Orientation.Horizontal
            };

            // ComboBox and TextBox are not cases here and are built after the activation checkbox
            // further down. A type matching no case adds no widget.
            switch (sc.ControlType)
            {
                case ControlType.Label:
                    // The text is not set here; only alignment, tag, size and colors are prepared,
                    // and the tag "<id>;LabelControl" differs from the label's "<id>;Label".
                    var labelView = new TextView(this)
                    {
                        Gravity = GravityFlags.Center,
                        Tag = sc.Id.ToString() + ";LabelControl"
                    };

                    LinearLayout.LayoutParams labelView_params = new LinearLayout.LayoutParams(sc.ControlSize.WidthDip, sc.ControlSize.HeightDip, (float)sc.ControlSize.Weight);
                    labelView_params.SetMargins(sc.ControlMargin.LeftDip, sc.ControlMargin.TopDip, sc.ControlMargin.RightDip, sc.ControlMargin.BottomDip);

                    labelView.LayoutParameters = labelView_params;

                    ApplyPageStyleToSControl(sc, isLabel: false, isButton: false, view: labelView);

                    // Black counts as the default, so a control whose ControlForeColor is black
                    // still gets the activity's TextColor. Any other color, e.g. red, is used as
                    // given.
                    if (sc.ControlForeColor != System.Drawing.Color.Black)
                    {
                        labelView.SetTextColor(ConvertColorToAndroidColor(sc.ControlForeColor));
                    }
                    else
                    {
                        labelView.SetTextColor(TextColor);
                    }
                    if (sc.ControlBackColor != System.Drawing.Color.Empty)
                    {
                        labelView.SetBackgroundColor(ConvertColorToAndroidColor(sc.ControlBackColor));
                    }
                    controlSubL.AddView(labelView);
                    innerLinear.AddView(controlSubL);

                    break;

                // The web view is added straight to controlL, not to controlSubL or innerLinear,
                // so it sits in the outer row to the right of the inner layout.
                case ControlType.HtmlWebView:
                    if (sc is HtmlWebView htmlWebView)
                    {
                        var webView = new SmartWebView(this)
                        {
                            Tag = sc.Id.ToString() + ";Control"
                        };
                        webView.SetLayerType(LayerType.Hardware, null);

                        LinearLayout.LayoutParams webViewL_params = new LinearLayout.LayoutParams(sc.ControlSize.WidthDip, sc.ControlSize.HeightDip, (float)sc.ControlSize.Weight);
                        webViewL_params.SetMargins(sc.ControlMargin.LeftDip, sc.ControlMargin.TopDip, sc.ControlMargin.RightDip, sc.ControlMargin.BottomDip);
                        webView.LayoutParameters = webViewL_params;

                        // The client is told whether to handle URL loading itself through the
                        // model's OverrideUrlLoading flag.
                        webView.SetWebViewClient(new SmartWebViewClient(this)
                        {
                            OverrideUrlLoading = htmlWebView.OverrideUrlLoading
                        });
                        // SetWebContentsDebuggingEnabled is static and applies to every WebView in
                        // the app process, not just this one. It is enabled when a debugger is
                        // attached or the developer preference is on.
                        if (System.Diagnostics.Debugger.IsAttached || GetPrefValue<bool>("developerModeDebugModeActive", false))
                        {
                            WebView.SetWebContentsDebuggingEnabled(true);
                        }
                        // JavaScript is on for every HtmlWebView; the other settings below apply
                        // only to Ionic pages.
                        webView.Settings.JavaScriptEnabled = true;
                        // Ionic pages need DOM storage, database, geolocation and autoplay. They
                        // also get the "ZalraRix" JavaScript bridge, which exposes
                        // ZalraRixJSInterface to any page loaded into this view.
                        if (htmlWebView.IsIonicWebView)
                        {
                            webView.Settings.AllowContentAccess = true;
                            webView.Settings.DomStorageEnabled = true;
                            webView.Settings.SetGeolocationEnabled(true);
                            webView.Settings.DatabaseEnabled = true;
                            webView.Settings.SetAppCacheEnabled(true);
                            webView.Settings.MediaPlaybackRequiresUserGesture = false;
                            webView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
                            // NoCache makes the page load its content from the network instead of
                            // the cache on each visit.
                            webView.Settings.CacheMode = CacheModes.NoCache;
                            webView.AddJavascriptInterface(new ZalraRixJSInterface(this), "ZalraRix");
                        }

                        controlL.AddView(webView);
                    }

                    break;
                case ControlType.ButtonPanel:
                    {
                        // StretchAllColumns lets the columns share the table width, and together
                        // with each button's weight 1 the buttons in a row get equal widths.
                        var table = new TableLayout(this)
                        {
                            Tag = $"{sc.Id};Control",
                            StretchAllColumns = true
                        };
                        var tableParams = new LinearLayout.LayoutParams(MatchParent, WrapContent);
                        tableParams.SetMargins(sc.ControlMargin.LeftDip, sc.ControlMargin.TopDip, sc.ControlMargin.RightDip, sc.ControlMargin.BottomDip);
                        table.LayoutParameters = tableParams;

                        // Every click handler captures this list, so one tap can clear the
                        // selection of all buttons in the panel before marking its own.
                        var allAnswerButtons = new List<LinearLayout>();
                        List<SDataClass> dataObjects;
                        List<string> selectionValues;

                        // Master-table mode builds one label per row by joining the value columns,
                        // each followed by the separator. For columns ["No","Name"] with " - ", a
                        // row gives "12 - Apple - ", trailing separator included. The rows stay in
                        // dataObjects in the same order, so a button index also indexes its row.
                        if (scIO.UseSelectionValuesMasterTable)
                        {
                            dataObjects = DataAccess.GetAll(
                                tableType: SmartUtil.GetTableTypeByEnum(scIO.SelectionValuesMasterTable),
                                where: SmartUtil.ReplacePlaceholdersWithValues(scIO.SelectionValuesMasterTableWhere),
                                groupBy: SmartUtil.ReplacePlaceholdersWithValues(scIO.SelectionValuesMasterTableGroupBy),
                                orderBy: SmartUtil.ReplacePlaceholdersWithValues(scIO.SelectionValuesMasterTableOrderBy),
                                maxItems: -1,
                                offset: 0,
                                select: "*");
                            selectionValues = dataObjects.Select(x => scIO.SelectionValuesMasterTableValueColumn.Aggregate(
                                seed: "",
                                func: (dataObjectValue, curColumn) => dataObjectValue + x.Get(curColumn) + scIO.SelectionValuesMasterTableValueColumnSeparator)).ToList();
                        }
                        else
                        {
                            // Static values have no backing rows, so the click handler receives
                            // null for dataObjects.
                            dataObjects = null;
                            var selectionValuesOriginal = scIO.SelectionValues;
                            // legacy way to fill the selection values by language key (like the legacy language reference key like "lang=Abc;Def;\nGhi")
                            if (selectionValuesOriginal.Count == 1 && selectionValuesOriginal[0].StartsWith("lang"))
                            {
                                // The legacy key is translated as a whole and split on ';', so
                                // "lang=..." turns into one entry per segment.
                                selectionValuesOriginal = SmartUtil.Translate(selectionValuesOriginal[0]).Split(';').ToList();
                            }

                            // Duplicates are removed on the raw values before translation, so
                            // ["A","B","A"] yields two buttons with indexes 0 and 1. Two different
                            // keys that translate to the same text both stay.
                            selectionValues = selectionValuesOriginal.Distinct().Select(x => SmartUtil.Translate(x)).ToList();
                        }

                        TableRow tableRow = null;
                        for (var i = 0; i < selectionValues.Count; i++)
                        {
                            // create a new table row if it's vertical or if the current table row is null
                            if (scIO.ButtonPanelOrientation == EOrientation.Vertical || tableRow == null)
                            {
                                // Horizontal: one row is made on the first pass and holds all
                                // buttons. Vertical: each value gets its own row. Three values,
                                // horizontal, give one row of three equal cells.
                                tableRow = new TableRow(this)
                                {
                                    LayoutParameters = new TableRow.LayoutParams(MatchParent, WrapContent)
                                };
                                table.AddView(tableRow);
                            }

                            var val = selectionValues[i];

                            // The view Id is set to the position i in selectionValues, and the
                            // click handler reads it back as the selected answer index.
                            var answerButton = new LinearLayout(this)
                            {
                                Id = i,
                                Enabled = true,
                                Focusable = true,
                                Clickable = true,
                            };
                            // The padding, 6/4 dip margins and 50 dip minimum height give each
                            // answer a fixed touch area regardless of its text length.
                            answerButton.SetPadding((int)ConvertDip(5), (int)ConvertDip(4), (int)ConvertDip(5), (int)ConvertDip(4));
                            var answerButton_params = new TableRow.LayoutParams(0, WrapContent, 1f);
                            answerButton_params.SetMargins((int)ConvertDip(6), (int)ConvertDip(4), (int)ConvertDip(6), (int)ConvertDip(4));
                            answerButton.LayoutParameters = answerButton_params;
                            answerButton.SetBackgroundResource(Resource.Drawable.custom_mainmenuitem2);
                            answerButton.SetGravity(GravityFlags.Center);
                            answerButton.SetMinimumHeight((int)ConvertDip(50));
                            answerButton.Click += delegate
                            {
                                // Only SControlAnswer models store a selected index; for any other
                                // model the tap does nothing.
                                if (!(sc is SControlAnswer sControlAnswer))
                                {
                                    return;
                                }

                                // deselect all answer buttons
                                // select current answer button
                                foreach (var linear in allAnswerButtons)
                                {
                                    linear.Selected = false;
                                }

                                // Exactly one button stays selected after a tap because all of
                                // them were cleared just before.
                                answerButton.Selected = true;

                                // ReSharper disable once PossibleNullReferenceException
                                FindViewByTag(sc.Id.ToString() + ";Panel").Tag = sc.Id.ToString() + ";Panel" + "_NEW_INDEX_" + answerButton.Id;

                                // At this point the panel's tag has been rewritten to carry the
                                // index, e.g. "17;Panel_NEW_INDEX_2" for control 17 and the third
                                // button.
                                sControlAnswer.SelectedIndex = answerButton.Id;

                                // When the helper reports it handled the tap, the handler stops
                                // here and leaves focus alone; otherwise focusSetChar decides
                                // where focus goes next.
                                if (this.ExecuteOnClickOfButtonPanelAnswerButton(scIO, dataObjects, out var focusSetChar))
                                {
                                    return;
                                }

                                // set focus to next control
                                if (SetFocus(focusSetChar) && sc.HideKeyboardOnSelect)
                                {
                                    // The keyboard is hidden only when SetFocus returned true and
                                    // the model asks for it with HideKeyboardOnSelect.
                                    HideKeyboard();
                                }
                            };
                            // The answer text uses a fixed 18 sp size and a fixed color, and is
                            // not affected by ApplyPageStyleToSControl or the model's colors.
                            var tv = new TextView(this)
                            {
                                Text = val,
                                TextSize = 18,
                                Gravity = GravityFlags.Center
                            };
                            tv.SetTextColor(Color.ParseColor("#66CCFF"));
                            var tv_params = new LinearLayout.LayoutParams(MatchParent, WrapContent);
                            tv.LayoutParameters = tv_params;
                            answerButton.AddView(tv);
                            tableRow.AddView(answerButton);
                            allAnswerButtons.Add(answerButton);
                        }
                        controlSubL.AddView(table);
                        innerLinear.AddView(controlSubL);
                        break;
                    }
                case ControlType.CheckBox:
                    {
                        var checkBoxControl = new AppCompatCheckBox(this)
                        {
                            Tag = sc.Id.ToString() + ";Control"
                        };

                        // fix for Material Design Checkbox background (make them transparent)
                        var iconStates = new ColorStateList(
                        new[] { new[] { -global::Android.Resource.Attribute.StateEnabled }, new[] { global::Android.Resource.Attribute.StateEnabled } },
                        new int[] { (int)Color.DimGray, (int)Resources.GetColor(Resource.Color.main) });
                        checkBoxControl.SupportButtonTintList = iconStates;

                        // The wrapper carries the model's size and margins and uses its gravity to
                        // place the checkbox within that area.
                        var checkBoxL = new LinearLayout(this);
                        checkBoxL.SetGravity(ConvertAlignmentToGravity(sc.ControlHorizontalAlignment));

                        LinearLayout.LayoutParams checkBoxControl_params = new LinearLayout.LayoutParams(sc.ControlSize.WidthDip, sc.ControlSize.HeightDip, (float)sc.ControlSize.Weight);
                        checkBoxControl_params.SetMargins(sc.ControlMargin.LeftDip, sc.ControlMargin.TopDip, sc.ControlMargin.RightDip, sc.ControlMargin.BottomDip);
                        checkBoxL.LayoutParameters = checkBoxControl_params;
                        checkBoxL.AddView(checkBoxControl);

                        controlSubL.AddView(checkBoxL);
                        innerLinear.AddView(controlSubL);

                        // bool.TryParse accepts "True"/"False" in any case, with surrounding
                        // whitespace. Values such as "1", "yes" or null leave the box unchecked.
                        if (bool.TryParse(sc.CurrentInput, out var isChecked))
                        {
                            checkBoxControl.Checked = isChecked;
                        }
                        // A control that is not an SControlIO shows its state but gets no
                        // handlers, so taps do not reach the model.
                        if (scIO != null)
                        {
                            if (!scIO.IsEditable)
                            {
                                // A read-only model turns the box off in three ways so it neither
                                // toggles nor takes focus, and it is then drawn with the disabled
                                // DimGray tint.
                                checkBoxControl.Enabled = false;
                                checkBoxControl.Clickable = false;
                                checkBoxControl.Focusable = false;
                            }
                            // The handler is attached after the initial Checked value is set, so
                            // loading the state does not write back into the model. CheckedChange
                            // also fires when code changes Checked later.
                            checkBoxControl.CheckedChange += delegate
                            {
                                if (!(sc is ICheckedText checkedTextControl))
                                {
                                    return;
                                }
                                checkedTextControl.Checked = checkBoxControl.Checked;
                            };
                            // On a tap Android toggles the box first, so CheckedChange has already
                            // updated the model when this runs. The GUI is then bound to the model
                            // and the "CheckBoxClicked" action list starts.
                            checkBoxControl.Click += delegate
                            {
                                DataBindGuiControlWithSControl(sc);
                                RunSControlEventActionListMethodOf(sc, "CheckBoxClicked");
                            };
                        }

                        break;
                    }
                case ControlType.Switch:
                    {
                        // Built like the CheckBox case, but with the plain platform Switch and no
                        // tint list; its click starts the "SwitchClicked" action list.
                        var switchControl = new Switch(this)
                        {
                            Tag = sc.Id.ToString() + ";Control"
                        };

                        var switchL = new LinearLayout(this);
                        switchL.SetGravity(ConvertAlignmentToGravity(sc.ControlHorizontalAlignment));

                        LinearLayout.LayoutParams switchControl_params = new LinearLayout.LayoutParams(sc.ControlSize.WidthDip, sc.ControlSize.HeightDip, (float)sc.ControlSize.Weight);
                        switchControl_params.SetMargins(sc.ControlMargin.LeftDip, sc.ControlMargin.TopDip, sc.ControlMargin.RightDip, sc.ControlMargin.BottomDip);
                        switchL.LayoutParameters = switchControl_params;
                        switchL.AddView(switchControl);

                        controlSubL.AddView(switchL);
                        innerLinear.AddView(controlSubL);

                        // Same parsing rule as the checkbox: only case-insensitive "true"/"false"
                        // change the initial state.
                        if (bool.TryParse(sc.CurrentInput, out var isChecked))
                        {
                            switchControl.Checked = isChecked;
                        }
                        if (scIO != null)
                        {
                            if (!scIO.IsEditable)
                            {
                                switchControl.Enabled = false;
                                switchControl.Clickable = false;
                                switchControl.Focusable = false;
                            }
                            switchControl.CheckedChange += delegate
                            {
                                if (!(sc is ICheckedText checkedTextControl))
                                {
                                    return;
                                }
                                checkedTextControl.Checked = switchControl.Checked;
                            };
                            switchControl.Click += delegate
                            {
                                DataBindGuiControlWithSControl(sc);
                                RunSControlEventActionListMethodOf(sc, "SwitchClicked");
                            };
                        }

                        break;
                    }
                case ControlType.RadioButton:
                    {
                        var radioButtonControl = new AppCompatRadioButton(this)
                        {
                            Tag = sc.Id.ToString() + ";Control"
                        };

                        // fix for Material Design Checkbox background (make them transparent)
                        var iconStates = new ColorStateList(
                        new[] { new[] { -global::Android.Resource.Attribute.StateEnabled }, new[] { global::Android.Resource.Attribute.StateEnabled } },
                        new int[] { (int)Color.DimGray, (int)Resources.GetColor(Resource.Color.main) });
                        radioButtonControl.SupportButtonTintList = iconStates;

                        // Scaling changes only how the button is drawn, not the room it takes in
                        // the layout.
                        radioButtonControl.ScaleX = (float)sc.ControlScaleX;
                        radioButtonControl.ScaleY = (float)sc.ControlScaleY;

                        LinearLayout.LayoutParams radioButtonControl_params = new LinearLayout.LayoutParams(sc.ControlSize.WidthDip, sc.ControlSize.HeightDip, (float)sc.ControlSize.Weight)
                        {
                            Gravity = ConvertAlignmentToGravity(sc.ControlHorizontalAlignment)
                        };
                        radioButtonControl_params.SetMargins(sc.ControlMargin.LeftDip, sc.ControlMargin.TopDip, sc.ControlMargin.RightDip, sc.ControlMargin.BottomDip);

                        radioButtonControl.LayoutParameters = radioButtonControl_params;

                        // This centers every child of innerLinear, including the label added
                        // above, not just the radio button.
                        innerLinear.SetGravity(GravityFlags.Center);
                        controlSubL.AddView(radioButtonControl);
                        innerLinear.AddView(controlSubL);
                        // An unparseable value keeps the button unchecked. Only an empty or null
                        // input is normalized to "False", the result of false.ToString(); a value
                        // such as "x" is left as it is.
                        if (bool.TryParse(sc.CurrentInput, out var isChecked))
                        {
                            radioButtonControl.Checked = isChecked;
                        }
                        else if (string.IsNullOrEmpty(sc.CurrentInput))
                        {
                            sc.CurrentInput = false.ToString();
                        }
                        // There is no IsEditable check here, unlike the CheckBox and Switch cases.
                        // Tapping a checked RadioButton does not uncheck it on Android, so a tap
                        // can only turn it on.
                        if (scIO != null)
                        {
                            radioButtonControl.CheckedChange += delegate
                            {
                                if (!(sc is ICheckedText checkedTextControl))
                                {
                                    return;
                                }
                                checkedTextControl.Checked = radioButtonControl.Checked;
                            };
                            radioButtonControl.Click += delegate
                            {
                                DataBindGuiControlWithSControl(sc);
                                RunSControlEventActionListMethodOf(sc, "RadioButtonClicked");
                            };
                        }

                        break;
                    }
                case ControlType.Signature:
                    {
                        // A direct cast: a Signature control whose model is not an SSignature
                        // throws InvalidCastException here.
                        var sSignature = (SSignature)sc;

                        var signatureControlArea = new RelativeLayout(this);

                        LinearLayout.LayoutParams signatureControlArea_params = new LinearLayout.LayoutParams(sc.ControlSize.WidthDip, sc.ControlSize.HeightDip, (float)sc.ControlSize.Weight);
                        signatureControlArea_params.SetMargins(sc.ControlMargin.LeftDip, sc.ControlMargin.TopDip, sc.ControlMargin.RightDip, sc.ControlMargin.BottomDip);

                        signatureControlArea.LayoutParameters = signatureControlArea_params;
                        // The rotation turns the whole area upside down, including the background
                        // image and the baseline drawn inside it.
                        if (sSignature.RotateHorizontally)
                        {
                            signatureControlArea.Rotation = 180;
                        }
                        // Comparing ARGB values means any color with the same value as Empty
                        // counts as unset, and then white is used.
                        if (sc.ControlBackColor.ToArgb() != System.Drawing.Color.Empty.ToArgb())
                        {
                            signatureControlArea.SetBackgroundColor(ConvertColorToAndroidColor(sc.ControlBackColor));
                        }
                        else
                        {
                            signatureControlArea.SetBackgroundColor(Color.White);
                        }
                        // instantiate image control
                        var imageControl = new PhotoView(this)
                        {
                            Zoomable = false
                        };
                        var imageControl_params = new RelativeLayout.LayoutParams(MatchParent, MatchParent);
                        imageControl.LayoutParameters = imageControl_params;
                        signatureControlArea.AddView(imageControl);

                        // instantiate signature control
                        var signatureControl = new SignatureView(this, sSignature)
                        {
                            LayoutParameters = imageControl_params,
                            StrokeWidth = sSignature.PenWidth
                        };
                        signatureControl.SetPenColor(ConvertColorToAndroidColor(sSignature.PenColor));
                        signatureControl.Tag = sc.Id.ToString() + ";Control";
                        // Drawing is possible only while the model is editable.
                        signatureControl.Enabled = sSignature.IsEditable;
                        signatureControlArea.AddView(signatureControl);

                        if (Scm.UseScrollView)
                        {
                            // wir benötigten diesen Listener, damit der MainScrollView in ihrem TouchListener gestoppt wird und
                            // ihren Scrollbereich nicht verkleinert und vergrößert, weil dadurch der Signature öfters verschoben
                            // würde, was zu einem komischen Aussehen führen würde
                            signatureControl.Touch += (sender, e) =>
                            {
                                // The touched view is remembered so the scroll view's touch
                                // handling can leave it alone; the touch still goes on to the
                                // signature view, which draws the stroke.
                                CurrentView = (View)sender;
                                e.Handled = false;
                            };
                        }

                        if (sSignature.ShowHorizontalLine)
                        {
                            var line = new View(this);
                            // Below API 16 the older SetBackgroundDrawable is used, because the
                            // Background setter relies on a method introduced in API 16.
                            if ((int)Build.VERSION.SdkInt < 16)
                            {
                                line.SetBackgroundDrawable(new ColorDrawable(Color.Black));
                            }
                            else
                            {
                                line.Background = new ColorDrawable(Color.Black);
                            }
                            // The baseline is 3 dip thick, inset 5 dip on each side and 20 dip
                            // above the bottom edge.
                            var params2 = new RelativeLayout.LayoutParams(MatchParent, (int)ConvertDip(3));
                            params2.SetMargins((int)ConvertDip(5), 0, (int)ConvertDip(5), (int)ConvertDip(20));
                            params2.AddRule(LayoutRules.AlignParentBottom);
                            line.LayoutParameters = params2;
                            signatureControlArea.AddView(line);
                        }

                        // load image
                        if (!string.IsNullOrEmpty(sSignature.BackgroundImageFileName))
                        {
                            var src = $"file://{SmartUtil.ReplacePlaceholdersWithValues(sSignature.BackgroundImageFileName)}";
                            // EXIF data is honored so rotated photos show upright, and no_picture2
                            // is shown if loading fails.
                            var displayImageOptionsBuilder = new UniversalImageLoader.Core.DisplayImageOptions.Builder().ConsiderExifParams(true).ShowImageOnFail(Resource.Drawable.no_picture2);
                            // With a scroll view the image keeps its aspect ratio; without one it
                            // is stretched to fill the area exactly.
                            displayImageOptionsBuilder = displayImageOptionsBuilder.ImageScaleType(Scm.UseScrollView ? UniversalImageLoader.Core.Assist.ImageScaleType.Exactly : UniversalImageLoader.Core.Assist.ImageScaleType.ExactlyStretched);
                            UniversalImageLoader.Core.ImageLoader.Instance.DisplayImage(src, imageControl, displayImageOptionsBuilder.Build());
                        }
                        else
                        {
                            // put white background to fix wrong signature color when loading image in the background (maybe this is after the control creation)
                            if (sSignature.ShowWatermarkBackground)
                            {
                                // The watermark wins over the no-picture background, which wins
                                // over plain white; only one of the three is applied.
                                imageControl.SetScaleType(ImageView.ScaleType.CenterInside);
                                imageControl.SetImageResource(Resource.Drawable.signature_watermark);
                            }
                            else if (sSignature.ShowNoPictureBackground)
                            {
                                imageControl.SetBackgroundResource(Resource.Drawable.no_picture2);
                            }
                            else if ((int)Build.VERSION.SdkInt < 16)
                            {
                                imageControl.SetBackgroundDrawable(new ColorDrawable(Color.White));
                            }
                            else
                            {
                                imageControl.Background = new ColorDrawable(Color.White);
                            }
                        }

                        controlSubL.AddView(signatureControlArea);
                        innerLinear.AddView(controlSubL);

                        break;
                    }
                case ControlType.Image:
                    {
                        // A direct cast, so an Image control whose model is not an SImage throws
                        // InvalidCastException.
                        var sImage = (SImage)sc;
                        // Zooming is turned off when a tap opens a popup, so the tap is not taken
                        // as a zoom gesture. AllowImageZooming true with ShowImageInPopupOnClick
                        // true gives no zoom.
                        var allowImageZooming = sImage.AllowImageZooming && !sImage.ShowImageInPopupOnClick;
                        var photoView = new SmartPhotoView(this, allowImageZooming);

                        LinearLayout.LayoutParams photoView_params = new LinearLayout.LayoutParams(sc.ControlSize.WidthDip, sc.ControlSize.HeightDip, (float)sc.ControlSize.Weight);
                        photoView_params.SetMargins(sc.ControlMargin.LeftDip, sc.ControlMargin.TopDip, sc.ControlMargin.RightDip, sc.ControlMargin.BottomDip);

                        photoView.LayoutParameters = photoView_params;

                        photoView.Tag = sc.Id.ToString() + ";Control";
                        photoView.SetScaleType(ImageView.ScaleType.FitCenter);
                        photoView.SetAdjustViewBounds(true);
                        // The popup shows the image from ImageUri after placeholder replacement,
                        // read again on each tap.
                        if (sImage.ShowImageInPopupOnClick)
                        {
                            PopupWindow imagePopupMenu = null;
                            photoView.Click += delegate
                            {
                                ShowImageFilePopup(SmartUtil.ReplacePlaceholdersWithValues(sImage.ImageUri));
                            };
                        }

                        // The view receives the whole model and loads the image from it.
                        photoView.DisplayImage(sImage);

                        controlSubL.AddView(photoView);
                        innerLinear.AddView(controlSubL);

                        break;
                    }

                case ControlType.ImageSlider:
                    {
                        var imageSlider = (ImageSlider)sc;

                        var imageSliderAreaL = new LinearLayout(this)
                        {
                            Orientation = Orientation.Vertical
                        };

                        LinearLayout.LayoutParams imageSliderAreaL_params = new LinearLayout.LayoutParams(sc.ControlSize.WidthDip, sc.ControlSize.HeightDip, (float)sc.ControlSize.Weight);
                        imageSliderAreaL_params.SetMargins(sc.ControlMargin.LeftDip, sc.ControlMargin.TopDip, sc.ControlMargin.RightDip, sc.ControlMargin.BottomDip);

                        imageSliderAreaL.LayoutParameters = imageSliderAreaL_params;

                        // Height 0 with weight 1 lets the pager take all the height of the area
                        // except the page-count line below it. OffscreenPageLimit 20 keeps up to
                        // 20 pages alive on each side.
                        var imageSliderControl = new SmartViewPager(this)
                        {
                            LayoutParameters = new LinearLayout.LayoutParams(MatchParent, 0, 1f),
                            Tag = sc.Id.ToString() + ";ImageSlider",
                            OffscreenPageLimit = 20
                        };
                        imageSliderAreaL.AddView(imageSliderControl);

                        var imageSliderPageText = new TextView(this)
                        {
                            LayoutParameters = new LinearLayout.LayoutParams(MatchParent, WrapContent),
                            Gravity = GravityFlags.CenterHorizontal,
                            TextSize = 20
                        };
                        imageSliderAreaL.AddView(imageSliderPageText);

                        // Both handlers are attached before the adapter is set. Setting Adapter
                        // raises AdapterChange, so the page text is filled right away.
                        imageSliderControl.AdapterChange += (sender, args) =>
                        {
                            UpdatePageCount();
                        };

                        imageSliderControl.PageSelected += (sender, args) =>
                        {
                            UpdatePageCount();
                        };

                        imageSliderControl.Adapter = new ImageSliderAdapter(this, imageSlider.ImageUris);

                        controlSubL.AddView(imageSliderAreaL);
                        innerLinear.AddView(controlSubL);

                        break;

                        // Shows the current page and the page count under the slider, e.g. "2 / 5";
                        // empty while there are no images.
                        void UpdatePageCount()
                        {
                            // A missing adapter counts as zero pages. Example: CurrentItem 0 with
                            // three images shows "1 / 3".
                            var pageCount = imageSliderControl.Adapter?.Count ?? 0;
                            imageSliderPageText.Text = pageCount > 0 ? $"{imageSliderControl.CurrentItem + 1} / {pageCount}" : "";
                        }
                    }
            }

            // mark sControls that should be activated by checkboxes
            if (scIO?.IsActivatedByCheckbox == true)
            {
                // The activation checkbox goes into controlSubL. For switch-case controls it lands
                // after the widget; ComboBox and TextBox fields are added later, so there it sits
                // to their left.
                var checkBox = new CheckBox(this)
                {
                    Tag = sc.Id.ToString() + ";CheckBox",
                    Checked = scIO.IsInitiallyChecked
                };

                void SetInitialCheckboxState()
                {
                    // The panel is looked up by its tag under the filter root or the input root,
                    // depending on sc.Root. If no view with that tag is attached there yet, the
                    // visibility is left unchanged.
                    var rootView = sc.Root == CSS.FilterPanel ? _filterL : InputL;
                    var view = rootView?.FindViewWithTag(sc.Id.ToString() + ";Panel");
                    if (view != null)
                    {
                        view.Visibility = scIO.IsInitiallyChecked ? ViewStates.Visible : ViewStates.Gone;
                    }
                }
                SetInitialCheckboxState();
                checkBox.CheckedChange += (sender, e) =>
                {
                    var rootView = sc.Root == CSS.FilterPanel ? _filterL : InputL;
                    var view = rootView?.FindViewWithTag(sc.Id.ToString() + ";Panel");
                    if (view != null)
                    {
                        // Checking shows the panel and unchecking hides it (Gone), so a hidden
                        // field takes no room.
                        view.Visibility = e.IsChecked ? ViewStates.Visible : ViewStates.Gone;
                    }

                    if (e.IsChecked)
                    {
                        // After checking, focus moves from the currently focused control to the
                        // next focusable one, so the user can type straight into the newly shown
                        // field.
                        var nextControl = FindFocusedControl().FocusNext();
                        FindFocusedControl().ClearFocus();
                        nextControl?.RequestFocus();
                    }
                };
                controlSubL.AddView(checkBox);
            }

            if (sc.ControlType == ControlType.ComboBox && scIO != null)
            {
                // MaterialDesignV2 uses a text field with a dropdown built from the whole model;
                // otherwise SmartSpinner gets the IO model and the sub-layout it sits in.
                if (SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2)
                {
                    var smartTextFieldWithDropDown = new SmartTextFieldWithDropDown(this, sc);
                    controlSubL.AddView(smartTextFieldWithDropDown);
                    innerLinear.AddView(controlSubL);
                }
                else
                {
                    var smartSpinner = new SmartSpinner(this, scIO, controlSubL);
                    controlSubL.AddView(smartSpinner);
                    innerLinear.AddView(controlSubL);
                }
            }

            if (sc.ControlType == ControlType.TextBox)
            {
                // MaterialDesignV2 uses SmartTextFieldWithEditText and skips every subtype hook,
                // input handler and counter below.
                if (SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2)
                {
                    var smartTextFieldWithEditText = new SmartTextFieldWithEditText(this, sc);
                    controlSubL.AddView(smartTextFieldWithEditText);
                    innerLinear.AddView(controlSubL);
                }
                else
                {
                    var editText = InitSmartEditText(sc);
                    // Only the first case matching the model's runtime type runs, so each subtype
                    // gets exactly one of these extras.
                    switch (sc)
                    {
                        // in case the control is the LicenceProductSerialNo, than we want to add some more code
                        case LicenceProductSerialNo licenceProductSerialNo:
                            editText.TextChanged += (s, e) =>
                            {
                                // The licence number is checked locally on every keystroke, not
                                // only when editing ends.
                                licenceProductSerialNo.LocalCheckLicenceProductSerialNo();
                            };
                            break;
                        case ArticleText articleText:
                            // ArticleText allows several lines. MinLines and MaxLines are applied
                            // only from API 16 on.
                            editText.SetSingleLine(false);
                            if ((int)Build.VERSION.SdkInt >= 16)
                            {
                                editText.SetMinLines(sc.MinLines);
                                // MaxLines is applied only when it has a value above zero that is
                                // not below MinLines. MinLines 3 with MaxLines 5 sets both;
                                // MinLines 3 with MaxLines 2, or no MaxLines, leaves the upper
                                // bound open.
                                if (sc.MaxLines is > 0 and var maxLines && editText.MinLines <= maxLines)
                                {
                                    editText.SetMaxLines(sc.MaxLines.Value);
                                }
                            }
                            break;
                        // if the control is a barcode control than we want to add some more code if the scanner supports scanning without trigger (e.g. KeyEvent.ACTION_UP potential)
                        case Barcode barcode:
                            // The switch is read from Scm.BarcodeSControl, the page's barcode
                            // control, not from the local barcode variable.
                            if (Scm.BarcodeSControl.ClearArticleTextWhenBarcodeWasCleared)
                            {
                                // if the barcode was cleared then we want to clear all sControls which links to a "articleNo" AddressColumn
                                editText.AfterTextChanged += (s, e) =>
                                {
                                    if (string.IsNullOrEmpty(editText.Text))
                                    {
                                        // Runs whenever the field becomes empty, whether the user
                                        // deleted the text or code cleared it.
                                        ClearArticleTexts();
                                    }
                                };
                            }
                            break;
                        case Quantity _:
                            // The preference changes Scm.QuantitySControl, not sc, and only if the
                            // key exists; without it IsOptional keeps its value. A stored true
                            // makes the quantity required (IsOptional false).
                            if (ContainsPrefKey(GenerateKeyForCurrentPage("isQuantityInputMandatory", true)))
                            {
                                var isQuantityInputMandatory = GetPrefValueForCurrentPage("isQuantityInputMandatory", true);
                                Scm.QuantitySControl.IsOptional = !isQuantityInputMandatory;
                            }
                            break;
                    }

                    if (scIO != null)
                    {
                        if (scIO is SFilter filter)
                        {
                            // reassign initial value if user clears the filter
                            void OnInitialInputHandler(object sender, EventArgs args)
                            {
                                // A cleared filter gets its TextResetValue back without filtering
                                // at once.
                                SetInitialValue(filter.TextResetValue, false);
                            }

                            // Writes the value into the field (AfterTextChanged takes it into the
                            // model); with performFilter the grid is filtered with it at once.
                            void SetInitialValue(string value, bool performFilter)
                            {
                                // Setting the text on the UI thread lets the handler work when
                                // CurrentInputCleared is raised from another thread.
                                RunOnUiThread(() => editText.Text = value);
                                if (performFilter)
                                {
                                    FilterTextChanged(scIO);
                                }
                            }

                            // From here on each clear of the filter's input writes TextResetValue
                            // back into the field.
                            scIO.CurrentInputCleared += OnInitialInputHandler;
                        }

                        if (SmartUtilLicense.LicenseDevice.HasHardwareScanner)
                        {
                            // With a hardware scanner, every text change is also passed to
                            // SetDemoInput.
                            editText.TextChanged += (s, e) =>
                            {
                                scIO?.SetDemoInput(e.Text.ToString());
                            };
                        }

                        // always set linked output value parameters to the new value whether the user has input it by editing the control itself or by other means like SScanActions (either automatic, barcode scanned, speech input or manually input)
                        // then call the onInput event
                        editText.AfterTextChanged += (s, e) =>
                        {
                            // Order matters: the model gets the text first, then OnCurrentInput
                            // runs, InputModified is set, and the "TextChanged" action list
                            // starts. InputModified is set even when code, not the user, changed
                            // the text.
                            scIO.CurrentInput = editText.Text;
                            scIO.OnCurrentInput();
                            sc.InputModified = true;
                            RunSControlEventActionListMethodOf(sc, "TextChanged");
                        };

                        // on input update aggregate rows
                        if (scIO.TriggerUpdateAggregateRowsOnTextChanged && SmartUtil.DoesInfluenceRefreshAggregateLabels(scIO))
                        {
                            // Handlers run in the order they were added, so the aggregate rows are
                            // recalculated after the model has taken the new text above.
                            editText.AfterTextChanged += (s, _) =>
                            {
                                this.UpdateAggregateRows(scIO: scIO);
                            };
                        }

                        // set auto complete values
                        if (scIO.UseAutoComplete)
                        {
                            // Autocomplete is wired only when the model asks for it.
                            InitAutoComplete(scIO, editText);
                        }

                        // set the new focus to saved EditText for later reference and
                        // if AttributeSelectValueBeforeInput is activated, then select text so user can easily overwrite it with his next input
                        editText.FocusChange += ControlGotFocus;

                        editText.EditorAction += (s, e) =>
                        {
                            // When the helper returns false the action is left alone; otherwise
                            // focus moves on to the next control, as with the activation checkbox.
                            if (!ExecuteOnEditorActionHelper(s, e))
                                return;

                            // go to next control
                            var nextControl = FindFocusedControl().FocusNext();
                            FindFocusedControl().ClearFocus();
                            nextControl?.RequestFocus();
                        };
                    }
                    // The field is added after the activation checkbox, so that box sits to its
                    // left in controlSubL.
                    controlSubL.AddView(editText);
                    innerLinear.AddView(controlSubL);

                    // add a char count indicator to the bottom right if desired
                    if (SmartUtil.ProjectConfig.AppDesign != EAppDesign.MaterialDesignV2)
                    {
                        if (sc is SControlAlphanumeric {ShowCharacterCount: true} scAlphaNum)
                        {
                            // The counter reads "count/LengthTo", e.g. "7/40", right-aligned. It
                            // is an extra child of innerLinear, so it sits below or beside the
                            // field depending on PanelOrientation.
                            var charCountTextView = new TextView(this)
                            {
                                Text = "0"
                            };
                            charCountTextView.SetTextColor(Color.DarkGray);
                            editText.TextChanged += (s, e) =>
                            {
                                // The count is the raw length of the text after each change.
                                charCountTextView.Text = ((EditText)s).Text.Length.ToString();
                            };

                            var charLengthToDivText = new TextView(this)
                            {
                                Text = "/"
                            };
                            charLengthToDivText.SetTextColor(Color.DarkGray);
                            var charLengthText = new TextView(this)
                            {
                                Text = scAlphaNum.LengthTo.ToString()
                            };
                            charLengthText.SetTextColor(Color.DarkGray);
                            var charLengthL = new LinearLayout(this);
                            charLengthL.SetHorizontalGravity(GravityFlags.Right);
                            charLengthL.AddView(charCountTextView);
                            charLengthL.AddView(charLengthToDivText);
                            charLengthL.AddView(charLengthText);
                            innerLinear.AddView(charLengthL);
                        }
                    }
                }
            }
            // Controls that are not SControlIO stop here, so they never get picker, scanner,
            // speech or SControl buttons.
            if (scIO == null)
            {
                return controlL;
            }

            // add more buttons to the control
            if (SmartUtil.ProjectConfig.AppDesign != EAppDesign.MaterialDesignV2)
            {
                // The engine setting is read once when the panel is built and captured by the
                // click handler, so a changed preference takes effect only when the panel is built
                // again.
                var cameraScanEngine = GetPrefValueForCurrentPage("cameraScanEngine", ECameraScanEngine.Scandit);
                var scDate = scIO as SControlDate;
                // Date, time and camera scanner buttons exclude each other in this order, so a
                // date control never gets a scanner button.
                if (scDate is { DateControl: not EDateControl.None })
                {
                    // add a date picker button
                    var dateTime_button = new SmartImageButton(this, SButtonImage.IMAGE_ICON_CALENDAR)
                    {
                        Tag = sc.Id.ToString() + ";DatePickerButton",
                        Visibility = scIO.IsEditable ? ViewStates.Visible : ViewStates.Gone
                    };
                    // The button's size and margins come from the date model, and it is aligned
                    // with the bottom of the row.
                    LinearLayout.LayoutParams dateTime_button_params = new LinearLayout.LayoutParams(scDate.DateControlButtonSize.WidthDip, scDate.DateControlButtonSize.HeightDip)
                    {
                        Gravity = GravityFlags.Bottom
                    };
                    dateTime_button_params.SetMargins(scDate.DateControlButtonMargin.LeftDip, scDate.DateControlButtonMargin.TopDip, scDate.DateControlButtonMargin.RightDip, scDate.DateControlButtonMargin.BottomDip);
                    dateTime_button.LayoutParameters = dateTime_button_params;
                    dateTime_button.Click += delegate
                    {
                        // Focus is taken off all edit texts and list items before the dialog
                        // opens, so no field keeps focus while the date is picked. The dialog
                        // receives the model through SControl.
                        ClearFocusOfEditTexts();
                        ClearFocusOfRecyclerViewItems();

                        DateTimePickerDialog dftp2 = new DateTimePickerDialog();
                        dftp2.SControl = sc;
                        dftp2.Show(SupportFragmentManager, "datepicker2");
                    };

                    controlL.AddView(dateTime_button); // we need this tweak so that the sc is placed before the buttons but after the control
                }
                else if (scIO is SControlTime scTime)
                {
                    // add a time picker button
                    if (scTime.TimeControl == ETimeControl.TimePickerSpinner)
                    {
                        var time_button = new SmartImageButton(this, SButtonImage.IMAGE_ICON_CLOCK)
                        {
                            Tag = sc.Id.ToString() + ";TimePickerButton",
                            Visibility = scIO.IsEditable ? ViewStates.Visible : ViewStates.Gone
                        };
                        LinearLayout.LayoutParams time_button_params = new LinearLayout.LayoutParams(scTime.TimeControlButtonSize.WidthDip, scTime.TimeControlButtonSize.HeightDip)
                        {
                            Gravity = GravityFlags.Bottom
                        };
                        time_button_params.SetMargins(scTime.TimeControlButtonMargin.LeftDip, scTime.TimeControlButtonMargin.TopDip, scTime.TimeControlButtonMargin.RightDip, scTime.TimeControlButtonMargin.BottomDip);
                        time_button.LayoutParameters = time_button_params;
                        time_button.Click += delegate
                        {
                            ClearFocusOfEditTexts();
                            ClearFocusOfRecyclerViewItems();

                            // The same dialog type as the date picker is used; it gets the model
                            // and a different fragment tag.
                            var dftp2 = new DateTimePickerDialog
                            {
                                SControl = sc
                            };
                            dftp2.Show(SupportFragmentManager, "timepicker");
                        };

                        controlL.AddView(time_button); // we need this tweak so that the sc is placed before the buttons but after the control
                    }
                }
                else if (ShouldShowCameraScannerButton(scIO))
                {
                    // The button is shown only when the field is editable and a scan engine is
                    // configured. SMargin(0) is passed to the button itself, and the outer margins
                    // come from CameraScannerMargin.
                    var cameraScannerButton = new SmartImageButton(this, SButtonImage.IMAGE_ICON_BARCODE, new SMargin(0))
                    {
                        Tag = sc.Id.ToString() + ";CameraScannerButton",
                        Visibility = scIO.IsEditable && cameraScanEngine != ECameraScanEngine.None ? ViewStates.Visible : ViewStates.Gone
                    };
                    LinearLayout.LayoutParams cameraScannerButton_params = new LinearLayout.LayoutParams(scIO.CameraScannerSize.WidthDip, scIO.CameraScannerSize.HeightDip)
                    {
                        Gravity = GravityFlags.Bottom
                    };
                    cameraScannerButton_params.SetMargins(scIO.CameraScannerMargin.LeftDip, scIO.CameraScannerMargin.TopDip, scIO.CameraScannerMargin.RightDip, scIO.CameraScannerMargin.BottomDip);
                    cameraScannerButton.LayoutParameters = cameraScannerButton_params;
                    cameraScannerButton.Click += delegate
                    {
                        // look up the cameraScanEngine setting from the preferences, if it is the default setting then open the page settings overview
                        if (cameraScanEngine == ECameraScanEngine.None)
                        {
                            OpenChangeSettingsMenu("cameraScanEngine");
                            return;
                        }

                        // clear focus for the layout als for all edittexts of the main layout
                        RootLayout.RequestFocus();
                        ClearFocusOfEditTexts();
                        ClearFocusOfRecyclerViewItems();

                        // The handler ends by storing this control's id in
                        // currentScannerRequestedControlId, a field the speech button sets too.
                        currentScannerRequestedControlId = sc.Id;
                    };

                    controlL.AddView(cameraScannerButton); // we need this tweak so that the sc is placed before the buttons but after the control
                }

                // add speech recognition button
                if (scIO.HasSpeechRecognitionButton)
                {
                    var speechButton = new SmartImageButton(this, SButtonImage.IMAGE_ICON_SPEECH_RECOGNITION)
                    {
                        Tag = sc.Id.ToString() + ";SpeechButton",
                        Visibility = scIO.IsEditable ? ViewStates.Visible : ViewStates.Gone
                    };
                    LinearLayout.LayoutParams speechButton_params = new LinearLayout.LayoutParams(scIO.SpeechRecognitionButtonSize.WidthDip, scIO.SpeechRecognitionButtonSize.HeightDip)
                    {
                        Gravity = ConvertAlignmentToGravity(scIO.SpeechRecognitionButtonVerticalAlignment)
                    };
                    speechButton_params.SetMargins(scIO.SpeechRecognitionButtonMargin.LeftDip, scIO.SpeechRecognitionButtonMargin.TopDip, scIO.SpeechRecognitionButtonMargin.RightDip, scIO.SpeechRecognitionButtonMargin.BottomDip);
                    speechButton.LayoutParameters = speechButton_params;
                    speechButton.Click += delegate
                    {
                        // clear focus for the layout als for all edittexts of the main layout
                        RootLayout.RequestFocus();
                        ClearFocusOfEditTexts();

                        currentScannerRequestedControlId = sc.Id;

                        // The dialog path starts the platform speech recognizer with an optional
                        // prompt (the translated control name). Its result comes back to the
                        // activity under SPEECH_RECOGNITION_DIALOG_REQUEST_CODE.
                        if (scIO.SpeechRecognitionUseDialog)
                        {
                            //******** Dialog speech recognition approach (with fixed UI of the different plattforms) ********
                            var voiceIntent = new Intent(global::Android.Speech.RecognizerIntent.ActionRecognizeSpeech);
                            if (scIO.SpeechRecognitionWithPrompt)
                            {
                                voiceIntent.PutExtra(global::Android.Speech.RecognizerIntent.ExtraPrompt, SmartUtil.Translate(sc.Name));
                            }
                            StartActivityForResult(voiceIntent, SPEECH_RECOGNITION_DIALOG_REQUEST_CODE);
                        }
                        else
                        {
                            //******** Speech recognition without UI approach ********
                            var trafficAssistant = new SpeechToTextAssistant(this, this, speechButton);
                            trafficAssistant.StartListening();
                        }
                    };

                    controlL.AddView(speechButton); // we need this tweak so that the sc is placed before the buttons but after the control
                }
            }

            // add sControl buttons to control (transmits an event that can be consumed by the program)
            if (scIO.HasSControlButton || scIO.HasSControlButton2)
            {
                // Both SControl buttons share one wrapper with its own orientation, placed in the
                // outer row after any picker or speech button.
                LinearLayout buttonsLayout = new LinearLayout(this)
                {
                    LayoutParameters = new LinearLayout.LayoutParams(WrapContent, WrapContent)
                    {
                        Gravity = ConvertAlignmentToGravity(scIO.SControlButtonVerticalAlignment)
                    },
                    Orientation = ConvertOrientation(scIO.SControlButtonsOrientation)
                };
                controlL.AddView(buttonsLayout);

                if (scIO.HasSControlButton)
                {
                    // The button shows when the field is editable or when hiding on disable is
                    // off. IsEditable false with HideSControlButtonIfDisabled false still shows
                    // it.
                    var scontrol_button = new SmartImageButton(this, scIO.SControlButtonImage)
                    {
                        Tag = sc.Id.ToString() + ";SControlButton",
                        Visibility = scIO.IsEditable || !scIO.HideSControlButtonIfDisabled ? ViewStates.Visible : ViewStates.Gone
                    };
                    LinearLayout.LayoutParams scontrol_button_params = new LinearLayout.LayoutParams(scIO.SControlButtonSize.WidthDip, scIO.SControlButtonSize.HeightDip);
                    scontrol_button_params.SetMargins(scIO.SControlButtonMargin.LeftDip, scIO.SControlButtonMargin.TopDip, scIO.SControlButtonMargin.RightDip, scIO.SControlButtonMargin.BottomDip);
                    scontrol_button.LayoutParameters = scontrol_button_params;
                    // Without an action list id above zero the button gets no click handler and
                    // only shows its image.
                    if (scIO.SControlButtonActionListId > 0)
                    {
                        scontrol_button.Click += delegate
                        {
                            // The event name comes from the model. Afterwards the action list is
                            // looked up by id, and if it exists
                            // HideSControlsAfterActionListActivations runs for it.
                            RunSControlEventActionListMethodOf(sc, scIO.SControlOnClickEventName);

                            // hide sControls of a specific control panel after button click
                            if (scIO.SControlButtonActionListId is int actionListId)
                            {
                                var actionList = GetActionListById(actionListId);
                                if (actionList != null)
                                {
                                    HideSControlsAfterActionListActivations(actionList);
                                }
                            }
                        };
                    }

                    buttonsLayout.AddView(scontrol_button); // we need this tweak so that the sc is placed before the buttons but after the control
                }
                if (scIO.HasSControlButton2)
                {
                    // Mirrors the first SControl button with its own image, size, margins,
                    // visibility rule, event name and action list.
                    var scontrol_button2 = new SmartImageButton(this, scIO.SControlButton2Image)
                    {
                        Tag = sc.Id.ToString() + ";SControlButton2",
                        Visibility = scIO.IsEditable || !scIO.HideSControlButton2IfDisabled ? ViewStates.Visible : ViewStates.Gone
                    };
                    LinearLayout.LayoutParams scontrol_button2_params = new LinearLayout.LayoutParams(scIO.SControlButton2Size.WidthDip, scIO.SControlButton2Size.HeightDip);
                    scontrol_button2_params.SetMargins(scIO.SControlButton2Margin.LeftDip, scIO.SControlButton2Margin.TopDip, scIO.SControlButton2Margin.RightDip, scIO.SControlButton2Margin.BottomDip);
                    scontrol_button2.LayoutParameters = scontrol_button2_params;
                    if (scIO.SControlButton2ActionListId > 0)
                    {
                        scontrol_button2.Click += delegate
                        {
                            RunSControlEventActionListMethodOf(sc, scIO.SControlOnClick2EventName);

                            // hide sControls of a specific control panel after button click
                            if (scIO.SControlButton2ActionListId is int actionListId)
                            {
                                var actionList = GetActionListById(actionListId);
                                if (actionList != null)
                                {
                                    HideSControlsAfterActionListActivations(actionList);
                                }
                            }
                        };
                    }

                    buttonsLayout.AddView(scontrol_button2); // we need this tweak so that the sc is placed before the buttons but after the control
                }
            }
            // The complete panel is returned detached, for the caller to add to its parent layout.
            return controlL;
        }
    }
}
