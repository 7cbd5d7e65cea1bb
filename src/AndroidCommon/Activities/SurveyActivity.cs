/*
 * Runs a survey order as a sequence of pages, one question per page. The order, its questions and
 * the page index are kept in static fields, so each new instance of this activity opened for the
 * next question picks up the same state. OnCreate loads the questions on first entry, adds a
 * signature page when one is required, builds the SControlManager with a continue or finish
 * button, and calls GenerateGUI to draw the answer controls for the question's control type.
 * Continue and finish validate the answer and store it inside a DataCapture transaction, creating
 * the survey capture record on first save, and then open the next page or the picture page.
 * Finishing asks for confirmation, sends the capture (in demo mode it only marks rows processed),
 * clears the shared state and shows page 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.PopupMenu;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using static BaseMasterData.Shared.Enums.SButtonImage;
using static BaseMasterData.Shared.Enums.EMessageBoxResult;
using LayoutParams = Android.Views.ViewGroup.LayoutParams;

namespace AndroidCommon.Activities
{
    /// <summary>
    /// The activity handles locale, orientation and screen-size changes itself instead of being
    /// recreated by Android, so the controls it built and its instance fields survive a rotation.
    /// </summary>
    [Activity(ConfigurationChanges = ConfigChanges.Locale | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class SurveyActivity : SmartActivity
    {
        /// <summary>
        /// Static switches set from outside. In demo mode, missing answer options are tolerated,
        /// product-list rows are built from the entered code alone, and finishing only marks local
        /// rows processed instead of sending them.
        /// </summary>
        public static bool DemoMode;
        public static bool ShowConnectionStatusCircleInActionBar;
        /// <summary>
        /// Soft keyboard input type for the barcode text box, which is shown when the question's
        /// description is exactly "[Barcode]".
        /// </summary>
        public static ESoftKeyboardInputTypes BarcodeSoftKeyboardInputType = ESoftKeyboardInputTypes.Text;
        /// <summary>
        /// When true, a newly created CsSurvey capture takes the "storeNo" preference, but only if
        /// that preference is not empty.
        /// </summary>
        public static bool SetStoreNoInSurvey = true;

        /// <summary>
        /// Shared survey state. A null Order tells OnCreate that a new survey is starting, and
        /// ResetCurrentAttributes sets it back to null.
        /// </summary>
        public static CsSurveyOrder Order;
        public static List<CsSurveyOrderItem> OrderItems;
        /// <summary>
        /// Zero-based index into OrderItems. The question title shows it plus one, so index 0 is
        /// titled "1) ...".
        /// </summary>
        public static int CurrentPage;
        /// <summary>
        /// OrderItem, AnswerOptions and Item mirror OrderItems[CurrentPage] and are refreshed
        /// together by SetOrderItemForCurrentPage.
        /// </summary>
        public static CsSurveyOrderItem OrderItem;
        public static List<string> AnswerOptions;
        /// <summary>
        /// Stored answer row for the current question, or null when the question has not been
        /// answered yet; InsertOrUpdate inserts a row in the null case and updates it otherwise.
        /// </summary>
        public static CsSurveyItem Item;

        string questionTitle;
        string controlType;

        /// <summary>
        /// Answer rows built by GenerateGUI. The view Id of each row is its index into
        /// AnswerOptions, which is how a selected row is turned back into answer text.
        /// </summary>
        List<LinearLayout> allAnswerButtons;
        List<LinearLayout> allAnswerCheckBoxes;
        List<LinearLayout> allAnswerRadioButtons;

        /// <summary>
        /// Input controls for the current control type; only the ones that type uses are created on
        /// a given page.
        /// </summary>
        CustomAlphanumeric textSControl;
        CustomDate dateSControl;
        CustomTime timeSControl;
        SSignature signatureSControl;
        CustomAlphanumeric signatureTextSControl;
        CustomAlphanumeric productSControl;
        SButton imageButton;
        /// <summary>
        /// Set when an image question was reached by continuing onto the picture page. OnResume
        /// reads it to step CurrentPage back when this page shows again.
        /// </summary>
        public static bool ComesFromPicturePage;
        SButton clearSignatureButton;
        SButton deleteProductListItemButton;
        /// <summary>
        /// Only one of these two is created per page, depending on IsLastOrderItem; the ESMode
        /// callback triggers whichever one exists.
        /// </summary>
        SButton continueButton;
        SButton finishButton;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            // A null Order means this is the first page of a new survey. The questions are the
            // rows whose orderWsId or surveyOrderId equals the current order's WsId, ordered by
            // priority.
            if (Order == null)
            {
                Order = (CsSurveyOrder)SmartUtil.CurrentOrder;

                OrderItems = DataAccess.SendSQL<CsSurveyOrderItem>("SELECT * FROM cssurveyorderitem WHERE orderWsId = '" + EscapeSqlValue(SmartUtil.CurrentOrder.WsId) + "' OR surveyOrderId = '" + EscapeSqlValue(SmartUtil.CurrentOrder.WsId) + "' ORDER BY priority");

                if (OrderItems.Count == 0)
                {
                    // Each early exit still calls base.OnCreate, which Android requires, before it
                    // shows the error and leaves. On page 0, OnBackPressed also clears the shared
                    // state.
                    base.OnCreate(savedInstanceState);
                    await ShowError("lang:errorNoQuestionsForSurvey");
                    OnBackPressed();
                    return;
                }

                // The signature page is an extra question that exists only in this list. Its
                // priority is one above the highest, so for priorities 1 to 4 it gets 5 and comes
                // last, which IsSignaturePage relies on.
                if (Order.IsSignRequired == true)
                {
                    OrderItems.Add(new CsSurveyOrderItem
                    {
                        ControlType = "signature",
                        ClientId = Order.ClientId,
                        Priority = OrderItems.Max(x => x.Priority) + 1,
                        Title = "lang:labelSignature",
                        SurveyOrderId = Order.WsId
                    });
                }
            }

            // Button, checkbox and radio questions take their options from Answers, and
            // product-list questions take their list id from it. Without that text, and outside
            // demo mode, the page is abandoned before any control is built.
            if (DemoMode == false && string.IsNullOrEmpty(OrderItems[CurrentPage].Answers) && new[] { "button", "checkBox", "radioButton", "productList" }.Contains(OrderItems[CurrentPage].ControlType))
            {
                base.OnCreate(savedInstanceState);
                await ShowError("lang:errorNoAnswerOptionsForQuestion");
                OnBackPressed();
                return;
            }

            // Must run before anything below reads OrderItem, Item, AnswerOptions or
            // questionTitle.
            SetOrderItemForCurrentPage();

            // An invisible placeholder forms the initial control list; the page's real controls
            // are added later through AddSControl.
            var dummySourceSControl = new CustomAlphanumeric { IsVisible = false };

            // The ESMode callback presses the page's continue button, or the finish button on the
            // last page. On product-list pages GenerateGUI replaces this callback.
            Scm = new SControlManager
            {
                PageTitle = "lang:titleSurvey",
                PluginConfig = SmartUtil.CurrentPluginConfig,
                PopupMenuEntries = new List<SPopupMenuEntry> { SmartUtil.GenerateStandardInfoPopupMenuEntry() },
                SControls = new List<SControl> { dummySourceSControl },
                ESMode = () =>
                {
                    if (continueButton != null)
                    {
                        continueButton.ButtonClickAction();
                        return;
                    }
                    finishButton?.ButtonClickAction();
                },
                ShowConnectionStatusCircleInActionBar = ShowConnectionStatusCircleInActionBar
            };

            // Assign values to Scm based on OrderItem.ControlType
            switch (OrderItem.ControlType)
            {
                case "image":

                    // Image pages are laid out without a scroll view.
                    Scm.UseScrollView = false;

                    break;

                case "productList":

                    // Action list 1 deletes the selected grid row and then refreshes the page. The
                    // delete button below runs it through ButtonClickActionListId, and it stays
                    // visible but disabled while the grid is empty or the position is deleted.
                    Scm.PageActionLists.Add(new SActionList
                    {
                        Id = 1,
                        Actions = new List<IBaseSAction>
                        {
                            new DeleteSelectedItem(),
                            new UpdateGUI()
                        }
                    });

                    deleteProductListItemButton = new SButton
                    {
                        Id = 1,
                        Name = "lang:buttonDelete",
                        ButtonImage = IMAGE_ICON_REMOVE,
                        PanelIndex = 100M,
                        TabIndex = 100,
                        ButtonClickActionListId = 1,
                        ButtonEmptyDataGridVisibility = EVisibilityViewState.VisibleDisabled,
                        ButtonDeletedPositionVisibility = EVisibilityViewState.VisibleDisabled
                    };
                    Scm.AddSControl(deleteProductListItemButton);

                    break;
            }

            // The signature page gets a clear-signature button. Other pages get a picture button
            // only if an image is required. Both use Id 1 and the panel slot 1001.1, so at most
            // one of them appears.
            if (IsSignaturePage())
            {
                clearSignatureButton = new SButton
                {
                    Id = 1,
                    Name = "lang:buttonClearSignature",
                    ButtonImage = IMAGE_ICON_ERASE,
                    PanelIndex = 1001.1M,
                    TabIndex = 101,
                    ButtonClickAction = () => ClearMark()
                };
                Scm.AddSControl(clearSignatureButton);
            }
            else
            {
                if (OrderItem.IsImageRequired == true)
                {
                    // Both flags are false here, so the picture page shows its own finish button
                    // and returns to this same question.
                    imageButton = new SButton
                    {
                        Id = 1,
                        Name = "lang:labelPicture",
                        ButtonImage = IMAGE_ICON_PICTURE,
                        PanelIndex = 1001.1M,
                        TabIndex = 101,
                        ButtonClickAction = async () => await GotoPicturePage(false, false)
                    };
                    Scm.AddSControl(imageButton);
                }
            }

            // Both buttons use Id 2 and the panel slot 1002.1, because only one of them exists on
            // a page.
            if (IsLastOrderItem())
            {
                finishButton = new SButton
                {
                    Id = 2,
                    Name = "lang:buttonFinish",
                    ButtonImage = IMAGE_ICON_OK_APPLY,
                    PanelIndex = 1002.1M,
                    TabIndex = 102,
                    ButtonClickAction = FinishOrder
                };
                Scm.AddSControl(finishButton);
            }
            else
            {
                continueButton = new SButton
                {
                    Id = 2,
                    Name = "lang:buttonContinue",
                    ButtonImage = IMAGE_ICON_1RIGHTARROW,
                    PanelIndex = 1002.1M,
                    TabIndex = 102,
                    ButtonClickAction = ContinueToNextOrderItem
                };
                Scm.AddSControl(continueButton);
            }
          
            // Scm is fully configured before base.OnCreate. The survey views are then added to
            // CaptureBox by GenerateGUI.
            base.OnCreate(savedInstanceState);

            SmartUtil.CurrentScm = Scm;

            GenerateGUI();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. A null value stays null, and concatenation then produces an
        /// empty literal.
        /// </summary>
        static string EscapeSqlValue(string value)
        {
            return value?.Replace("'", "''");
        }

        void SetOrderItemForCurrentPage()
        {
            // When the index is past the end, nothing changes and the previous question's values
            // stay in place.
            if (CurrentPage >= OrderItems.Count)
            {
                return;
            }

            OrderItem = OrderItems[CurrentPage];
            SmartUtil.CurrentOrderItem = OrderItem;
            controlType = OrderItem.ControlType;
            // Options are stored one per line, so "Yes\nNo" becomes ["Yes", "No"]. Empty Answers
            // gives null rather than an empty list.
            AnswerOptions = string.IsNullOrEmpty(OrderItem.Answers) == false ? OrderItem.Answers.Split('\n').ToList() : null;
            questionTitle = (CurrentPage + 1) + ") " + SmartUtil.Translate(OrderItem.Title);
            // Loading the saved answer by orderItemId lets a revisited question show what was
            // entered before.
            Item = DataAccess.Get<CsSurveyItem>("orderItemId = " + OrderItem.Id);
            SmartUtil.CurrentItem = Item;
        }

        /// <summary>
        /// Clears the shared survey state and the matching SmartUtil values so the next OnCreate
        /// starts a new survey. CurrentPage and ComesFromPicturePage are not reset here;
        /// FinishSurvey resets them itself.
        /// </summary>
        void ResetCurrentAttributes()
        {
            Order = null;
            OrderItem = null;
            OrderItems = null;
            Item = null;
            SmartUtil.CurrentOrder = null;
            SmartUtil.CurrentOrderItem = null;
            SmartUtil.CurrentItem = null;
            controlType = null;
            AnswerOptions = null;
        }

        /// <summary>
        /// Reconfigures the picture page (PageId 2 in the plugin config) and shows it. Control 19
        /// gets the question title, and controls 20 and 21 are its continue and finish buttons.
        /// Every branch sets the visibility of both buttons and the flag, so no setting from an
        /// earlier visit is left over.
        /// </summary>
        async Task GotoPicturePage(bool showContinueButton, bool showFinishButton)
        {
            HideKeyboard();

            var pictureScm = SmartUtil.CurrentPluginConfig.Scms.Find(x => x.PageId == 2);
            var pictureSIO = pictureScm.SControls.Find(x => x.Id == 19);
            pictureSIO.Name = questionTitle;
            var continueButton = (SButton)pictureScm.SControls.Find(x => x.Id == 20);
            var finishButton = (SButton)pictureScm.SControls.Find(x => x.Id == 21);

            // An image question in the middle of the survey: the continue button validates and
            // saves this question and then moves on. The flag makes OnResume step back if the user
            // returns here.
            if (showContinueButton)
            {
                continueButton.IsVisible = true;
                continueButton.Name = "lang:buttonContinue";
                continueButton.ButtonImage = IMAGE_ICON_1RIGHTARROW;
                // This runs ContinueToNextOrderItem on this activity. For an image question, its
                // validation requires at least one image that is not deleted.
                continueButton.ButtonClickAction = async () =>
                {
                    ShowWaitingCursor();

                    await Task.Factory.StartNew(ContinueToNextOrderItem);

                    HideWaitingCursor();
                };

                finishButton.IsVisible = false;

                ComesFromPicturePage = true;
            }
            else if (showFinishButton)
            {
                continueButton.IsVisible = true;
                continueButton.Name = "lang:buttonFinish";
                continueButton.ButtonImage = IMAGE_ICON_OK_APPLY;
                continueButton.ButtonClickAction = FinishOrder;

                finishButton.IsVisible = false;

                ComesFromPicturePage = true;
            }
            else
            {
                // The picture is attached to the current question, so the picture page keeps its
                // own finish button and no step back is needed.
                continueButton.IsVisible = false;
                finishButton.IsVisible = true;
                ComesFromPicturePage = false;
            }

            await ShowPage(2, SmartUtil.CurrentScm, true);

            PlayBeep(EBeep.GoodBeep);
        }

        /// <summary>
        /// Validates and stores the current answer off the UI thread. Only when that succeeds does
        /// it hand over to FinishSurvey, which asks the user to confirm.
        /// </summary>
        async void FinishOrder()
        {
            HideKeyboard();
            ShowWaitingCursor();

            await Task.Factory.StartNew(async () =>
            {
                var success = await ValidateAndInsertOrUpdateSurveyItem();

                if (success == false)
                {
                    return;
                }

                FinishSurvey();
            });

            HideWaitingCursor();
        }

        /// <summary>
        /// True on the final index; with 5 questions that is CurrentPage 4.
        /// </summary>
        static bool IsLastOrderItem()
        {
            return CurrentPage == OrderItems.Count - 1;
        }

        /// <summary>
        /// The signature question is always appended last, so the last page is the signature page
        /// exactly when a signature is required.
        /// </summary>
        static bool IsSignaturePage()
        {
            return CurrentPage == OrderItems.Count - 1 && Order.IsSignRequired == true;
        }

        /// <summary>
        /// Stores the answer and advances CurrentPage. It then either opens the picture page or
        /// starts a new SurveyActivity, whose OnCreate reads the advanced index.
        /// </summary>
        async void ContinueToNextOrderItem()
        {
            ShowWaitingCursor();

            await Task.Factory.StartNew(async () =>
            {
                var success = await ValidateAndInsertOrUpdateSurveyItem();

                if (success == false)
                {
                    return;
                }

                // The index advances only after a successful save, so a rejected answer keeps the
                // user on the same question.
                CurrentPage++;

                // An image question whose description does not start with "[" asks for a photo, so
                // it goes straight to the picture page. A bracketed description names an image
                // file to display, and that question gets a normal survey page.
                if (OrderItems[CurrentPage].ControlType == "image" && OrderItems[CurrentPage].Description?.StartsWith("[") != true)
                {
                    SetOrderItemForCurrentPage();
                    var isLastOrderItem = IsLastOrderItem();
                    // A mid-survey photo question continues from the picture page, while the last
                    // one finishes from it.
                    await GotoPicturePage(!isLastOrderItem, isLastOrderItem);

                    return;
                }

                PlayBeep(EBeep.GoodBeep);

                await ShowPage(typeof(SurveyActivity), new SControlManager(), Scm, true);
            });

            HideWaitingCursor();
        }

        /// <summary>
        /// Going back one page reloads the shared question state, so it matches the previous
        /// question again. Leaving from the first page discards the survey state.
        /// </summary>
        public override void OnBackPressed()
        {
            if (CurrentPage > 0)
            {
                CurrentPage--;
                SetOrderItemForCurrentPage();
            }
            else
            {
                ResetCurrentAttributes();
            }

            base.OnBackPressed();
        }

        protected override void OnResume()
        {
            // Skipped while leaving, so it does not overwrite the state that a page being
            // navigated to has already set.
            if (IsLeaving)
            {
                base.OnResume();
                return;
            }

            SmartUtil.CurrentScm = Scm;

            // After continuing onto the picture page, CurrentPage points at the image question.
            // Returning here steps it back by one; for example, from index 3 it goes back to 2,
            // this page's question.
            if (ComesFromPicturePage && IsResuming)
            {
                if (CurrentPage > 0)
                {
                    CurrentPage--;
                }

                ComesFromPicturePage = false;
            }

            // Reloads the shared state for this page, since another instance may have changed it
            // while this one was in the background.
            SetOrderItemForCurrentPage();

            base.OnResume();
        }

        /// <summary>
        /// Rebuilds CaptureBox from scratch: the numbered title, the description, answer controls
        /// that match the control type and are pre-filled from Item, and an optional required-image
        /// note.
        /// </summary>
        void GenerateGUI()
        {
            CaptureBox.RemoveAllViews();

            var questionTextView = new TextView(this) { Text = questionTitle };
            questionTextView.SetTextColor(Android.Graphics.Color.Black);
            questionTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 22);
            var questionLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
            questionLayoutParams.SetMargins(0, 0, 0, (int)ConvertDip(15));
            questionTextView.LayoutParameters = questionLayoutParams;
            CaptureBox.AddView(questionTextView);

            // Descriptions starting with "[" are markers, such as "[Barcode]" or an image file
            // name, and are not shown as text.
            if (string.IsNullOrEmpty(OrderItem.Description) == false && OrderItem.Description.StartsWith("[") == false)
            {
                var descriptionTextView = new TextView(this) { Text = OrderItem.Description };
                descriptionTextView.SetTextColor(Android.Graphics.Color.Black);
                descriptionTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);
                var descriptionLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                descriptionLayoutParams.SetMargins(0, 0, 0, (int)ConvertDip(15));
                descriptionTextView.LayoutParameters = descriptionLayoutParams;
                CaptureBox.AddView(descriptionTextView);
            }

            switch (controlType)
            {
                case "textBox":

                    // Only a description of exactly "[Barcode]" selects the barcode field with its
                    // camera scanner; any other text question gets the multi-line field.
                    CaptureBox.AddView(OrderItem.Description == "[Barcode]" ? GenerateNewAnswerTextBarcode() : GenerateNewAnswerText());

                    if (Item != null)
                    {
                        textSControl.CurrentInput = Item.AnswerText;
                    }

                    break;

                case "image":

                    // Removes the brackets to get the file name. For example, [logo.png] gives
                    // logo.png. A question without a description has no file name.
                    CaptureBox.AddView(GenerateNewImageView(OrderItem.Description?.Trim(new[] { '[', ']' })));
                    break;

                case "button":

                    // Each option becomes a tappable row. The row whose text equals the saved
                    // answer is marked Selected, which Validate and InsertOrUpdate later read.
                    allAnswerButtons = new List<LinearLayout>();

                    for (var i = 0; i < AnswerOptions.Count; i++)
                    {
                        var text = AnswerOptions[i];
                        var button = GenerateNewAnswerButton(i, text);

                        if (Item != null)
                        {
                            if (Item.AnswerText == text)
                            {
                                button.Selected = true;
                            }
                        }

                        allAnswerButtons.Add(button);
                        CaptureBox.AddView(button);
                    }
                    break;

                case "checkBox":

                    // Saved checkbox answers are joined with ';'. For example, "A;C" checks
                    // options A and C.
                    allAnswerCheckBoxes = new List<LinearLayout>();

                    for (var i = 0; i < AnswerOptions.Count; i++)
                    {
                        var text = AnswerOptions[i];
                        var checkBox = GenerateNewAnswerCheckBox(i, text);

                        if (Item != null && Item.AnswerText.Split(';').Contains(text))
                        {
                            ((CheckBox)checkBox.FindViewWithTag("CheckBox")).Checked = true;
                        }

                        allAnswerCheckBoxes.Add(checkBox);
                        CaptureBox.AddView(checkBox);
                    }
                    break;

                case "radioButton":

                    // Radio answers use the same stored format, with a single entry.
                    allAnswerRadioButtons = new List<LinearLayout>();

                    for (var i = 0; i < AnswerOptions.Count; i++)
                    {
                        var text = AnswerOptions[i];
                        var radioButton = GenerateNewAnswerRadioButton(i, text);

                        if (Item != null && Item.AnswerText.Split(';').Contains(text))
                        {
                            ((RadioButton)radioButton.FindViewWithTag("RadioButton")).Checked = true;
                        }

                        allAnswerRadioButtons.Add(radioButton);
                        CaptureBox.AddView(radioButton);
                    }
                    break;

                case "date":

                    CaptureBox.AddView(GenerateNewAnswerDate());

                    if (Item != null)
                    {
                        dateSControl.CurrentInput = Item.AnswerText;
                    }

                    break;

                case "dateTime":

                    // A dateTime answer is stored as date and time separated by one space. It is
                    // split back into the two controls in that order.
                    CaptureBox.AddView(GenerateNewAnswerDate());
                    CaptureBox.AddView(GenerateNewAnswerTime());

                    if (Item != null)
                    {
                        var dateTimeSplit = Item.AnswerText.Split(' ');
                        dateSControl.CurrentInput = dateTimeSplit[0];
                        timeSControl.CurrentInput = dateTimeSplit[1];
                    }

                    break;

                case "signature":

                    CaptureBox.AddView(GenerateNewSurveySignature());
                    break;

                case "productList":
                    // The grid shows only product rows of this question, through the
                    // {CurrentOrderItemId} filter. The ESMode callback is replaced here, so on
                    // this page it adds the entered article instead of pressing continue.
                    Scm.PageTable = EDataTable.CsSurveyItemProductListItem;
                    Scm.StaticFilters = new List<StaticFilter> { new StaticFilter { ColumnName = "OrderItemId", Value = "{CurrentOrderItemId}" } };
                    Scm.ESMode = async () =>
                    {
                        HideKeyboard();
                        ShowWaitingCursor();

                        await ValidateAndInsertSurveyItemProductListItem();

                        HideWaitingCursor();
                    };

                    CaptureBox.AddView(GenerateNewAnswerProductList());
                    break;
            }

            // A note that a photo is required, matching the check in
            // ValidateAndInsertOrUpdateSurveyItem.
            if (OrderItem.IsImageRequired == true)
            {
                var imageRequiredTextView = new TextView(this) { Text = "lang:noteImageIsRequired", TextSize = 20 };
                imageRequiredTextView.SetTextColor(Android.Graphics.Color.Black);
                var imageRequiredLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                imageRequiredLayoutParams.SetMargins(0, (int)ConvertDip(5), 0, (int)ConvertDip(5));
                imageRequiredTextView.LayoutParameters = imageRequiredLayoutParams;
                CaptureBox.AddView(imageRequiredTextView);
            }
        }

        /// <summary>
        /// Validates, then checks that at least one image row exists when one is required. Inside
        /// one DataCapture transaction it saves the signature or the answer and links loose images.
        /// Any exception, including the ZalraRixException thrown by Validate, rolls back and ends
        /// in a toast and a bad beep. A plain false from a control validator returns with no toast.
        /// </summary>
        async Task<bool> ValidateAndInsertOrUpdateSurveyItem()
        {
            try
            {
                // Validate data
                var success = await Validate();

                if (success == false)
                {
                    return false;
                }

                if (OrderItem.IsImageRequired == true)
                {
                    if (DataAccess.Exists(typeof(CsSurveyItemImage), "orderItemId = " + OrderItem.Id) == false)
                    {
                        throw new ZalraRixException("lang:errorNoPhotosCaptured");
                    }
                }

                DataAccess.BeginTransaction(EDatabase.DataCapture);

                if (IsSignaturePage())
                {
                    // The signature is written into the capture record that earlier pages created
                    // through InsertOrUpdate.
                    SmartUtil.SaveSignatureAndUpdateCaptures("id = " + SmartUtil.CurrentCapture.Id);
                }
                else
                {
                    InsertOrUpdate();
                }

                // Update captureId of all images
                var images = DataAccess.GetAll<CsSurveyItemImage>("orderItemId = " + OrderItem.Id + " AND (itemId IS NULL OR itemId = 0)");

                foreach (var image in images)
                {
                    image.ItemId = SmartUtil.CurrentItem.Id;
                    image.CaptureId = SmartUtil.CurrentCapture.Id;
                    DataAccess.Update(image);
                }

                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }
            catch (Exception ex)
            {
                if (DataAccess.IsInTransaction(EDatabase.DataCapture))
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                ShowToast(ex.Message, EToastLength.Long);
                PlayBeep(EBeep.BadBeep);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds a scanned article to the product-list answer. Outside demo mode, Answers holds the
        /// product list's wsId. The EAN must resolve to a product, that product's article number
        /// must be in the list, and the EAN must not already be a grid row. Errors roll back the
        /// transaction and are shown as a dialog.
        /// </summary>
        async Task<bool> ValidateAndInsertSurveyItemProductListItem()
        {
            try
            {
                // Validate data
                var success = Validate(SmartUtil.GetSControlIOById(3)).Result;

                if (success == false)
                {
                    return false;
                }

                string ean = productSControl.CurrentInput;
                CsSurveyItemProductListItem productListItem;

                if (DemoMode == false)
                {
                    string answers = OrderItems[CurrentPage].Answers;

                    if (string.IsNullOrEmpty(answers))
                    {
                        throw new ZalraRixException("lang:errorNoProductList");
                    }
                    
                    var productList = DataAccess.Get<CsProductList>("wsId = '" + EscapeSqlValue(answers) + "'");

                    if (productList == null)
                    {
                        throw new ZalraRixException(string.Format(SmartUtil.Translate("lang:errorProductListWithIdCouldNotBeFound"), answers));
                    }

                    var product = DataAccess.Get<CsProduct>("ean = '" + EscapeSqlValue(ean) + "'");

                    if (product == null)
                    {
                        throw new ZalraRixException(string.Format(SmartUtil.Translate("lang:errorArticleWithEanCouldNotBeFound"), ean));
                    }

                    var listItem = DataAccess.Get<CsProductListItem>("productListId = '" + EscapeSqlValue(productList.WsId) + "' AND articleno = '" + EscapeSqlValue(product.ArticleNo) + "'");

                    if (listItem == null)
                    {
                        throw new ZalraRixException("lang:errorArticleCouldNotBeFoundInProductList");
                    }

                    // Duplicates are checked against the rows already in the grid, so the same EAN
                    // scanned twice is rejected.
                    if (Scm.ListItems.Cast<CsSurveyItemProductListItem>().Any(x => x.Ean == product.Ean))
                    {
                        throw new ZalraRixException("lang:errorArticleAlreadyCaptured!");
                    }

                    productListItem = new CsSurveyItemProductListItem
                    {
                        ProductId = product.WsId,
                        ArticleNo = product.ArticleNo,
                        Ean = product.Ean,
                        Text1 = product.Text1,
                        Text2 = product.Text2,
                        OrderId = Order.Id,
                        OrderItemId = OrderItem.Id,
                        ProductListItemId = listItem.WsId,
                        ProductListId = productList.WsId
                    };
                }
                else
                {
                    // In demo mode the entered code is used as both the article number and the
                    // EAN, with no lookups.
                    productListItem = new CsSurveyItemProductListItem
                    {
                        ArticleNo = ean,
                        Ean = ean,
                        OrderId = Order.Id,
                        OrderItemId = OrderItem.Id,
                    };
                }

                DataAccess.BeginTransaction(EDatabase.DataCapture);

                SmartUtil.InsertNonItemBySControls(new InsertNonItemBySControls { OtherNonItemTable = EDataTable.CsSurveyItemProductListItem }, productListItem);

                DataAccess.CommitTransaction(EDatabase.DataCapture);

                // Reloads the data sources so the new row appears in the grid at once.
                new UpdateGUI { ActionList = new SActionList(), LoadDataSources = true }.Perform();

                PlayBeep(EBeep.GoodBeep);
            }
            catch (Exception ex)
            {
                if (DataAccess.IsInTransaction(EDatabase.DataCapture))
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                await ShowError(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uses the activity on top of the stack, which may be the picture page, to ask for
        /// confirmation and to navigate. Answering No leaves everything as it is.
        /// </summary>
        async void FinishSurvey()
        {
            var currentActivity = ActivitiesStack.Peek();

            var result = await currentActivity.ShowQuestionDialog("lang:questionFinishSurvey", "lang:question", EBeep.NeutralBeep);
            if (result == No)
            {
                return;
            }

            var actionList = new SActionList();

            if (DemoMode)
            {
                // Demo mode only marks the capture and the order processed locally and shows a
                // message.
                actionList.Actions = new List<IBaseSAction>()
                {
                    new ExecuteCustomSQLQueryFromString { CustomSqlString = "UPDATE cssurvey SET processed = 1 WHERE id = " + SmartUtil.CurrentCapture.Id },
                    new ExecuteCustomSQLQueryFromString { CustomSqlString = "UPDATE cssurveyorder SET processed = 1 WHERE id = " + Order.Id },
                    new ShowCustomMessageBox { MessageBoxCaption = "Info", MessageBoxMessage = "Umfrage abgeschlossen.", MessageBoxBeep = EBeep.GoodBeep, MessageBoxButtons = EMessageBoxButton.OK, MessageBoxIcon = EMessageBoxIcon.Info }
                };
            }
            else
            {
                // Sends this capture without asking first, sends images asynchronously, and marks
                // the order as sent instead of deleting it. The send is skipped when there is no
                // connection.
                actionList.Actions = new List<IBaseSAction>()
                {
                    new WsSendLocalSurveys { CaptureWhere = "id = " + SmartUtil.CurrentCapture.Id, AskUserBeforeSending = false, SendImagesAsync = true, DeleteOrderAfterSending = false, SetOrderIsSendedAfterSending = true, ConnectionMode = EConnectionMode.AutoSkipIfNoConnection }
                };
            }

            // The success beep is played by the caller below, after the shared state is reset.
            actionList.PlayGoodBeepOnSuccess = false;

            var success = await actionList.Perform(false, false);

            if (success == false)
            {
                return;
            }

            // Only after a successful run is the survey state cleared and the user taken back to
            // page 1.
            CurrentPage = 0;
            ResetCurrentAttributes();
            ComesFromPicturePage = false;

            currentActivity.PlayBeep(EBeep.GoodBeep);
            await currentActivity.ShowPage(1, SmartUtil.CurrentScm, true);
        }

        /// <summary>
        /// Validation per control type. Text and date fields report through their control
        /// validators and return false. Missing choices or photos throw ZalraRixException, which
        /// the caller catches. Checkbox and product-list questions have no check here, so an empty
        /// selection is accepted. The signature page validates all of its controls.
        /// </summary>
        async Task<bool> Validate()
        {
            switch (OrderItem.ControlType)
            {
                case "textBox":
                    return await Validate(textSControl);

                case "button":

                    if (allAnswerButtons.Exists(x => x.Selected) == false)
                    {
                        throw new ZalraRixException("lang:errorSelectAnswer");
                    }

                    break;

                case "date":
                    return await Validate(dateSControl);

                case "dateTime":

                    if (await Validate(dateSControl) == false || await Validate(timeSControl) == false)
                    {
                        return false;
                    }

                    break;

                case "radioButton":

                    if (allAnswerRadioButtons.Exists(x => ((RadioButton)x.FindViewWithTag("RadioButton")).Checked) == false)
                    {
                        throw new ZalraRixException("lang:errorSelectAnswer");
                    }

                    break;

                case "signature":

                    return await ValidateAll();

                case "image":

                    // Images marked deleted do not count towards the required photo.
                    if (DataAccess.Exists(typeof(CsSurveyItemImage), $"orderItemId = {OrderItem.Id} AND isDeleted = 0") == false)
                    {
                        throw new ZalraRixException("lang:errorNoPhotosCaptured");
                    }

                    break;
            }

            return true;
        }

        /// <summary>
        /// Creates the answer row from the question if none exists, builds the answer text for the
        /// control type, and makes sure the survey capture exists. It then inserts or updates the
        /// answer and marks the question processed and the order in progress. It runs inside the
        /// caller's transaction.
        /// </summary>
        void InsertOrUpdate()
        {
            var insert = false;

            if (Item == null)
            {
                Item = (CsSurveyItem)SmartUtilWs.ConvertFromOrderItemToItem(typeof(CsSurveyItem), OrderItem, SmartUtil.CurrentProduct);
                SmartUtil.CurrentItem = Item;
                SmartUtil.UpdateDefaultValuesForSDataClass(Item, true, true);

                insert = true;
            }

            var answerText = "";

            switch (OrderItem.ControlType)
            {
                case "textBox":

                    answerText = textSControl.CurrentInput;
                    break;

                case "button":

                    // The selected row's view Id is its option index. With options [Yes, No] and
                    // the second row selected, the answer is "No".
                    answerText = AnswerOptions[allAnswerButtons.Find(x => x.Selected).Id];
                    break;

                case "checkBox":

                    answerText = "";

                    // Checked options are joined with ';' in display order. With options [Red,
                    // Green, Blue] and Red and Blue checked, the result is "Red;Blue".
                    foreach (var linearLayout in allAnswerCheckBoxes)
                    {
                        var checkBox = (CheckBox)linearLayout.FindViewWithTag("CheckBox");

                        if (checkBox.Checked)
                        {
                            if (answerText != "")
                            {
                                answerText += ";";
                            }

                            answerText += AnswerOptions[linearLayout.Id];
                        }
                    }
                    break;

                case "radioButton":

                    answerText = AnswerOptions[allAnswerRadioButtons.Find(x => ((RadioButton)x.FindViewWithTag("RadioButton")).Checked).Id];
                    break;

                case "date":

                    answerText = dateSControl.CurrentInput;
                    break;

                case "dateTime":

                    answerText = dateSControl.CurrentInput + " " + timeSControl.CurrentInput;
                    break;

                case "productList":

                    answerText = "";

                    // The answer lists the ProductIds of the grid rows, joined with ';'. Image and
                    // signature questions keep an empty answer text.
                    foreach (var item in Scm.ListItems.Cast<CsSurveyItemProductListItem>())
                    {
                        if (answerText != "")
                        {
                            answerText += ";";
                        }

                        answerText += item.ProductId;
                    }

                    break;
            }

            Item.AnswerText = answerText;

            // Reuses the current capture if it belongs to this order, otherwise loads it by
            // orderId. A new one is created and inserted only when this order has none yet.
            if (SmartUtil.CurrentCapture == null || SmartUtil.CurrentCapture.OrderId != SmartUtil.CurrentOrder.Id)
            {
                if (DataAccess.Exists(typeof(CsSurvey), "orderId = " + SmartUtil.CurrentOrder.Id))
                {
                    SmartUtil.CurrentCapture = DataAccess.Get<CsSurvey>("orderId = " + SmartUtil.CurrentOrder.Id);
                }
                else
                {
                    var capture = (CsSurvey)SmartUtilWs.ConvertFromOrderToCapture(typeof(CsSurvey), SmartUtil.CurrentOrder);

                    if (SetStoreNoInSurvey)
                    {
                        var storeNo = this.GetPrefValue<string>("storeNo");

                        if (string.IsNullOrEmpty(storeNo) == false)
                        {
                            capture.StoreNo = storeNo;
                        }
                    }

                    SmartUtil.UpdateDefaultValuesForSDataClass(capture, true, true);
                    capture.InProgress = true;
                    DataAccess.Insert(capture);

                    SmartUtil.CurrentCapture = capture;
                }
            }

            // Only a new row needs the capture link and the in-progress flag; an existing row
            // keeps its links and gets just the new answer text.
            if (insert)
            {
                Item.CaptureId = SmartUtil.CurrentCapture.Id;
                Item.InProgress = true;
                DataAccess.Insert(Item);
            }
            else
            {
                DataAccess.Update(Item);
            }

            OrderItem.CaptureId = SmartUtil.CurrentCapture.Id;
            OrderItem.InProgress = true;
            OrderItem.Processed = true;
            DataAccess.Update(OrderItem);

            SmartUtil.CurrentOrder.InProgress = true;
            DataAccess.Update(SmartUtil.CurrentOrder);
        }

        /// <summary>
        /// Builds the article input (Id 3, 1 to 200 characters, camera scanner) and the grid of
        /// captured rows, newest first. The grid is added to ContentBox, not CaptureBox, and the
        /// returned input panel goes into CaptureBox. In demo mode the grid shows only the code
        /// column.
        /// </summary>
        LinearLayout GenerateNewAnswerProductList()
        {
            productSControl = new CustomAlphanumeric
            {
                Id = 3,
                Name = "lang:labelArticle",
                PanelIndex = 1M,
                PanelMargin = new SMargin(0, 0, 0, 5),
                TabIndex = 1,
                LengthFrom = 1,
                LengthTo = 200,
                DataSource = DataSource.Clear,
                HasCameraScannerButton = true
            };
            Scm.AddSControl(productSControl);

            Scm.DataGridSControl = new SDataGrid
            {
                Id = 4,
                PanelIndex = 100M,
                OrderBy = "acquisitionTime DESC"
            };

            if (DemoMode)
            {
                Scm.DataGridSControl.AdditionalDatagridColumns = new List<AdditionalDatagridColumn>()
                {
                    new AdditionalDatagridColumn { ColumnName = "ean", DataGridIndex = 1, DataGridName = "Kartonnr.", DataGridSpace = new SSize(150, LayoutParams.WrapContent, 0)},
                };
            }
            else
            {
                Scm.DataGridSControl.AdditionalDatagridColumns = new List<AdditionalDatagridColumn>()
                {
                    new AdditionalDatagridColumn { ColumnName = "ean", DataGridIndex = 1, DataGridName = "EAN", DataGridSpace = new SSize(120, LayoutParams.WrapContent, 0)},
                    new AdditionalDatagridColumn { ColumnName = "text1", DataGridIndex = 2, DataGridName = "lang:labelArticleText", DataGridSpace = new SSize(150, LayoutParams.WrapContent, 0)},
                };
            }

            Scm.AddSControl(productSControl);

            DataGrid = new CustomControls.SmartDataGridControl(this, Scm, Scm.DataGridSControl);
            ContentBox.AddView(DataGrid);

            return GenerateControlPanelBySControl(productSControl);
        }

        /// <summary>
        /// A vertical block with the signature pad (Id 3) above a plain-text field (Id 4). Their
        /// ColumnName values refer to the signature columns of CsSurvey.
        /// </summary>
        LinearLayout GenerateNewSurveySignature()
        {
            var mainLinearLayout = new LinearLayout(this)
            {
                Enabled = true,
                Focusable = true,
                Clickable = true,
                Orientation = Orientation.Vertical
            };

            var mainLinearLayoutLayoutParams = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
            mainLinearLayoutLayoutParams.SetMargins(
                (int)ConvertDip(3),
                (int)ConvertDip(3),
                (int)ConvertDip(3),
                (int)ConvertDip(3));
            mainLinearLayout.LayoutParameters = mainLinearLayoutLayoutParams;

            mainLinearLayout.SetGravity(GravityFlags.Left);

            signatureSControl = new SSignature
            {
                Id = 3,
                TabIndex = 1,
                ControlType = ControlType.Signature,
                Name = "lang:labelSignature",
                ControlSize = new SSize(0, 120, 1),
                ColumnName = nameof(CsSurvey.AcquisitionUserSign),
                DataSource = DataSource.None
            };
            Scm.AddSControl(signatureSControl);

            mainLinearLayout.AddView(GenerateControlPanelBySControl(signatureSControl, 2));

            signatureTextSControl = new CustomAlphanumeric
            {
                Id = 4,
                TabIndex = 2,
                ControlType = ControlType.TextBox,
                Name = "lang:labelPlainText",
                ColumnName = nameof(CsSurvey.AcquisitionUserSignText),
                IsScanningAllowed = false,
                DataSource = DataSource.None
            };
            Scm.AddSControl(signatureTextSControl);

            mainLinearLayout.AddView(GenerateControlPanelBySControl(signatureTextSControl, 2));

            return mainLinearLayout;
        }

        /// <summary>
        /// Date picker (Id 3) that rejects future dates. On dateTime pages it comes first, before
        /// the time control.
        /// </summary>
        LinearLayout GenerateNewAnswerDate()
        {
            dateSControl = new CustomDate
            {
                Id = 3,
                Name = "lang:labelDate",
                TabIndex = 1,
                DateControl = EDateControl.DatePickerSpinner,
                IsScanningAllowed = false,
                IsFutureDateAllowed = false,
                HideSoftKeyboardOnFocus = true,
                DataSource = DataSource.None
            };
            Scm.AddSControl(dateSControl);

            return GenerateControlPanelBySControl(dateSControl);
        }

        /// <summary>
        /// Time picker (Id 4) with TabIndex 2, so it follows the date control on dateTime pages.
        /// </summary>
        LinearLayout GenerateNewAnswerTime()
        {
            timeSControl = new CustomTime
            {
                Id = 4,
                Name = "lang:labelTime",
                TabIndex = 2,
                TimeControl = ETimeControl.TimePickerSpinner,
                IsScanningAllowed = false,
                PanelMargin = new SMargin(0, 0, 10, 0),
                HideSoftKeyboardOnFocus = true,
                DataSource = DataSource.None
            };
            Scm.AddSControl(timeSControl);

            return GenerateControlPanelBySControl(timeSControl);
        }

        /// <summary>
        /// Display-only image filling the page, taken from the file name in the question
        /// description; a null name comes from a question without a description.
        /// </summary>
        LinearLayout GenerateNewImageView(string imageFileName)
        {
            var imageSControl = new SImage
            {
                Id = 3,
                Name = "lang:labelDefault",
                TabIndex = 1,
                ControlSize = new SSize(LayoutParams.MatchParent, LayoutParams.MatchParent),
                PanelSize = new SSize(LayoutParams.MatchParent, LayoutParams.MatchParent),
                ControlType = ControlType.Image,
                ImageFileName = imageFileName,
                DataSource = DataSource.None
            };
            Scm.AddSControl(imageSControl);

            return GenerateControlPanelBySControl(imageSControl);
        }

        /// <summary>
        /// Single-line barcode field of 1 to 100 characters with a camera scanner button, using the
        /// configured keyboard type.
        /// </summary>
        LinearLayout GenerateNewAnswerTextBarcode()
        {
            textSControl = new CustomAlphanumeric
            {
                Id = 3,
                Name = "lang:labelBarcode",
                TabIndex = 1,
                LengthFrom = 1,
                LengthTo = 100,
                HasCameraScannerButton = true,
                SoftKeyboardInputType = BarcodeSoftKeyboardInputType,
                DataSource = DataSource.None
            };
            Scm.AddSControl(textSControl);

            return GenerateControlPanelBySControl(textSControl);
        }

        /// <summary>
        /// Multi-line free-text answer of up to 200 characters with a character count. It is
        /// optional, so a blank answer passes validation and is saved as empty text.
        /// </summary>
        LinearLayout GenerateNewAnswerText()
        {
            textSControl = new CustomAlphanumeric
            {
                Id = 3,
                TabIndex = 1,
                MinLines = 5,
                LengthFrom = 1,
                LengthTo = 200,
                IsOptional = true,
                ControlSize = new SSize(LayoutParams.MatchParent, LayoutParams.WrapContent),
                SingleLine = false,
                HasLabel = false,
                IsScanningAllowed = false,
                ShowCharacterCount = true,
                AllowLineBreakIfMultiline = true,
                SelectAllIfGotFocus = false,
                HideSoftKeyboardOnFocus = true,
                DataSource = DataSource.None
            };
            Scm.AddSControl(textSControl);

            return GenerateControlPanelBySControl(textSControl);
        }

        /// <summary>
        /// The Id is the option index. Tapping a row selects it and clears Selected on all other
        /// rows, which keeps a single choice that Validate and InsertOrUpdate read.
        /// </summary>
        LinearLayout GenerateNewAnswerButton(int id, string text)
        {
            var answerButton = new LinearLayout(this)
            {
                Id = id,
                Enabled = true,
                Focusable = true,
                Clickable = true
            };
            answerButton.SetPadding((int)ConvertDip(5), (int)ConvertDip(2), (int)ConvertDip(5), (int)ConvertDip(2));

            var answerButtonLayoutParams = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
            answerButtonLayoutParams.SetMargins((int)ConvertDip(10), (int)ConvertDip(8), (int)ConvertDip(10), (int)ConvertDip(8));
            answerButton.LayoutParameters = answerButtonLayoutParams;
            answerButton.SetBackgroundResource(Resource.Drawable.custom_mainmenuitem2);
            answerButton.SetGravity(GravityFlags.Center);
            answerButton.SetMinimumHeight((int)ConvertDip(75));

            answerButton.Click += (sender, args) =>
            {
                answerButton.Selected = true;

                foreach (var button in allAnswerButtons.Where(x => x != answerButton))
                {
                    button.Selected = false;
                }
            };

            var textView = new TextView(this)
            {
                Text = text,
                TextSize = 22,
                Gravity = GravityFlags.Center
            };
            textView.SetTextColor(Android.Graphics.Color.ParseColor("#66CCFF"));
            var textViewLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
            textView.LayoutParameters = textViewLayoutParams;
            answerButton.AddView(textView);

            return answerButton;
        }

        /// <summary>
        /// The Id is the option index. Tapping anywhere on the row toggles its checkbox, and
        /// several rows may be checked at once. The "CheckBox" tag is how other methods find the
        /// box inside the row.
        /// </summary>
        LinearLayout GenerateNewAnswerCheckBox(int id, string text)
        {
            var linearLayout = new LinearLayout(this)
            {
                Id = id,
                Enabled = true,
                Focusable = true,
                Clickable = true
            };

            var linearLayoutLayoutParams = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
            linearLayoutLayoutParams.SetMargins((int)ConvertDip(10), (int)ConvertDip(10), (int)ConvertDip(10), (int)ConvertDip(10));
            linearLayout.LayoutParameters = linearLayoutLayoutParams;
            linearLayout.SetGravity(GravityFlags.Left);

            var checkBox = new CheckBox(this) { Tag = "CheckBox" };
            linearLayout.AddView(checkBox);

            linearLayout.Click += (sender, args) =>
            {
                checkBox.Checked = !checkBox.Checked;
            };

            var textView = new TextView(this)
            {
                Text = text,
                TextSize = 22,
                Gravity = GravityFlags.Left
            };
            textView.SetTextColor(Android.Graphics.Color.Black);
            linearLayout.AddView(textView);

            return linearLayout;
        }

        /// <summary>
        /// The Id is the option index. The rows are not in a RadioGroup, so the click handler keeps
        /// only one option checked. The radio button itself is not clickable, so a tap on it goes
        /// to the row handler instead.
        /// </summary>
        LinearLayout GenerateNewAnswerRadioButton(int id, string text)
        {
            var answerRadioButton = new LinearLayout(this)
            {
                Id = id,
                Enabled = true,
                Focusable = true,
                Clickable = true
            };
            var answerRadioButtonLayoutParams = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
            answerRadioButtonLayoutParams.SetMargins((int)ConvertDip(10), (int)ConvertDip(10), (int)ConvertDip(10), (int)ConvertDip(10));
            answerRadioButton.LayoutParameters = answerRadioButtonLayoutParams;
            answerRadioButton.SetGravity(GravityFlags.Left);

            var radioButton = new RadioButton(this) { Tag = "RadioButton", Clickable = false };
            answerRadioButton.AddView(radioButton);

            answerRadioButton.Click += (sender, args) =>
            {
                radioButton.Checked = true;

                foreach (var linearLayout in allAnswerRadioButtons.Where(x => x != answerRadioButton))
                {
                    ((RadioButton)linearLayout.FindViewWithTag("RadioButton")).Checked = false;
                }
            };

            var textView = new TextView(this)
            {
                Text = text,
                TextSize = 22,
                Gravity = GravityFlags.Left
            };
            textView.SetTextColor(Android.Graphics.Color.Black);
            answerRadioButton.AddView(textView);

            return answerRadioButton;
        }
    }
}
