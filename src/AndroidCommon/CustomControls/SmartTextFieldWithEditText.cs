/*
 * Builds the Material text field for one SControl: a LinearLayout wraps an inflated
 * TextInputLayout whose editor is a SmartAutoCompleteTextView. Init configures the hint, counter,
 * line limits, keyboard input type and icons from the control's type and settings. Input controls
 * (SControlIO) have their key, focus, editor-action and text events forwarded to the
 * SmartActivity; any other control is made read-only. ToggleEndIcon chooses the end icon: a clear
 * button, the control's own scanner or microphone action, or no icon. It reruns when IsEditable
 * changes or the text changes, and SetError shows an error that disappears on the next edit.
 */
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Google.Android.Material.TextField;
using System;
using System.Threading.Tasks;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Object = Java.Lang.Object;

namespace AndroidCommon.CustomControls
{
    public sealed class SmartTextFieldWithEditText : LinearLayout, IMaterialDesignV2Control
    {
        private readonly SmartActivity activity;
        public readonly SControl Sc;

        /// <summary>
        /// The control's own end icon and action, shown while the field is editable and empty. Both
        /// stay null when no scanner or speech button applies.
        /// </summary>
        private int? endIconDrawableId;
        /// <summary>
        /// Icon id last applied to the layout; ToggleEndIcon compares against it to skip redundant
        /// updates.
        /// </summary>
        private int? currentEndIconDrawableId;
        /// <summary>
        /// True only for controls handled by the default branch in Init. Date and time fields keep
        /// their fixed icon and only show or hide it.
        /// </summary>
        private bool toggleEndIconDrawable;
        private Action endIconAction;

        public TextInputLayout TextInputLayout { get; }
        public SmartAutoCompleteTextView TextInputEditText { get; }

        public bool IsEditable
        {
            get => TextInputLayout.Enabled;
            set
            {
                // Returning early on an unchanged value avoids reassigning the focus flags and
                // re-evaluating the end icon.
                if (TextInputLayout.Enabled == value) return;

                TextInputLayout.Enabled = value;
                TextInputEditText.Focusable = value;
                TextInputEditText.FocusableInTouchMode = value;

                if (toggleEndIconDrawable) ToggleEndIcon();
                else TextInputLayout.EndIconVisible = value;
            }
        }

        public SmartTextFieldWithEditText(SmartActivity activity, SControl sc) : base(activity)
        {
            this.activity = activity;
            Sc = sc;

            // Width comes from the control's dip size, with wrap-content height and the control's
            // weight, plus a 3.3dp margin on every side.
            var layoutParams = new LayoutParams(Sc.ControlSize.WidthDip, LayoutParams.WrapContent, (float) Sc.ControlSize.Weight);
            var margin = (int) activity.ConvertDip(3.3f);
            layoutParams.SetMargins(margin, margin, margin, margin);
            LayoutParameters = layoutParams;

            // Inflating through this wrapper makes the Material layout resolve its attributes from
            // CustomAppCompatTheme instead of the activity's theme.
            var contextThemeWrapper = new ContextThemeWrapper(activity, Resource.Style.CustomAppCompatTheme);

            // The container and the editor get tags built from the same control Id with different
            // suffixes, so each can be told apart.
            Tag = Sc.Id.ToString() + ";ControlContainer";

            // The layout's root must be a TextInputLayout and its editor a
            // SmartAutoCompleteTextView; otherwise these casts throw.
            TextInputLayout = (TextInputLayout) LayoutInflater.From(contextThemeWrapper).Inflate(Resource.Layout.TextInputLayoutText, null);
            TextInputEditText = (SmartAutoCompleteTextView) TextInputLayout.EditText;

            Init();

            AddView(TextInputLayout);
        }

        private void Init()
        {
            TextInputLayout.LayoutParameters = new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);

            // Labelled fields show the translated name as a static hint. Unlabelled fields get 8dp
            // of top padding instead of the space the hint would take.
            if (Sc.HasLabel)
            {
                TextInputLayout.Hint = SmartUtil.Translate(Sc.Name, false);
                TextInputLayout.HintAnimationEnabled = false;
            }
            else TextInputEditText.SetPadding(TextInputEditText.PaddingLeft, (int) activity.ConvertDip(8), TextInputEditText.PaddingRight, TextInputEditText.PaddingBottom);

            if (Sc is SControlAlphanumeric scAlphanumeric && scAlphanumeric.ShowCharacterCount)
            {
                TextInputLayout.CounterMaxLength = scAlphanumeric.LengthTo;
                TextInputLayout.CounterEnabled = true;
            }

            TextInputEditText.Tag = Sc.Id.ToString() + ";Control";
            TextInputEditText.SetSingleLine(Sc.SingleLine);
            if (!Sc.SingleLine) TextInputEditText.Gravity = GravityFlags.Top | GravityFlags.Left;
            TextInputEditText.Text = Sc.CurrentInput;

            // The autofill property exists only from API 26 on, hence the version check.
            if ((int) Build.VERSION.SdkInt >= 26) TextInputEditText.ImportantForAutofill = ImportantForAutofill.No;

            // A state with a negative attribute matches when that state is absent, and the first
            // matching entry wins. So disabled text uses the first color and enabled text the
            // second.
            var colorStates = new ColorStateList(new[] {new[] {-Android.Resource.Attribute.StateEnabled}, new[] {Android.Resource.Attribute.StateEnabled}}, new int[]
            {
                    Resources.GetColor(Resource.Color.textInputEditTextTextColorDisabled),
                    Resources.GetColor(Resource.Color.textInputEditTextTextColorEnabled)
            });

            TextInputEditText.SetTextColor(colorStates);

            TextInputEditText.SetMinLines(Sc.MinLines);
            if (!Sc.SingleLine) TextInputEditText.Gravity = GravityFlags.Top | GravityFlags.Left;
            // A maximum is set only when it is positive and not below MinLines. For example,
            // MinLines 3 with MaxLines 2 leaves the line count unlimited.
            if (Sc.MaxLines > 0 && Sc.MinLines <= Sc.MaxLines) TextInputEditText.SetMaxLines((int) Sc.MaxLines);

            if (Sc is SControlIO scIO)
            {
                #region Allgemeine Eigenschaften

                TextInputEditText.KeyPress += (sender, args) => activity.EditTextKeyPress(scIO, TextInputEditText, args);

                var inputType = InputTypes.Null;
                IKeyListener keyListener = null;

                // Password input takes precedence over every type-specific keyboard. Controls
                // matching none of the cases below keep InputTypes.Null.
                if (Sc.IsPassword)
                {
                    inputType = InputTypes.ClassText | InputTypes.TextVariationPassword;
                }
                else
                {
                    switch (Sc)
                    {
                        case SControlDate _:
                            inputType = InputTypes.ClassDatetime | InputTypes.DatetimeVariationDate;

                            break;
                        case SControlTime _:
                            inputType = InputTypes.ClassDatetime | InputTypes.DatetimeVariationTime;

                            break;

                        case SControlNumeric scNumeric:
                            if (scNumeric.FloatAllowed)
                            {
                                // The sign key is offered only if negative values are possible.
                                // For example, Min -10 with a MinOperator other than None gives a
                                // signed keyboard, while Min 0 or no operator gives an unsigned
                                // one.
                                var hasSignOption = scNumeric.Min < 0 && scNumeric.MinOperator != EOperator.None;
                                inputType = hasSignOption ? InputTypes.ClassNumber | InputTypes.NumberFlagSigned | InputTypes.NumberFlagDecimal : InputTypes.ClassNumber | InputTypes.NumberFlagDecimal;

                                //In dem EditText soll Dezimaltrennung mit , erlaubt sein
                                keyListener = DigitsKeyListener.GetInstance("0123456789,.-");
                            }
                            else
                            {
                                var hasSignOption = scNumeric.Min < 0 && scNumeric.MinOperator != EOperator.None;
                                inputType = hasSignOption ? InputTypes.ClassNumber | InputTypes.NumberFlagSigned : InputTypes.ClassNumber;
                            }

                            break;
                        case SControlAlphanumeric scAlphanumericIO:
                            switch (scAlphanumericIO.SoftKeyboardInputType)
                            {
                                case ESoftKeyboardInputTypes.None:
                                    inputType = InputTypes.Null;
                                    break;
                                case ESoftKeyboardInputTypes.Number:
                                    inputType = InputTypes.ClassNumber;
                                    break;
                                case ESoftKeyboardInputTypes.DateTime:
                                    inputType = InputTypes.ClassDatetime;
                                    break;
                                case ESoftKeyboardInputTypes.Email:
                                    inputType = InputTypes.ClassText | InputTypes.TextVariationEmailAddress;
                                    break;
                                case ESoftKeyboardInputTypes.Phone:
                                    inputType = InputTypes.ClassPhone;
                                    break;
                                case ESoftKeyboardInputTypes.TextCapsLock:
                                    inputType = InputTypes.ClassText | InputTypes.TextFlagCapCharacters;
                                    break;
                                default:
                                    // Text with the visible-password variation and the
                                    // no-suggestions flag keeps the keyboard from offering
                                    // suggestions. Multi-line fields also get the multi-line flag.
                                    inputType = InputTypes.ClassText | InputTypes.TextVariationVisiblePassword | InputTypes.TextFlagNoSuggestions;
                                    if (!Sc.SingleLine) inputType |= InputTypes.TextFlagMultiLine;

                                    break;
                            }

                            break;
                    }
                }

                TextInputEditText.InputType = inputType;
                if (keyListener != null) TextInputEditText.KeyListener = keyListener;

                // Only Magnify sets a start icon; other values leave it unset.
                switch (scIO.ControlStartIcon)
                {
                    case EControlStartIcon.Magnify:
                        TextInputLayout.StartIconDrawable = activity.GetDrawable(Resource.Drawable.ic_magnify_black_24dp);
                        break;
                }

                switch (scIO)
                {
                    // A date control with DateControl None falls through to the default branch and
                    // gets the toggled icon instead of a calendar.
                    case SControlDate scDate when scDate.DateControl != EDateControl.None:
                        TextInputLayout.EndIconMode = TextInputLayout.EndIconCustom;
                        TextInputLayout.EndIconDrawable = activity.GetDrawable(Resource.Drawable.ic_calendar_black_24dp);
                        TextInputLayout.SetEndIconOnClickListener(new EndIconOnClickListener(() => activity.ControlCalendarButtonClicked(scDate)));

                        break;
                    case SControlTime scTime:
                        TextInputLayout.EndIconMode = TextInputLayout.EndIconCustom;
                        TextInputLayout.EndIconDrawable = activity.GetDrawable(Resource.Drawable.ic_clock_outline_black_24dp);
                        TextInputLayout.SetEndIconOnClickListener(new EndIconOnClickListener(() => activity.ControlTimeButtonClicked(scTime)));

                        break;
                    default:
                        // Camera scanning wins over speech recognition. With neither, only the
                        // clear icon can appear.
                        if (activity.ShouldShowCameraScannerButton(scIO))
                        {
                            endIconDrawableId = Resource.Drawable.ic_barcode_scan_black_24dp;
                            endIconAction = () => activity.ControlCameraScannerButtonClicked(scIO);
                        }
                        else if (scIO.HasSpeechRecognitionButton)
                        {
                            endIconDrawableId = Resource.Drawable.ic_microphone_black_24dp;
                            endIconAction = () =>
                            {
                                activity.SelectSControl(scIO);
                                activity.StartSpeechRecognizer();
                            };
                        }

                        toggleEndIconDrawable = true;
                        ToggleEndIcon();

                        break;
                }

                #endregion

                TextInputEditText.FocusChange += (sender, args) => activity.ControlGotFocus(TextInputEditText, scIO, args);

                TextInputEditText.EditorAction += async (sender, e) =>
                {
                    // Next or Done runs PerformESMode unless DoubleEntered reports true, and is
                    // marked handled so the keyboard's default action is skipped. Fields that
                    // allow line breaks leave the action unhandled.
                    if ((e.ActionId == ImeAction.Next || e.ActionId == ImeAction.Done) && !scIO.AllowLineBreakIfMultiline)
                    {
                        if (!activity.DoubleEntered()) await activity.PerformESMode(scIO);

                        e.Handled = true;
                    }

                    else e.Handled = false;
                };

                TextInputEditText.AfterTextChanged += (sender, args) =>
                {
                    // Refreshes the end icon, so typing the first character swaps in the clear
                    // button and emptying the field restores the default icon.
                    if (toggleEndIconDrawable) ToggleEndIcon();

                    switch (scIO)
                    {
                        case SFilter _:
                            activity.FilterTextChanged(scIO);

                            break;
                    }

                    if (SmartUtilLicense.LicenseDevice.HasHardwareScanner) activity.BarcodeClipboardHandler(TextInputEditText, scIO, args);
                };

                if (SmartUtilLicense.LicenseDevice.HasHardwareScanner) TextInputEditText.TextChanged += (sender, args) => activity.BarcodeScanHandler(TextInputEditText, scIO, args);

                if (scIO.UseAutoComplete)
                {
                    activity.InitAutoComplete(scIO, TextInputEditText);

                    // A missing threshold is treated as 0.
                    TextInputEditText.AutoCompleteThreshold = scIO.AutoCompleteThreshold != null ? (int) scIO.AutoCompleteThreshold : 0;

                    // Tapping a focused, empty field opens the suggestion list directly, since no
                    // typed text would trigger filtering.
                    TextInputEditText.Click += (sender, args) =>
                    {
                        if (TextInputEditText.HasFocus && TextInputEditText.Text?.Length == 0 && TextInputEditText.EnoughToFilter()) TextInputEditText.ShowAutoCompleteList();
                    };
                }

                // The field is editable only if the control allows it and it is either not
                // checkbox-activated or its checkbox starts checked. Non-input controls are always
                // read-only.
                IsEditable = scIO.IsEditable && (!scIO.IsActivatedByCheckbox || scIO.IsInitiallyChecked);
            }
            else IsEditable = false;
        }

        private void ToggleEndIcon()
        {
            int? endIconDrawableId;
            Action endIconAction;

            // There are three cases: editable with text shows a clear button, editable and empty
            // shows the control's own icon if it has one, and otherwise no icon is shown. Example:
            // typing "A" into a scanner field swaps the barcode icon for the close icon.
            if (IsEditable && TextInputEditText.Text.Length > 0)
            {
                endIconDrawableId = Resource.Drawable.ic_close_black_24dp;
                endIconAction = async () =>
                {
                    // After a 75 ms wait, the text and the control's stored input are both cleared
                    // and focus returns to the field. The resulting text change switches the icon
                    // back.
                    await Task.Delay(75);
                    TextInputEditText.Text = "";
                    Sc.ClearCurrentInput();
                    TextInputEditText.RequestFocus();
                };
            }
            else if (IsEditable && this.endIconDrawableId != null)
            {
                endIconDrawableId = this.endIconDrawableId;
                endIconAction = this.endIconAction;
            }
            else
            {
                endIconDrawableId = null;
                endIconAction = () => { };
            }

            // Only the icon id is compared, so the listener is replaced only when the icon
            // actually changes. At start, with no icon chosen, nothing is applied.
            if (currentEndIconDrawableId == endIconDrawableId) return;

            TextInputLayout.EndIconMode = endIconDrawableId == null ? TextInputLayout.EndIconNone : TextInputLayout.EndIconCustom;
            TextInputLayout.EndIconDrawable = endIconDrawableId == null ? null : activity.GetDrawable((int) endIconDrawableId);

            currentEndIconDrawableId = endIconDrawableId;

            TextInputLayout.SetEndIconOnClickListener(new EndIconOnClickListener(endIconAction));
        }

        public void SetError(string error)
        {
            TextInputLayout.ErrorEnabled = true;
            TextInputLayout.Error = error;
            // Removing before adding keeps exactly one subscription, even when SetError is called
            // repeatedly.
            TextInputEditText.TextChanged -= ResetErrorOnTextChanged;
            TextInputEditText.TextChanged += ResetErrorOnTextChanged;
        }

        private void ResetErrorOnTextChanged(object sender, TextChangedEventArgs args)
        {
            // The handler unsubscribes itself, so it clears the error on the first edit only.
            TextInputEditText.TextChanged -= ResetErrorOnTextChanged;
            TextInputLayout.Error = null;
            TextInputLayout.ErrorEnabled = false;
        }

        /// <summary>
        /// Adapts a C# Action to the Java click listener; deriving from Java.Lang.Object lets the
        /// instance be passed to Android.
        /// </summary>
        private class EndIconOnClickListener : Object, IOnClickListener
        {
            private readonly Action action;

            public EndIconOnClickListener(Action action)
            {
                this.action = action;
            }

            public void OnClick(View v) { action(); }
        }
    }
}
