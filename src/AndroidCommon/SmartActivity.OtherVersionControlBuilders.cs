/*
 * Turns SControlIO descriptions into Android view trees for the activity: a panel of selectable
 * answer buttons built from cached records, check boxes, radio buttons, a signature pad over a
 * zoomable picture, an image, an image slider, an activation check box, a switch and edit texts.
 * Every builder nests plain or SmartLinearLayout containers sized from scIO.Width and
 * scIO.HeightInPx, takes colors and typefaces from SMenuFormat, and returns the outermost
 * container for the caller to place. The event handlers wired here write state back through fbm
 * (DataBindGuiControlWithSControl, PerformMainActionList, LoadDataSource, FillData). Check boxes,
 * radio buttons and switches all draw their Id from the shared fbm.SendAndScanAndSelectCheckBoxId
 * counter, and grouped controls find their peers in fbm.Scm.SControls by the view tag
 * "<Id>;Control". Several builders also write defaults into scIO, so building a control changes
 * its configuration as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SMenus;
using BaseMasterData.Shared.Util;
using AndroidCommon.Adapters;
using AndroidCommon.CustomControls;
using AndroidCommon.SmartMenus;
using AndroidCommon.Util;
using LayoutParams = Android.Widget.LinearLayout.LayoutParams;

namespace AndroidCommon
{
    public partial class SmartActivity : AndroidX.AppCompat.App.AppCompatActivity, ISmartForm,
        IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// Builds one tappable row per record returned from the list cache and wraps each row in
        /// two weighted containers inside a single row layout. Along the way it changes scIO: it
        /// sets the check box flag, normalises Underline, seeds the color lists and stamps the
        /// reload time. Any exception raised while building, including one from a bad color or
        /// index in the data, is logged by the catch at the end, and the caller gets an empty View
        /// instead of a partial panel.
        /// </summary>
        private View ButtonPanelControl(SControlIO scIO)
        {
            try
            {
                // Panels that do not enforce a single choice are switched to check-box mode;
                // ButtonPanelCheckBox later decides whether the text of a horizontal button is
                // centred.
                if (!scIO.ButtonPanelButtonIsExclusivelySelectable)
                    scIO.ButtonPanelCheckBox = true;

                // Each button is added at the end of its loop iteration. The click handlers only
                // read this list when the user taps, and by then it holds every button of the
                // panel.
                List<LinearLayout> allAnswerButtons = new List<LinearLayout>();

                // The row's orientation is the opposite of ButtonPanelOrientation: a Horizontal
                // panel setting gives a vertical row layout, and any other value gives a
                // horizontal one. Its weight of 100 applies inside a TableLayout parent.
                var answerRowLayout = new AndroidCommon.CustomControls.SmartLinearLayout(fbm)
                {
                    Orientation = scIO.ButtonPanelOrientation == SButtonPanel.ButtonPanelOrientation.Horizontal ? Android.Widget.Orientation.Vertical : Android.Widget.Orientation.Horizontal,

                    LayoutParameters = new TableLayout.LayoutParams(scIO.Width, ConstWrap, 100)
                };

                // The border color fills the row background, so it shows through wherever the
                // buttons do not cover it.
                answerRowLayout.SetBackgroundColor(Color.ParseColor(SMenuFormat.FormBorderColor));

                // The optional heading layout and heading image are added before the loop, so they
                // always come before the first button.
                if (ButtonPanelHeadingLayout != null)
                    answerRowLayout.AddView(ButtonPanelHeadingLayout);

                if (ButtonPanelHeadingImage != null)
                    answerRowLayout.AddView(ButtonPanelHeadingImage);

                // This only raises the parent module's flag. A false SendOnClick never clears a
                // flag that is already set.
                if (scIO.SendOnClick)
                    scIO.ParentSysModule.SendAndScanAndSelectOnClick = true;

                // An Underline of -1 or 1 becomes 2; every other value is kept.
                if (scIO.Underline == -1 || scIO.Underline == 1)
                    scIO.Underline = 2;

                // The data rows come from the adapter's cache using parameters derived from scIO.
                // The out value is discarded, and the final true argument is passed unchanged.
                FillDataParams f = ButtonPanelControlFillDataParams(scIO);

                var dataObjects = smartListAdapter.FillListFromCache(scIO, f, out _, true);

                // These offsets count from the end of each color list. Colors read from record
                // data are later inserted at Count minus the offset, so they land before the tail
                // entries instead of after them.
                int normalTextColorCount = 0;
                int highlightedTextColorCount = 0;

                // i also becomes the button's Id, and the click handler uses that Id to find the
                // record it belongs to.
                for (int i = 0; i < dataObjects.Count; i++)
                {
                    // In FromData image mode s can be swapped for another record inside the column
                    // loop, so later columns of the same button may read a different row.
                    SDataClass s = dataObjects[i];

                    var answerButton = new Android.Widget.LinearLayout(fbm)
                    {
                        LayoutParameters = new TableLayout.LayoutParams(ConstMatch, ConstWrap),
                        Id = i
                    };

                    answerButton.SetPadding(0, 15, 0, 15);

                    // Horizontal panels split the width evenly; a width of 900 with 3 records
                    // gives each button a minimum width of 300. Count is at least 1 inside the
                    // loop, so the divisor is never zero.
                    if (scIO.ButtonPanelOrientation == SButtonPanel.ButtonPanelOrientation.Horizontal)
                        answerButton.SetMinimumWidth(scIO.Width / dataObjects.Count);

                    // With horizontal scrolling and a match-parent width, each button gets a third
                    // of the screen width, for example 360 on a 1080-wide screen. These
                    // LinearLayout params replace the TableLayout params set above.
                    if (scIO.ButtonPanelScrollDirection == SButtonPanel.ButtonPanelScrollDirection.Horizontal && scIO.Width == ConstMatch)
                        answerButton.LayoutParameters = new LayoutParams(Convert.ToInt32(fbm.MetricsWidth / 3), ConstWrap);

                    // This default object is replaced when either color animation is on. When both
                    // are on, the highlighted settings are the ones left at the end of the
                    // iteration.
                    var animationRGB = new SControlAnimation();

                    if (scIO.TextColorAnimation)
                    {
                        animationRGB = new SControlAnimation
                        {
                            RValue = scIO.RValue,
                            GValue = scIO.GValue,
                            BValue = scIO.BValue
                        };

                        // The list lives on scIO, so it is seeded only when it is empty, which
                        // normally means on the first button. The seed is the base ARGB color
                        // followed by the background color; a missing background defaults to
                        // opaque white.
                        if (!scIO.TextColorValues.Any())
                        {
                            scIO.TextColorValues.Add(animationRGB.ArgbColor);
                            if (scIO.BackgroundColorValue == null)
                                scIO.BackgroundColorValue = "#FFFFFFFF";
                            scIO.TextColorValues.Add(Color.ParseColor(scIO.BackgroundColorValue));
                        }

                        // This value is provisional; it is overwritten with the transit step count
                        // a few lines below.
                        normalTextColorCount = scIO.TextColorValues.Count - 1;

                        // Indexes count back from the end of the list. With the seeded list [base,
                        // background], an RValue of 1 reads index 1 (the background) and an RValue
                        // of 2 reads index 0 (the base). An RValue of 0 or one larger than Count
                        // falls outside the list, and the exception ends in the catch below.
                        animationRGB.R = Convert.ToInt32(scIO.TextColorValues[scIO.TextColorValues.Count - scIO.RValue]);
                        // The step count is integer arithmetic: Count 2 gives 8/10 = 0, Count 5
                        // gives 2, and Count 10 gives 4. Math.Abs leaves these non-negative
                        // results unchanged.
                        animationRGB.RSmoothTransit = Math.Abs(scIO.TextColorValues.Count * 4 / 10);

                        animationRGB.G = Convert.ToInt32(scIO.TextColorValues[scIO.TextColorValues.Count - scIO.GValue]);
                        animationRGB.GSmoothTransit = Math.Abs(scIO.TextColorValues.Count * 4 / 10);

                        animationRGB.B = Convert.ToInt32(scIO.TextColorValues[scIO.TextColorValues.Count - scIO.BValue]);
                        animationRGB.BSmoothTransit = Math.Abs(scIO.TextColorValues.Count * 4 / 10);

                        // The normal-list offset ends up equal to the red step count. For example,
                        // with 5 colors the offset is 2, so a color read from data is inserted at
                        // index 3.
                        normalTextColorCount = animationRGB.RSmoothTransit;
                    }

                    // This mirrors the normal text block, except that the default background is
                    // opaque black and the step count uses Count - 1: Count 2 gives 0, and Count 6
                    // gives 2.
                    if (scIO.HighlightedTextColorAnimation)
                    {
                        animationRGB = new SControlAnimation
                        {
                            RValue = scIO.RHighlightedValue,
                            GValue = scIO.GHighlightedValue,
                            BValue = scIO.BHighlightedValue
                        };

                        if (!scIO.HighlightedTextColorValues.Any())
                        {
                            scIO.HighlightedTextColorValues.Add(animationRGB.ArgbColor);
                            if (scIO.HighlightedBackgroundColorValue == null)
                                scIO.HighlightedBackgroundColorValue = "#FF000000";
                            scIO.HighlightedTextColorValues.Add(Color.ParseColor(scIO.HighlightedBackgroundColorValue));
                        }

                        highlightedTextColorCount = scIO.HighlightedTextColorValues.Count - 1;

                        animationRGB.R = Convert.ToInt32(scIO.HighlightedTextColorValues[scIO.HighlightedTextColorValues.Count - scIO.RHighlightedValue]);
                        animationRGB.RSmoothTransit = Math.Abs((scIO.HighlightedTextColorValues.Count - 1) * 4 / 10);

                        animationRGB.G = Convert.ToInt32(scIO.HighlightedTextColorValues[scIO.HighlightedTextColorValues.Count - scIO.GHighlightedValue]);
                        animationRGB.GSmoothTransit = Math.Abs((scIO.HighlightedTextColorValues.Count - 1) * 4 / 10);

                        animationRGB.B = Convert.ToInt32(scIO.HighlightedTextColorValues[scIO.HighlightedTextColorValues.Count - scIO.BHighlightedValue]);
                        animationRGB.BSmoothTransit = Math.Abs((scIO.HighlightedTextColorValues.Count - 1) * 4 / 10);

                        highlightedTextColorCount = animationRGB.RSmoothTransit;
                    }

                    // Tapping a button that is already selected only deselects it; no mirroring
                    // happens and no action list runs. Otherwise the handler selects the button,
                    // clears the other buttons when the panel is exclusive, mirrors the record at
                    // the button's Id into the selection master table, and then awaits the
                    // configured action list.
                    answerButton.Click += async (sender, args) =>
                    {
                        if (answerButton.Selected)
                        {
                            answerButton.Selected = false;
                            return;
                        }

                        answerButton.Selected = true;

                        if (scIO.ButtonPanelButtonIsExclusivelySelectable)
                        {
                            foreach (var otherButton in allAnswerButtons.Where(x => x != answerButton))
                                otherButton.Selected = false;
                        }

                        if (scIO.UseSelectionValuesMasterTable)
                            SmartUtil.MirrorSelectionValuesMasterTable(scIO, dataObjects[answerButton.Id]);

                        if (scIO.ButtonPanelItemSelectedActionListId > 0)
                            await fbm.PerformMainActionList((int)scIO.ButtonPanelItemSelectedActionListId, "ButtonPanelItemSelected");
                    };

                    // An image view is created for every button but is added only when
                    // ButtonPanelImageFromUrl is set. The record's URL is only stored in Tag here
                    // and is not loaded. URLs that do not end in png (the check ignores case) get
                    // "&scale=1" appended.
                    var answerButtonUrlImage = new ImageView(fbm);

                    if (!string.IsNullOrEmpty(scIO.ButtonPanelImageFromUrl))
                    {
                        if (!string.IsNullOrEmpty(s.GetFieldValueString("URL")))
                        {
                            if (s.GetFieldValueString("URL").ToLower().EndsWith("png"))
                                answerButtonUrlImage.Tag = s.GetFieldValueString("URL");
                            else
                                answerButtonUrlImage.Tag = s.GetFieldValueString("URL") + "&scale=1";
                        }
                    }

                    // This icon view is styled only for FontAwesome images and is added to the
                    // button only for check-box or FontAwesome image types. Its text is not set in
                    // this method.
                    var answerButtonIcon = new TextView(fbm);

                    if (scIO.ButtonPanelImageType == SButtonPanel.ButtonPanelImageType.FontAwesomeImages)
                    {
                        answerButtonIcon.Typeface = SMenuFormat.FontAwesomeRegular;
                        answerButtonIcon.TextSize = scIO.CheckBoxTextSizeHeight;
                        answerButtonIcon.SetPadding(15, 15, 15, 15);
                    }

                    // The height is divided by 40 in integer arithmetic, so a height of 30 gives
                    // no letter spacing and 40 to 79 gives a spacing of 1.
                    var answerButtonText = new TextView(fbm)
                    {
                        Gravity = GravityFlags.Start,
                        TextSize = scIO.ButtonPanelTextSizeHeight,
                        LetterSpacing = scIO.ButtonPanelTextSizeHeight / 40
                    };

                    answerButtonText.Typeface = scIO.ButtonPanelTextBold ? Android.Graphics.Typeface.DefaultBold : SMenuFormat.MediumTypeface;

                    if (scIO.AutoGenerateButtonPanelTextSize)
                        answerButtonText.SetAutoSizeTextTypeWithDefaults(AutoSizeTextType.Uniform);

                    // Text is centred only on horizontal panels that are not in check-box mode.
                    // The Bottom, Center and Top height alignments further down overwrite this
                    // gravity.
                    if (!scIO.ButtonPanelCheckBox && scIO.ButtonPanelOrientation == SButtonPanel.ButtonPanelOrientation.Horizontal)
                        answerButtonText.Gravity = GravityFlags.Center;

                    answerButtonText.SetTextColor(Color.ParseColor(SMenuFormat.ButtonPanelTextColor));
                    answerButtonText.SetPadding(10, 10, 10, 10);

                    // This list collects the progress bars of this button's columns so they can be
                    // placed left or right of the text once every column has been read.
                    List<ProgressBar> animatedViews = new List<ProgressBar>();

                    // Columns whose value is empty for the current record are skipped entirely, so
                    // they produce neither a text view nor a progress bar.
                    foreach (var cell in scIO.ColumnFieldDescription)
                    {
                        if (string.IsNullOrEmpty(s.GetFieldValueString(cell.FieldName)))
                            continue;

                        var animatedProgressBar = new ProgressBar(fbm);

                        TextView dataLabel;
                        TextView cellTextView;

                        if (scIO.ButtonPanelImageType == SButtonPanel.ButtonPanelImageType.FromData)
                        {
                            // The column value is read as a record index. Values that do not
                            // parse, are negative, or exceed Count fall back to 0: with 5 records,
                            // "2" stays 2, while "abc" and "7" both become 0.
                            if (!int.TryParse(s.GetFieldValueString(cell.FieldName), out int dataIndex) || 0 > dataIndex || dataIndex > dataObjects.Count)
                                dataIndex = 0;

                            // This bound is checked against the row count of fbm.CurrentDataTable
                            // rather than dataObjects; a record whose index is not below that row
                            // count is skipped.
                            if (dataIndex + 1 > fbm.CurrentDataTable.Rows.Count)
                                continue;

                            // From here on the remaining columns of this button, including the hex
                            // color field, are read from the chosen record.
                            s = dataObjects[dataIndex];

                            // The label uses two thirds of the button text size, and its typeface
                            // is picked by SMenuFormat.GetTypeFace from that size.
                            dataLabel = new TextView(fbm)
                            {
                                LayoutParameters = new LayoutParams(ConstWrap, ConstWrap),
                                Gravity = GravityFlags.Center,
                                TextSize = scIO.ButtonPanelTextSizeHeight * 2 / 3,
                                LetterSpacing = scIO.ButtonPanelTextSizeHeight / 40,
                                Typeface = SMenuFormat.GetTypeFace(scIO.ButtonPanelTextSizeHeight)
                            };

                            cellTextView = dataLabel;
                        }
                        else
                        {
                            // Outside FromData mode, each column gets a second-line style view
                            // built from ButtonPanelTextSizeHeight2, using the light typeface and
                            // the second text color.
                            TextView cellDataView = new TextView(fbm)
                            {
                                LayoutParameters = new LayoutParams(ConstMatch, ConstWrap),
                                TextSize = scIO.ButtonPanelTextSizeHeight2 * 2 / 3,
                                LetterSpacing = scIO.ButtonPanelTextSizeHeight2 / 40,
                                Typeface = SMenuFormat.LightTypeface
                            };

                            cellDataView.SetTextColor(Color.ParseColor(SMenuFormat.ButtonPanelText2Color));

                            // The value returned by ReflectionCopyPublicProperties, cast to
                            // TextView, becomes the view that holds this cell's text.
                            cellTextView = (TextView)SmartUtil.ReflectionCopyPublicProperties(answerButtonText, cellDataView);
                        }

                        // FieldTranslate chooses between the translated and the raw field value.
                        // The result is then passed through ReplaceTrailingNumberCode before it is
                        // shown.
                        string cellText = cell.FieldTranslate ? s.GetFieldValueStringTranslated(cell.FieldName) : s.GetFieldValueString(cell.FieldName);

                        cellTextView.Text = SmartUtil.ReplaceTrailingNumberCode(cellText);

                        // Only the column named by ButtonPanelColorAnimation_ColorCodeFieldName
                        // feeds the color lists and gets its own text color.
                        if (cell.FieldName.Equals(scIO.ButtonPanelColorAnimation_ColorCodeFieldName))
                        {
                            // Both lists together are capped at ColorResolution. For example, with
                            // a resolution of 30 and lists of 20 and 10 entries, no more colors
                            // are inserted.
                            if ((scIO.TextColorAnimation || scIO.HighlightedTextColorAnimation) &&
                                scIO.TextColorValues.Count + scIO.HighlightedTextColorValues.Count < scIO.ColorResolution)
                            {
                                // When both animations are on, only the normal list grows. The R,
                                // G and B fields must parse as integers: a null result makes
                                // .Value throw, and the catch at the end then replaces the whole
                                // panel with an empty View.
                                if (scIO.TextColorAnimation)
                                    scIO.TextColorValues.Insert(scIO.TextColorValues.Count - normalTextColorCount, Color.Argb(0xFF, StrToIntOrNull(s.GetFieldValueString(scIO.ColorCodeFieldName_R))!.Value, StrToIntOrNull(s.GetFieldValueString(scIO.ColorCodeFieldName_G))!.Value, StrToIntOrNull(s.GetFieldValueString(scIO.ColorCodeFieldName_B))!.Value));
                                else if (scIO.HighlightedTextColorAnimation)
                                    scIO.HighlightedTextColorValues.Insert(scIO.HighlightedTextColorValues.Count - highlightedTextColorCount, Color.Argb(0xFF, StrToIntOrNull(s.GetFieldValueString(scIO.ColorCodeFieldName_R))!.Value, StrToIntOrNull(s.GetFieldValueString(scIO.ColorCodeFieldName_G))!.Value, StrToIntOrNull(s.GetFieldValueString(scIO.ColorCodeFieldName_B))!.Value));
                            }
                            // The hex field has any "#" stripped and one added back, so "FF0000"
                            // and "#FF0000" give the same color. A value that ParseColor rejects
                            // throws and ends in the catch.
                            cellTextView.SetTextColor(Color.ParseColor("#" + s.GetFieldValueString(scIO.ColorCodeFieldName_HexColor).Replace("#", "")));
                        }

                        if (scIO.ButtonPanelImageType == SButtonPanel.ButtonPanelImageType.FromData)
                        {
                            // The bar is a square two thirds of the text height, for example 20 px
                            // for a height of 30. It is tinted with the second text color and
                            // given 10 px side margins.
                            animatedProgressBar = new ProgressBar(fbm, null, Android.Resource.Style.DeviceDefault)
                            {
                                LayoutParameters = new LayoutParams(scIO.ButtonPanelTextSizeHeight * 2 / 3, scIO.ButtonPanelTextSizeHeight * 2 / 3),
                                IndeterminateTintList = ColorStateList.ValueOf(Color.ParseColor(SMenuFormat.ButtonPanelText2Color)),
                                IndeterminateTintMode = PorterDuff.Mode.SrcAtop
                            };
                            ((LayoutParams)animatedProgressBar.LayoutParameters).Gravity = GravityFlags.Center;
                            ((LayoutParams)animatedProgressBar.LayoutParameters).SetMargins(10, 0, 10, 0);

                            // The same flag makes the bar indeterminate and makes it visible;
                            // without animation the bar is Gone and takes no space.
                            animatedProgressBar.Indeterminate = scIO.ButtonPanelValueIconAnimation;

                            // A horizontal scale of -1 mirrors the bar, which reverses the
                            // direction of its animation.
                            if (scIO.ButtonPanelValueIconAnimationDirection == SButtonPanel.AnimationDirection.Reverse)
                                animatedProgressBar.ScaleX = -1.0F;

                            animatedProgressBar.Visibility = scIO.ButtonPanelValueIconAnimation ? ViewStates.Visible : ViewStates.Gone;

                            animatedViews.Add(animatedProgressBar);
                        }
                    }

                    // This row holds the left-hand progress bars followed by the button text; it
                    // wraps its width and matches its parent's height.
                    var horizontalLinearLayout = new AndroidCommon.CustomControls.SmartLinearLayout(fbm)
                    {
                        LayoutParameters = new LayoutParams(ConstWrap, ConstMatch)
                    };

                    // The image comes first inside the button: the URL image when a URL source is
                    // configured, otherwise the icon plus a checked-state icon for check-box and
                    // FontAwesome types. Text is always added after it.
                    if (!string.IsNullOrEmpty(scIO.ButtonPanelImageFromUrl))
                    {
                        answerButton.AddView(answerButtonUrlImage);
                    }
                    else if (scIO.ButtonPanelImageType == SButtonPanel.ButtonPanelImageType.CheckBoxImages ||
                        scIO.ButtonPanelImageType == SButtonPanel.ButtonPanelImageType.FontAwesomeImages)
                    {
                        answerButton.AddView(answerButtonIcon);

                        // This second FontAwesome view has no text set in this method.
                        TextView answerCheckedIcon = new TextView(fbm)
                        {
                            Typeface = SMenuFormat.FontAwesomeRegular,
                            TextSize = scIO.CheckBoxTextSizeHeight
                        };

                        answerButton.AddView(answerCheckedIcon);
                    }

                    // Left-positioned bars are added to the text row before the text, so they
                    // appear in front of it.
                    if (scIO.ButtonPanelImageType == SButtonPanel.ButtonPanelImageType.FromData &&
                        scIO.ButtonPanelValueIconAnimationPosition == SButtonPanel.AnimationPosition.Left)
                    {
                        foreach (var animatedView in animatedViews)
                            horizontalLinearLayout.AddView(animatedView);
                    }

                    var horizontalAnchorPanelLinearLayout = new AndroidCommon.CustomControls.SmartLinearLayout(fbm)
                    {
                        Orientation = Android.Widget.Orientation.Horizontal,
                        LayoutParameters = new LayoutParams(ConstMatch, ConstWrap)
                    };

                    var verticalAnchorPanelLinearLayout = new AndroidCommon.CustomControls.SmartLinearLayout(fbm)
                    {
                        Orientation = Android.Widget.Orientation.Vertical,
                        LayoutParameters = new LayoutParams(ConstMatch, ConstWrap)
                    };
                    // Start gravity is the default; the Bottom, Center and Top cases below replace
                    // it.
                    verticalAnchorPanelLinearLayout.SetGravity(GravityFlags.Start);

                    // The vertical alignment sets the same gravity on the container and on the
                    // text. HeightAutoSize instead turns on uniform auto-sizing and sets the text
                    // height to 0.
                    switch (scIO.ButtonPanelDataTextAlignmentHeight)
                    {
                        case SButtonPanel.ButtonPanelDataTextAlignment.Bottom:
                            verticalAnchorPanelLinearLayout.SetGravity(GravityFlags.Start | GravityFlags.Bottom);
                            answerButtonText.Gravity = GravityFlags.Start | GravityFlags.Bottom;
                            break;
                        case SButtonPanel.ButtonPanelDataTextAlignment.Center:
                            verticalAnchorPanelLinearLayout.SetGravity(GravityFlags.Start | GravityFlags.CenterVertical);
                            answerButtonText.Gravity = GravityFlags.Start | GravityFlags.CenterVertical;
                            break;
                        case SButtonPanel.ButtonPanelDataTextAlignment.Top:
                            verticalAnchorPanelLinearLayout.SetGravity(GravityFlags.Start | GravityFlags.Top);
                            answerButtonText.Gravity = GravityFlags.Start | GravityFlags.Top;
                            break;
                        case SButtonPanel.ButtonPanelDataTextAlignment.HeightAutoSize:
                            answerButtonText.SetAutoSizeTextTypeWithDefaults(AutoSizeTextType.Uniform);
                            ((LayoutParams)answerButtonText.LayoutParameters).Height = 0;
                            break;
                    }

                    // The text is added after any left-hand bars, and the text row is then nested
                    // inside the vertical anchor.
                    horizontalLinearLayout.AddView(answerButtonText);
                    verticalAnchorPanelLinearLayout.AddView(horizontalLinearLayout);


                    // The width switch reuses the alignment enum: Center centres horizontally, Top
                    // maps to start and Bottom maps to end. WidthAutoSize sets the text width to
                    // 0, and FullAutoSize sets both width and height to 0, each with uniform
                    // auto-sizing.
                    switch (scIO.ButtonPanelDataTextAlignmentWidth)
                    {
                        case SButtonPanel.ButtonPanelDataTextAlignment.Center:
                            horizontalLinearLayout.SetGravity(GravityFlags.CenterHorizontal);
                            break;
                        case SButtonPanel.ButtonPanelDataTextAlignment.Top:
                            horizontalLinearLayout.SetGravity(GravityFlags.Start);
                            break;
                        case SButtonPanel.ButtonPanelDataTextAlignment.Bottom:
                            horizontalLinearLayout.SetGravity(GravityFlags.End);
                            break;
                        case SButtonPanel.ButtonPanelDataTextAlignment.WidthAutoSize:
                            answerButtonText.SetAutoSizeTextTypeWithDefaults(AutoSizeTextType.Uniform);
                            ((LayoutParams)answerButtonText.LayoutParameters).Width = 0;
                            break;
                        case SButtonPanel.ButtonPanelDataTextAlignment.FullAutoSize:
                            answerButtonText.SetAutoSizeTextTypeWithDefaults(AutoSizeTextType.Uniform);
                            ((LayoutParams)answerButtonText.LayoutParameters).Width = 0;
                            ((LayoutParams)answerButtonText.LayoutParameters).Height = 0;
                            break;
                    }

                    horizontalAnchorPanelLinearLayout.AddView(verticalAnchorPanelLinearLayout);
                    answerButton.AddView(horizontalAnchorPanelLinearLayout);

                    // Right-positioned bars are added to the horizontal anchor after the vertical
                    // anchor, so they follow all of the text.
                    if (scIO.ButtonPanelImageType == SButtonPanel.ButtonPanelImageType.FromData &&
                        scIO.ButtonPanelValueIconAnimationPosition == SButtonPanel.AnimationPosition.Right)
                    {
                        foreach (var animatedView in animatedViews)
                            horizontalAnchorPanelLinearLayout.AddView(animatedView);
                    }

                    // Each button is wrapped twice; the two wrappers carry the height and width
                    // proportion weights from scIO.
                    var heightProportionalLinearLayout = new AndroidCommon.CustomControls.SmartLinearLayout(fbm)
                    {
                        LayoutParameters = new TableLayout.LayoutParams(ConstMatch, ConstWrap, scIO.ButtonPanelTextSizeHeightProportion)
                    };
                    heightProportionalLinearLayout.AddView(answerButton);

                    var widthProportionalLinearLayout = new AndroidCommon.CustomControls.SmartLinearLayout(fbm)
                    {
                        LayoutParameters = new TableLayout.LayoutParams(ConstMatch, ConstWrap, scIO.ButtonPanelTextSizeWidthProportion)
                    };
                    widthProportionalLinearLayout.AddView(heightProportionalLinearLayout);

                    answerRowLayout.AddView(widthProportionalLinearLayout);

                    // The button is registered only after it has been fully added to the row,
                    // which completes the list that the exclusive-selection handler reads.
                    allAnswerButtons.Add(answerButton);
                };

                // The hint image is attached to the record at ButtonPanelItemHintImageIndex, and
                // only when that index is below the record count.
                if (dataObjects.Count > 0 && ButtonPanelItemHintImage != null && dataObjects.Count > scIO.ButtonPanelItemHintImageIndex)
                    dataObjects[scIO.ButtonPanelItemHintImageIndex].AddViewOnImage(ButtonPanelItemHintImage);

                // The current time is stored on scIO as the moment of this data load.
                scIO.FillData_LastReloadNeeded = DateTime.Now;

                return answerRowLayout;
            }
            catch (Exception ex)
            {
                // Errors are logged and a bare View is returned, so the caller always receives a
                // view, even when the panel could not be built.
                BaseMasterData.Shared.Util.LogUtil.WriteErrorToLog(ex);
                return new View(this);
            }
        }
        /// <summary>
        /// Builds a check box followed by optional labels in one horizontal row. The click handler
        /// binds the data, runs the configured action list, and can then clear the other check
        /// boxes in the same group.
        /// </summary>
        private View CheckBoxControl(SControlIO scIO)
        {
            var horizontallinearLayout = new AndroidCommon.CustomControls.SmartLinearLayout(fbm)
            {
                Orientation = Android.Widget.Orientation.Horizontal,
                LayoutParameters = new TableLayout.LayoutParams(scIO.Width, ConstWrap, 100)
            };

            // With StretchComponents the row's children are centred horizontally.
            if (scIO.StretchComponents)
                horizontallinearLayout.SetGravity(GravityFlags.CenterHorizontal);

            var checkBoxControl = new AndroidX.AppCompat.Widget.AppCompatCheckBox(fbm)
            {
                TextSize = scIO.CheckBoxTextSizeHeight,
                Text = "9999",
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent),
            };

            checkBoxControl.SetMinimumWidth(ConstWrap);

            horizontallinearLayout.AddView(checkBoxControl);

            checkBoxControl.SetTextColor(Color.ParseColor(SMenuFormat.CheckBoxText1Color));

            int rowTextLeftPadding = 10;
            int rowTextRightPadding = 10;

            // Inside this branch the constant label is always built but is added only when
            // RowTextConst has text. The column label is added whenever a column name is set,
            // although this method gives it no text.
            if (scIO.ShowDataText)
            {
                var rowTextConstLabel = new TextView(fbm)
                {
                    TextSize = scIO.CheckBoxTextSizeHeight,
                    LetterSpacing = scIO.CheckBoxTextSizeHeight / 40,
                    Typeface = SMenuFormat.LightTypeface,
                    Gravity = GravityFlags.CenterVertical,
                    Text = scIO.RowTextConst
                };
                rowTextConstLabel.SetTextColor(Color.ParseColor(SMenuFormat.CheckBoxText2Color));
                rowTextConstLabel.SetPadding(scIO.RowTextConstHorizontalPadding, 10, scIO.RowTextConstHorizontalPadding, 10);

                if (!string.IsNullOrEmpty(scIO.RowTextConst))
                    horizontallinearLayout.AddView(rowTextConstLabel);

                if (!string.IsNullOrEmpty(scIO.RowTextColumn1Name))
                {
                    var rowTextColumn1Label = new TextView(fbm)
                    {
                        TextSize = scIO.CheckBoxTextSizeHeight,
                        LetterSpacing = scIO.CheckBoxTextSizeHeight / 40,
                        Typeface = SMenuFormat.LightTypeface,
                        Gravity = GravityFlags.CenterVertical,
                        LayoutParameters = new TableLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ConstWrap)
                    };
                    rowTextColumn1Label.SetTextColor(Color.ParseColor(SMenuFormat.CheckBoxText2Color));

                    rowTextColumn1Label.SetPadding(rowTextLeftPadding, 10, rowTextRightPadding, 10);

                    horizontallinearLayout.AddView(rowTextColumn1Label);
                }
            }

            // Ids come from a counter on fbm that the check box, radio button, activation check
            // box and switch builders all advance, so each of these controls gets the next free
            // number.
            checkBoxControl.Id = this.fbm.SendAndScanAndSelectCheckBoxId;
            this.fbm.SendAndScanAndSelectCheckBoxId += 1;
            // These square params, HeightInPx on each side, replace the wrap-content params set in
            // the initializer.
            checkBoxControl.LayoutParameters = new TableLayout.LayoutParams(scIO.HeightInPx, scIO.HeightInPx);

            // The steps run in a fixed order: bind, then await the action list, then clear group
            // peers. Peers are therefore unchecked only after the action list finishes, and only
            // when this box ended up checked.
            checkBoxControl.Click += async (sender, eventArgs) =>
            {
                fbm.DataBindGuiControlWithSControl(sc);

                if (scIO.CheckBoxClickedActionListId > 0)
                    await fbm.PerformMainActionList((int)scIO.CheckBoxClickedActionListId, "CheckBoxClicked");

                if (scIO.UncheckOtherCheckBoxesIfChecked && checkBoxControl.Checked)
                {
                    // Peers are other check box controls with the same CheckBoxGroup. Each is
                    // found by its "<Id>;Control" tag and cast to CheckBox.
                    foreach (var s in fbm.Scm.SControls.OfType<SControlIO>().Where(x => x != sc && x.ControlType == ControlType.CheckBox && x.CheckBoxGroup == scIO.CheckBoxGroup))
                        ((CheckBox)fbm.FindViewByTag(s.Id + ";Control")).Checked = false;
                }
            };

            return horizontallinearLayout;
        }
        /// <summary>
        /// Builds a radio button with the same row and label layout as the check box. Exclusivity
        /// within a group is enforced in code rather than by a RadioGroup.
        /// </summary>
        private View RadioButtonControl(SControlIO scIO)
        {
            var horizontallinearLayout = new AndroidCommon.CustomControls.SmartLinearLayout(fbm)
            {
                Orientation = Android.Widget.Orientation.Horizontal,
                LayoutParameters = new TableLayout.LayoutParams(scIO.Width, ConstWrap, 100)
            };

            if (scIO.StretchComponents)
                horizontallinearLayout.SetGravity(GravityFlags.CenterHorizontal);

            var radioButtonControl = new AndroidX.AppCompat.Widget.AppCompatRadioButton(fbm)
            {
                TextSize = scIO.CheckBoxTextSizeHeight,
                Text = "9999",
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent),
            };

            radioButtonControl.SetMinimumWidth(ConstWrap);

            horizontallinearLayout.AddView(radioButtonControl);

            radioButtonControl.SetTextColor(Color.ParseColor(SMenuFormat.RadioButtonText1Color));

            int rowTextLeftPadding = 10;
            int rowTextRightPadding = 10;

            // A missing group becomes 0, so every radio button without a group shares group 0 for
            // the exclusion below.
            scIO.RadioButtonGroup ??= 0;

            if (scIO.ShowDataText)
            {
                var rowTextConstLabel = new TextView(fbm)
                {
                    TextSize = scIO.CheckBoxTextSizeHeight,
                    LetterSpacing = scIO.CheckBoxTextSizeHeight / 40,
                    Typeface = SMenuFormat.LightTypeface,
                    Gravity = GravityFlags.CenterVertical,
                    Text = scIO.RowTextConst
                };
                rowTextConstLabel.SetTextColor(Color.ParseColor(SMenuFormat.RadioButtonText2Color));
                rowTextConstLabel.SetPadding(scIO.RowTextConstHorizontalPadding, 10, scIO.RowTextConstHorizontalPadding, 10);

                if (!string.IsNullOrEmpty(scIO.RowTextConst))
                    horizontallinearLayout.AddView(rowTextConstLabel);

                if (!string.IsNullOrEmpty(scIO.RowTextColumn1Name))
                {
                    var rowTextColumn1Label = new TextView(fbm)
                    {
                        TextSize = scIO.CheckBoxTextSizeHeight,
                        LetterSpacing = scIO.CheckBoxTextSizeHeight / 40,
                        Typeface = SMenuFormat.LightTypeface,
                        Gravity = GravityFlags.CenterVertical,
                        LayoutParameters = new TableLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ConstWrap)
                    };
                    rowTextColumn1Label.SetTextColor(Color.ParseColor(SMenuFormat.RadioButtonText2Color));

                    rowTextColumn1Label.SetPadding(rowTextLeftPadding, 10, rowTextRightPadding, 10);

                    horizontallinearLayout.AddView(rowTextColumn1Label);
                }
            }

            radioButtonControl.Id = this.fbm.SendAndScanAndSelectCheckBoxId;
            this.fbm.SendAndScanAndSelectCheckBoxId += 1;
            radioButtonControl.LayoutParameters = new TableLayout.LayoutParams(scIO.HeightInPx, scIO.HeightInPx);

            // CheckedChange fires for both checking and unchecking, so the binding runs either
            // way. Clearing peers and running the action list happen only on a check.
            radioButtonControl.CheckedChange += async (sender, args) =>
            {
                this.fbm.DataBindGuiControlWithSControl(sc);

                if (radioButtonControl.Checked)
                {
                    // Setting a peer's Checked to false raises that peer's own CheckedChange. If
                    // the peer was built by this method, its handler sees Checked false and only
                    // binds.
                    foreach (var s in fbm.Scm.SControls.OfType<SControlIO>().Where(x =>
                        x != sc && x.ControlType == ControlType.RadioButton && x.RadioButtonGroup == scIO.RadioButtonGroup))
                        ((RadioButton)fbm.FindViewByTag(s.Id + ";Control")).Checked = false;

                    // Unlike the check box, the action list here runs after the peers have been
                    // unchecked.
                    if (scIO.RadioButtonClickedActionListId > 0)
                        await fbm.PerformMainActionList((int)scIO.RadioButtonClickedActionListId, "RadioButtonClicked");
                }
            };

            return horizontallinearLayout;
        }
        /// <summary>
        /// Stacks a signature drawing view and a zoomable photo view in one relative layout, so the
        /// signature can be drawn over a picture and stays aligned with it when the picture is
        /// zoomed.
        /// </summary>
        private View SignatureControl(SControlIO scIO)
        {
            var vl = new LinearLayout(fbm) { Orientation = Android.Widget.Orientation.Vertical };
            vl.SetGravity(GravityFlags.CenterVertical);
            vl.LayoutParameters = new TableLayout
                .LayoutParams(scIO.Width, ConstWrap, 100);

            var picLayout = new RelativeLayout(fbm);
            // Both children are added with this same params object. Their height is 30 px less
            // than HeightInPx.
            var param1 = new RelativeLayout.LayoutParams(scIO.Width, scIO.HeightInPx - 30);

            var signatureControl = new AndroidCommon.CustomControls.SignatureView(fbm);
            picLayout.AddView(signatureControl, param1);

            // Asking the scroll view not to intercept touches keeps a drawing stroke from
            // scrolling the form; the event is then passed to the signature view.
            signatureControl.Touch += (sender, args) =>
            {
                fbm.ScrollView.RequestDisallowInterceptTouchEvent(true);
                signatureControl.OnTouchEvent(args.Event);
            };

            // Added second, the photo view lies above the signature view in the relative layout.
            var imageControl = new ImageViews.Photo.PhotoView(fbm);
            picLayout.AddView(imageControl, param1);

            // After each zoom, the signature view is laid out over the image's displayed rectangle
            // so its strokes stay on top of the visible picture. Nothing happens while there is no
            // display rectangle.
            imageControl.ScaleChange += (sender, args) =>
            {
                if (imageControl.DisplayRect == null)
                    return;

                signatureControl.Layout((int)imageControl.DisplayRect.Left, (int)imageControl.DisplayRect.Top, (int)imageControl.DisplayRect.Right, (int)imageControl.DisplayRect.Bottom);
                signatureControl.RequestLayout();
            };

            // In read-only forms the signature view is disabled.
            if (fbm.Scm.ReadOnlyControls)
                signatureControl.Enabled = false;

            SDataBindGuiControlWithSControl(scIO, signatureControl);

            vl.AddView(picLayout);

            return vl;
        }
        /// <summary>
        /// Builds a photo view with optional labels beside it, and can open an enlarged popup when
        /// the photo is tapped.
        /// </summary>
        private View ImageControl(SControlIO scIO)
        {
            var photoView = new AndroidCommon.CustomControls.SmartPhotoView(fbm);
            // Heights above 1000 scale the pixel height by Height/1000: a Height of 1500 with a
            // HeightInPx of 200 gives 300 px. Heights of 1000 or less use HeightInPx unchanged.
            photoView.LayoutParameters = new TableLayout.LayoutParams(scIO.Width, scIO.Height <= 1000 ? scIO.HeightInPx : (int)(scIO.HeightInPx * ((double)scIO.Height / 1000)));

            // Declared outside the handler so the same popup reference carries over between taps,
            // which lets the visibility check see a popup that is already open.
            SImagePopup imagePopupMenu = null;

            if (scIO.ShowEnlargedPictureOnClick)
            {
                photoView.Click += (sender, args) =>
                {
                    // Taps are ignored when SmartUtil.DoubleClicked reports true for the view,
                    // when the popup is already visible, or when no image has loaded yet.
                    if (SmartUtil.DoubleClicked(photoView) || imagePopupMenu?.IsVisible == true || !photoView.ImageLoaded)
                        return;

                    // Each accepted tap creates a new popup for the photo's ImageUri and shows it
                    // through a fragment transaction.
                    imagePopupMenu = new SImagePopup(fbm, photoView.ImageUri);
                    imagePopupMenu.SetStyle(Android.App.DialogFragmentStyle.Normal, Resource.Style.CustomAppCompatTheme);

                    var ft = fbm.FragmentManager.BeginTransaction();
                    LogUtil.WriteInfoToLog("Show ImagePopup");
                    imagePopupMenu.Show(ft, "imagePopup");
                };
            }

            SDataBindGuiControlWithSControl(scIO, photoView);

            int rowTextLeftPadding = 10;
            int rowTextRightPadding = 10;

            LinearLayout vl = new LinearLayout(fbm)
            {
                Orientation = Android.Widget.Orientation.Vertical,
                LayoutParameters = new TableLayout.LayoutParams(scIO.Width, ConstWrap, 100)
            };
            vl.SetGravity(GravityFlags.CenterVertical);

            var horizontalLinearLayout = new LinearLayout(fbm)
            {
                Orientation = Android.Widget.Orientation.Horizontal,
                LayoutParameters = new TableLayout.LayoutParams(ConstMatch, ConstWrap)
            };

            horizontalLinearLayout.AddView(photoView);

            // The labels here use horizontal centring, where the check box labels use vertical
            // centring.
            if (scIO.ShowDataText)
            {
                var rowTextConstLabel = new TextView(fbm)
                {
                    TextSize = scIO.CheckBoxTextSizeHeight,
                    LetterSpacing = scIO.CheckBoxTextSizeHeight / 40,
                    Typeface = SMenuFormat.LightTypeface,
                    Gravity = GravityFlags.CenterHorizontal,
                    Text = scIO.RowTextConst
                };

                rowTextConstLabel.SetTextColor(Color.ParseColor(SMenuFormat.CheckBoxText2Color));
                rowTextConstLabel.SetPadding(scIO.RowTextConstHorizontalPadding, 10, scIO.RowTextConstHorizontalPadding, 10);

                if (!string.IsNullOrEmpty(scIO.RowTextConst))
                    horizontalLinearLayout.AddView(rowTextConstLabel);

                if (!string.IsNullOrEmpty(scIO.RowTextColumn1Name))
                {
                    var rowTextColumn1Label = new TextView(fbm)
                    {
                        TextSize = scIO.CheckBoxTextSizeHeight,
                        LetterSpacing = scIO.CheckBoxTextSizeHeight / 40,
                        Typeface = SMenuFormat.LightTypeface,
                        Gravity = GravityFlags.CenterHorizontal,
                        LayoutParameters = new TableLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ConstWrap)
                    };
                    rowTextColumn1Label.SetTextColor(Color.ParseColor(SMenuFormat.CheckBoxText2Color));

                    rowTextColumn1Label.SetPadding(rowTextLeftPadding, 10, rowTextRightPadding, 10);

                    horizontalLinearLayout.AddView(rowTextColumn1Label);
                }
            }

            vl.AddView(horizontalLinearLayout);

            return vl;
        }
        /// <summary>
        /// Builds a paging image slider over a row that holds arrow buttons on either side of a
        /// "current / total" page label. The label is kept up to date from adapter and page events.
        /// </summary>
        private View ImageSliderControl(SControlIO scIO)
        {
            var imageSliderLinearLayout = new AndroidCommon.CustomControls.SmartLinearLayout(fbm)
            {
                Id = scIO.ID,
                Orientation = Android.Widget.Orientation.Vertical,
                LayoutParameters = new TableLayout.LayoutParams(scIO.Width, scIO.Height <= 1000 ? scIO.HeightInPx : (int)(scIO.HeightInPx * ((double)scIO.Height / 1000)))
            };

            LinearLayout eyeCaptchaKeyboardLayout = new AndroidCommon.CustomControls.SmartLinearLayout(fbm)
            {
                LayoutParameters = new TableLayout.LayoutParams(ConstMatch, ConstWrap)
            };

            // An offscreen limit of 1 keeps one page built on each side of the current one.
            var imageSliderControl = new AndroidCommon.CustomControls.SmartViewPager(fbm)
            {
                OffscreenPageLimit = 1,
                LayoutParameters = new TableLayout.LayoutParams(scIO.Width, scIO.Height <= 1000 ? scIO.HeightInPx : (int)(scIO.HeightInPx * ((double)scIO.Height / 1000)))
            };
            imageSliderLinearLayout.AddView(imageSliderControl);

            // Binding happens before LoadDataSource, and the first page label is computed only
            // after both have run.
            SDataBindGuiControlWithSControl(scIO, imageSliderControl);

            fbm.LoadDataSource(scIO, false);


            // Each arrow is a tenth of the container width and the page label is half of it; a
            // width of 800 gives 80 px arrows and a 400 px label. The arrows rely on the
            // FontAwesome typeface for their glyphs.
            var imageSliderArrowPreviousPageButton = new Button(this)
            {
                Text = "",
                LayoutParameters = new TableLayout.LayoutParams((int)(imageSliderLinearLayout.LayoutParameters.Width / 10), ConstWrap ),
                TextSize = 20
            };

            imageSliderArrowPreviousPageButton.Typeface = SMenuFormat.FontAwesomeRegular;

            eyeCaptchaKeyboardLayout.AddView(imageSliderArrowPreviousPageButton);


            var imageSliderPageText = new TextView(this)
            {
                LayoutParameters = new TableLayout.LayoutParams(Convert.ToInt32(imageSliderLinearLayout.LayoutParameters.Width / 2), ConstWrap),
                Text = "0 / 0",
                TextAlignment = TextAlignment.Center
            };
            eyeCaptchaKeyboardLayout.AddView(imageSliderPageText);

            // Shows a 1-based page position, such as "3 / 7" when item 2 of 7 is current, or "0 /
            // 0" while the adapter is empty. The adapter is cast to ImageSliderAdapter.
            void SetPageNumber()
            {
                ImageSliderAdapter adapter = (ImageSliderAdapter)imageSliderControl.Adapter;

                imageSliderPageText.Text = !adapter.IsEmpty ? $"{imageSliderControl.CurrentItem + 1} / {adapter.Count}" : "0 / 0";
            }

            // The label is refreshed when the adapter is replaced and when a page is selected, and
            // is also set once right away.
            imageSliderControl.AdapterChanged += (sender, args) => SetPageNumber();
            imageSliderControl.PageSelected += (sender, args) =>
            {
                SetPageNumber();
            };
            SetPageNumber();


            var imageSliderArrowNextPageButton = new Button(this)
            {
                Text = "",
                LayoutParameters = new TableLayout.LayoutParams((int)(imageSliderLinearLayout.LayoutParameters.Width / 10), ConstWrap),
                TextSize = 20
            };

            imageSliderArrowNextPageButton.Typeface = SMenuFormat.FontAwesomeRegular;

            eyeCaptchaKeyboardLayout.AddView(imageSliderArrowNextPageButton);

            imageSliderLinearLayout.AddView(eyeCaptchaKeyboardLayout);

            return imageSliderLinearLayout;
        }
        /// <summary>
        /// Builds an activation check box. Its state is copied to scIO and switches the control's
        /// editability; unchecking can reload the data source. Focus moves depending on the new
        /// state, and filters trigger a data refill.
        /// </summary>
        private View CheckBoxSwitchControl(SControlIO scIO)
        {
            int rowTextLeftPadding = 10;
            int rowTextRightPadding = 10;

            // LandscapeMode places the check box column beside the rest of the layout; otherwise
            // the layout stacks vertically.
            var controlLayout = new AndroidCommon.CustomControls.SmartLinearLayout(fbm)
            {
                Orientation = scIO.LandscapeMode ? Android.Widget.Orientation.Horizontal : Android.Widget.Orientation.Vertical,
                LayoutParameters = new TableLayout.LayoutParams(scIO.Width, ConstWrap, 100)
            };

            if (scIO.StretchComponents)
                controlLayout.SetGravity(GravityFlags.CenterHorizontal);

            var verticallinearLayout = new AndroidCommon.CustomControls.SmartLinearLayout(fbm)
            {
                Orientation = Android.Widget.Orientation.Vertical,
                LayoutParameters = new TableLayout.LayoutParams(ConstWrap, ConstWrap)
            };
            controlLayout.AddView(verticallinearLayout);

            var horizontallinearLayout = new AndroidCommon.CustomControls.SmartLinearLayout(fbm)
            {
                Orientation = Android.Widget.Orientation.Horizontal,
                LayoutParameters = new TableLayout.LayoutParams(ConstMatch, ConstWrap)
            };
            verticallinearLayout.AddView(horizontallinearLayout);

            var checkBox = new Android.Widget.CheckBox(fbm)
            {
                TextSize = scIO.CheckBoxTextSizeHeight,
                Text = "9999",
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent),
            };

            checkBox.SetMinimumWidth(0);

            horizontallinearLayout.AddView(checkBox);

            if (scIO.ShowDataText)
            {
                var rowTextConstLabel = new TextView(fbm)
                {
                    TextSize = scIO.CheckBoxTextSizeHeight,
                    LetterSpacing = scIO.CheckBoxTextSizeHeight / 40,
                    Typeface = SMenuFormat.LightTypeface,
                    Gravity = GravityFlags.CenterVertical,
                    Text = scIO.RowTextConst
                };
                rowTextConstLabel.SetTextColor(Color.ParseColor(SMenuFormat.CheckBoxText2Color));
                rowTextConstLabel.SetPadding(scIO.RowTextConstHorizontalPadding, 10, scIO.RowTextConstHorizontalPadding, 10);

                if (!string.IsNullOrEmpty(scIO.RowTextConst))
                    horizontallinearLayout.AddView(rowTextConstLabel);

                if (!string.IsNullOrEmpty(scIO.RowTextColumn1Name))
                {
                    var rowTextColumn1Label = new TextView(fbm)
                    {
                        TextSize = scIO.CheckBoxTextSizeHeight,
                        LetterSpacing = scIO.CheckBoxTextSizeHeight / 40,
                        Typeface = SMenuFormat.LightTypeface,
                        Gravity = GravityFlags.CenterVertical,
                        LayoutParameters = new TableLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ConstWrap)
                    };
                    rowTextColumn1Label.SetTextColor(Color.ParseColor(SMenuFormat.CheckBoxText2Color));

                    rowTextColumn1Label.SetPadding(rowTextLeftPadding, 10, rowTextRightPadding, 10);

                    horizontallinearLayout.AddView(rowTextColumn1Label);
                }

                // In this method the check box is bound to scIO only inside the ShowDataText
                // branch.
                SDataBindGuiControlWithSControl(scIO, checkBox);
            }

            checkBox.Id = this.fbm.SendAndScanAndSelectCheckBoxId;
            this.fbm.SendAndScanAndSelectCheckBoxId += 1;
            checkBox.LayoutParameters = new TableLayout.LayoutParams(scIO.HeightInPx, scIO.HeightInPx);

            // The checked state is stored on scIO before ToggleSControlEditability runs, because
            // that call reads it from scIO.
            void ToggleEditability()
            {
                scIO.IsActivationCheckBoxChecked = checkBox.Checked;
                BaseMasterData.Shared.Util.SmartUtil.ToggleSControlEditability(scIO);
            }

            // The steps run in order: update editability, reload when unchecked if configured,
            // move focus, then refill if sc is an SFilter.
            checkBox.CheckedChange += async(sender, e) =>
            {
                ToggleEditability();

                // Unchecking can reload the data source; when the control uses auto-complete, that
                // is mirrored again afterwards.
                if (scIO.LoadDataSourceIfActivationCheckBoxDeactivated && !e.IsChecked)
                {
                    fbm.LoadDataSource(sc, false);

                    if (scIO.UseAutoComplete)
                        BaseMasterData.Shared.Util.SmartUtil.MirrorAutoComplete(scIO);
                }

                // Checking focuses this control only for text boxes, while unchecking always
                // returns focus to the first control.
                if (e.IsChecked)
                {
                    if (scIO.ControlType == ControlType.TextBox)
                        fbm.SelectSControl(sc, true);
                }
                else
                    fbm.SelectFirstControl();

                if (sc is SFilter)
                {
                    // RunFillDataAsync chooses between awaiting FillDataAsync and calling FillData
                    // synchronously with the same parameters.
                    var fillDataParams = new FillDataParams(true, false, true, true, true, true);

                    if (RunFillDataAsync)
                        await fbm.FillDataAsync(fillDataParams);
                    else
                        fbm.FillData(fillDataParams);
                }
            };

            return controlLayout;
        }
        /// <summary>
        /// Builds a switch with the same row and labels as the check box. A click binds the data,
        /// runs the switch action list, and can clear check boxes in the same SwitchGroup.
        /// </summary>
        private View Switch(SControlIO scIO)
        {
            var horizontallinearLayout = new AndroidCommon.CustomControls.SmartLinearLayout(fbm)
            {
                Orientation = Android.Widget.Orientation.Horizontal,
                LayoutParameters = new TableLayout.LayoutParams(scIO.Width, ConstWrap, 100)
            };

            if (scIO.StretchComponents)
                horizontallinearLayout.SetGravity(GravityFlags.CenterHorizontal);

            var switchControl = new Android.Widget.Switch(fbm)
            {
                TextSize = scIO.CheckBoxTextSizeHeight,
                Text = "9999",
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent),
            };

            switchControl.SetMinimumWidth(ConstWrap);

            horizontallinearLayout.AddView(switchControl);

            int rowTextLeftPadding = 10;
            int rowTextRightPadding = 10;

            if (scIO.ShowDataText)
            {
                var rowTextConstLabel = new TextView(fbm)
                {
                    TextSize = scIO.CheckBoxTextSizeHeight,
                    LetterSpacing = scIO.CheckBoxTextSizeHeight / 40,
                    Typeface = SMenuFormat.LightTypeface,
                    Gravity = GravityFlags.CenterVertical,
                    Text = scIO.RowTextConst
                };
                rowTextConstLabel.SetTextColor(Color.ParseColor(SMenuFormat.CheckBoxText2Color));
                rowTextConstLabel.SetPadding(scIO.RowTextConstHorizontalPadding, 10, scIO.RowTextConstHorizontalPadding, 10);

                if (!string.IsNullOrEmpty(scIO.RowTextConst))
                    horizontallinearLayout.AddView(rowTextConstLabel);

                if (!string.IsNullOrEmpty(scIO.RowTextColumn1Name))
                {
                    var rowTextColumn1Label = new TextView(fbm)
                    {
                        TextSize = scIO.CheckBoxTextSizeHeight,
                        LetterSpacing = scIO.CheckBoxTextSizeHeight / 40,
                        Typeface = SMenuFormat.LightTypeface,
                        Gravity = GravityFlags.CenterVertical,
                        LayoutParameters = new TableLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ConstWrap)
                    };
                    rowTextColumn1Label.SetTextColor(Color.ParseColor(SMenuFormat.CheckBoxText2Color));

                    rowTextColumn1Label.SetPadding(rowTextLeftPadding, 10, rowTextRightPadding, 10);

                    horizontallinearLayout.AddView(rowTextColumn1Label);
                }

                SDataBindGuiControlWithSControl(scIO, switchControl);
            }

            // The switch keeps its wrap-content params; unlike the check box and radio builders,
            // it does not get square HeightInPx params.
            switchControl.Id = this.fbm.SendAndScanAndSelectCheckBoxId;
            this.fbm.SendAndScanAndSelectCheckBoxId += 1;

            switchControl.Click += async(sender, args) =>
            {
                fbm.DataBindGuiControlWithSControl(sc);
                if (scIO.SwitchClickedActionListId > 0)
                    await fbm.PerformMainActionList((int)scIO.SwitchClickedActionListId, "SwitchClicked");

                if (scIO.UncheckOtherCheckBoxesIfChecked && switchControl.Checked)
                {
                    // The peers cleared here are check box controls whose SwitchGroup matches this
                    // switch's; each is found by its "<Id>;Control" tag and cast to CheckBox.
                    foreach (var s in fbm.Scm.SControls.OfType<SControlIO>().Where(x => x != sc && x.ControlType == ControlType.CheckBox && x.SwitchGroup == scIO.SwitchGroup))
                        ((CheckBox)fbm.FindViewByTag(s.Id + ";Control")).Checked = false;
                }
            };

            return horizontallinearLayout;
        }
        /// <summary>
        /// Builds an edit text for alphanumeric or license-plate input inside one of two inflated
        /// layouts. It then attaches validation, clearing, barcode-scan and auto-input behaviour
        /// depending on scIO flags. When neither layout option is set, or an expected child view is
        /// missing, it returns a bare placeholder View that has the control's Id and size.
        /// </summary>
        private View EditControl(SControlIO scIO)
        {
            AndroidCommon.CustomControls.SmartEditText editText;
            BaseMasterData.Shared.SmartClasses.MiddleClasses.SControlAlphanumeric scAlphaNum;

            switch (scIO.ControlType)
            {
                // Alphanumeric controls reuse the SControlAlphanumeric already held in
                // scIO.ControlOut, while license plates get a new one built with zero arguments.
                case ControlType.AlphanumericString:
                    {
                        scAlphaNum = (SControlAlphanumeric)scIO.ControlOut;
                        editText = new AndroidCommon.CustomControls.SmartEditText(this, scAlphaNum)
                        {
                            Focusable = true,
                            FocusableInTouchMode = true,
                            InputType = Android.Text.InputTypes.TextFlagCapCharacters
                        };
                        break;
                    }
                case ControlType.LicensePlate:
                    scAlphaNum = new SControlAlphanumeric(scIO, 0, 0, 0);
                    editText = new AndroidCommon.CustomControls.SmartEditText(this, scAlphaNum)
                    {
                        Focusable = true,
                        FocusableInTouchMode = true,
                        InputType = Android.Text.InputTypes.TextFlagCapCharacters
                    };
                    // Regroups the text into blocks of four separated by dashes. "ABCDEFGH"
                    // becomes "ABCD-EFGH", and "ABCDEFGHIJ" becomes "ABCD-EFGH-IJ".
                    editText.TextChanged += (sender, args) =>
                    {
                        // Text ending in a dash is left alone, so deleting back to just after a
                        // dash does not reinsert anything.
                        if (editText.Text.EndsWith("-"))
                            return;

                        string groupedText = editText.Text.Replace("-", "");

                        // The step of 5 skips over the dash just inserted. For 10 characters, the
                        // dashes go in at 4 and then at 9.
                        for (int i = 4; i < groupedText.Length; i += 5)
                            groupedText = groupedText.Insert(i, "-");

                        // Assigning Text raises TextChanged again; this equality check ends that
                        // second call without another assignment.
                        if (editText.Text.Equals(groupedText))
                            return;

                        editText.Text = groupedText;
                        // The caret moves to the end because replacing the text would otherwise
                        // reset its position.
                        editText.SetSelection(groupedText.Length);
                    };
                    break;
                // Any control type other than the two above throws before a layout is inflated.
                default:
                    throw new Exception("Switch-Case default.");
            }

            LayoutInflater inflater = LayoutInflater.From(this);
            // The image variant needs its ImageView to exist; without it, the placeholder view is
            // returned.
            if (scIO.ShowImageInEditText)
            {
                LinearLayout answerButton = (LinearLayout)inflater.Inflate(Resource.Layout.SmartTextNumberImageEditText, null);
                ImageView login = answerButton.FindViewById<ImageView>(Resource.Id.imageViewSmartTextNumberImageEditText);

                if (login == null)
                    return new View(this) { Id = scIO.ID, LayoutParameters = new TableLayout.LayoutParams(scIO.Width, scIO.HeightInPx) };

                // A FontAwesome caption taken from parent form data first replaces the image with
                // a transparent one, then draws the trimmed parent value as a glyph; an empty
                // value leaves the image transparent.
                if (!string.IsNullOrEmpty(scIO.CaptionFromParentFormData) && scIO.CaptionFromParentFormDataFontAwesomeStyle)
                {
                    login.SetImageResource(Resource.Drawable.TransparentImage);

                    string hex = fbm.Sal.GetParentData(scIO.CaptionFromParentFormData)?.ToString().Trim();

                    if (!string.IsNullOrEmpty(hex))
                        SmartUtil.ReplaceImageViewFontAwesomeString(login, hex, SMenuFormat.ButtonTextColor);
                }

                // From here on editText refers to the view found in the inflated layout, not the
                // one created in the switch above.
                editText = answerButton.FindViewById<AndroidCommon.CustomControls.SmartEditText>(Resource.Id.smartTextNumberImageEditText);
            }
            else if (scIO.ShowTypeOfEditTextInPicture)
            {
                // The second variant shows a type hint next to the field: "ABC" for alphanumeric
                // input and "123" for numeric input.
                LinearLayout answerButton = (LinearLayout)inflater.Inflate(Resource.Layout.SmartTextNumberEditText, null);
                editText = answerButton.FindViewById<AndroidCommon.CustomControls.SmartEditText>(Resource.Id.smartTextNumberEditText);

                if (editText == null)
                    return new View(this) { Id = scIO.ID, LayoutParameters = new TableLayout.LayoutParams(scIO.Width, scIO.HeightInPx) };

                var tv = answerButton.FindViewById<TextView>(Resource.Id.smartTextNumberEditTextTextView);

                if (scIO.ControlType.Equals(ControlType.AlphanumericString))
                    tv.Text = "ABC";
                else if (scIO.ControlType.Equals(ControlType.NumericString))
                    tv.Text = "123";
            }
            else
                return new View(this) { Id = scIO.ID, LayoutParameters = new TableLayout.LayoutParams(scIO.Width, scIO.HeightInPx) };

            // The edit text is stored on scIO and takes the control's ID, and that stored
            // reference is what every return below hands back.
            scIO.EditText = editText;
            editText.Id = scIO.ID;

            // Both alphanumeric and license-plate fields get the validation watcher, which
            // receives the SControlAlphanumeric chosen in the switch.
            if (scIO.ControlType == ControlType.AlphanumericString || scIO.ControlType == ControlType.LicensePlate)
                editText.AddTextChangedListener(new AndroidCommon.ValidationAttributes.AlphanumericStringValidationTextWatcher(editText, scAlphaNum));

            // When the field becomes empty, the article text control and every control with a
            // MirrorColumn have their input cleared, and then the data is bound again.
            if (scIO.UselessDropDownListFeatures)
            {
                editText.AfterTextChanged += (sender, args) =>
                {
                    if (!editText.Text.Equals(""))
                        return;

                    if (fbm.Scm.ArticleTextSControl != null)
                        fbm.Scm.ArticleTextSControl.CurrentInput = "";

                    foreach (var scControl in fbm.Scm.SControls.Where(x => !string.IsNullOrEmpty(x.MirrorColumn)))
                        scControl.CurrentInput = "";

                    fbm.DataBindGuiControlWithSControl(sc);
                };
            }

            // Without CheckIfScanned the field is returned without scan handlers or auto input.
            if (!scIO.CheckIfScanned)
                return scIO.EditText;

            // Every text change is passed to fbm's barcode handler together with scIO and the
            // change arguments.
            editText.TextChanged += (sender, args) => fbm.BarcodeScanHandler(editText, scIO, args);

            // The field is cleared only when the URL scan handler reports true; clearing it raises
            // AfterTextChanged again with empty text.
            editText.AfterTextChanged += async(sender, args) =>
            {
                if (!await BarcodeURLScanHandlerAsync(((EditText)sender).Text, scIO))
                    return;

                ((EditText)sender).Text = "";

                return;
            };

            // Auto input applies only when AutoInput is exactly "1"; every other value returns the
            // field as it is.
            if (scIO.AutoInput != "1")
                return scIO.EditText;

            // The scan handlers are already attached at this point, so this assignment runs them
            // as well.
            scIO.EditText.Text = scIO.AutoInput;

            // For alphanumeric fields the auto-filled text is passed through ToFormattedPlantBatch
            // and written back.
            if (scIO.ControlType == ControlType.AlphanumericString)
                scIO.EditText.Text = scIO.EditText.ToFormattedPlantBatch();

            return scIO.EditText;
        }
    }
}
