/*
 * Builds an auto-complete text field that is configured from an SControl. Init picks the keyboard
 * input type, input filters and masking from the control's kind and flags. The IsEditable setter
 * switches focus, touch, the selection menu and the background together, and then calls Update.
 * While the field is editable, Update keeps a clear icon in the right compound drawable slot, and
 * OnTouchEvent empties both the text and the SControl's input when that icon is pressed.
 * EnoughToFilter and parts of Update and OnTouchEvent cast Context to SmartActivity.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Core.Content;
using BaseMasterData.Shared;
using Enums = BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Java.Lang;
using Color = Android.Graphics.Color;

namespace AndroidCommon.CustomControls
{
	public class SmartEditText : AutoCompleteTextView
	{
		/// <summary>
		/// The KeyListener only accepts some special chars in DigitsKeyListener, use
		/// this string if you only want to accept 0-9 a-z A-Z - or used for filtering
		/// </summary>
		public const string AllowedNumericChars = "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ[]-";

		/// <summary>
		/// The KeyListener only accepts some special chars in DigitsKeyListener, use
		/// this string if you only want to accept 0-9 a-z A-Z - . , or used for filtering
		/// </summary>
		public const string AllowedNumericDecimalChars = "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ[],.-";

		public SControl Sc;
		public InputTypes DefaultInputType;
		public int AutoCompleteThreshold;
		/// <summary>
		/// Clear icon drawn at the right. Update sets it whenever the field is editable, so
		/// OnTouchEvent can read its width in that state.
		/// </summary>
		private Drawable xD;
		private readonly bool clearIfGotFocus;
		public bool DeactivateFiltering;

		/// <summary>
		/// Falls back to the view's own single-line state when there is no SControl, as with the
		/// layout-inflated constructors.
		/// </summary>
		private bool singleLine => Sc?.SingleLine ?? IsSingleLine;
		private bool isPassword => Sc?.IsPassword ?? false;
		public bool IsEditable
		{
			get { return isEditable; }
			// All of these interaction flags follow one value, so a read-only field can neither
			// take focus nor be clicked.
			set
			{
				isEditable = value;
				Focusable = value;
				FocusableInTouchMode = value;
				Clickable = value;
				LongClickable = value;
				SetCursorVisible(value);
				// The interceptor returns false from OnCreateActionMode, and Android then cancels
				// the action mode, so a read-only field shows no copy or paste menu.
				CustomSelectionActionModeCallback = isEditable ? null : new ActionModeCallbackInterceptor();

				Update();
			}
		}

		private bool isEditable = true;

		public SmartEditText(Context context, SControl sc) : base(context)
		{
			Sc = sc;

			var scIo = sc as SControlIO;

			// Only an SControlIO can be editable. If it is activated by a checkbox, it must also
			// start checked; any other SControl gives a read-only field.
			isEditable = scIo != null && scIo.IsEditable && (!scIo.IsActivatedByCheckbox || scIo.IsInitiallyChecked);

			clearIfGotFocus = scIo != null && scIo.ClearIfGotFocus;

			Init();
			// Init runs first because it reads Sc. Going through the property then applies the
			// flags and the clear icon that match the field value just computed.
			IsEditable = isEditable;
		}

		public SmartEditText(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Init();
			IsEditable = true;
		}

		public SmartEditText(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Init();
			IsEditable = true;
		}

		public void Init()
		{
			ImeOptions = (ImeAction)ImeFlags.NoExtractUi; // Mandatory

			if ((int)Android.OS.Build.VERSION.SdkInt >= 26)
			{
				ImportantForAutofill = Android.Views.ImportantForAutofill.NoExcludeDescendants; // Makes the FreeText Edittext accessible by smartactivity findallcontrols function
			}

			// Must come before the input type is chosen, because the default branch adds the
			// multi-line flag only when singleLine is false.
			SetSingleLine(singleLine);

			if (isPassword)
			{
				InputType = InputTypes.TextVariationPassword | InputTypes.ClassText;
				// The custom method masks every character, so the password field shows only
				// bullets.
				TransformationMethod = new SPasswordTransformationMethod();
			}
			else
			{
				switch (Sc)
				{
					case SControlDate _:
						InputType = InputTypes.ClassDatetime | InputTypes.DatetimeVariationDate;
						break;

					case SControlTime _:
						InputType = InputTypes.ClassDatetime | InputTypes.DatetimeVariationTime;
						break;

					// Reached only when the control asks for a numeric keyboard or for a keyboard
					// type other than Text. Any other alphanumeric control falls through to the
					// default text setup.
					case SControlAlphanumeric scAlphanumeric when scAlphanumeric.ShowNumericSoftKeyboard || scAlphanumeric.SoftKeyboardInputType != Enums.ESoftKeyboardInputTypes.Text:
						{
							if (scAlphanumeric.ShowNumericSoftKeyboard)
							{
								// Writes back to the shared SControl, so later reads of
								// SoftKeyboardInputType see Number.
								scAlphanumeric.SoftKeyboardInputType = Enums.ESoftKeyboardInputTypes.Number;
							}

							switch (scAlphanumeric.SoftKeyboardInputType)
							{
								case Enums.ESoftKeyboardInputTypes.None:
									InputType = InputTypes.Null;
									break;
								case Enums.ESoftKeyboardInputTypes.Number:
									InputType = InputTypes.ClassNumber;
									// Restricts typed keys to digits, letters, brackets and the
									// hyphen. Other characters are refused even though a number
									// keyboard is shown.
									KeyListener = DigitsKeyListener.GetInstance(AllowedNumericChars);
									break;
								case Enums.ESoftKeyboardInputTypes.DateTime:
									InputType = InputTypes.ClassDatetime;
									break;
								case Enums.ESoftKeyboardInputTypes.Email:
									InputType = InputTypes.TextVariationEmailAddress | InputTypes.ClassText;
									break;
								case Enums.ESoftKeyboardInputTypes.Phone:
									InputType = InputTypes.ClassPhone;
									break;
								case Enums.ESoftKeyboardInputTypes.TextCapsLock:
									InputType = InputTypes.TextFlagCapCharacters | InputTypes.ClassText;
									break;
								default:
									break;
							}

							break;
						}
					default:
						// Plain text without keyboard suggestions. The multi-line and
						// capitalization flags below are added to this value.
						InputType = InputTypes.TextFlagNoSuggestions | InputTypes.ClassText | InputTypes.TextVariationVisiblePassword; //TextFlagNoSuggestions!!

						if (!singleLine)
						{
							InputType = InputType | InputTypes.TextFlagMultiLine;
						}

						//Textvariations ...
						if (Sc is SControlAlphanumeric sControlAlphanumeric && sControlAlphanumeric.ForceUppercaseLetters)
						{
							// The existing filters are kept and the all-caps filter is appended.
							// Typed letters are converted to upper case, and CapCharacters also
							// asks the keyboard for capitals.
							var actFilters = GetFilters().ToList();
							actFilters.Add(new InputFilterAllCaps());
							SetFilters(actFilters.ToArray());

							InputType = InputType | InputTypes.TextFlagCapCharacters;
						}
						else
						{
							InputType = InputType | InputTypes.TextFlagCapWords;
						}

						break;
				}
			}

			// Sets the keyboard type without replacing the key listener or transformation method
			// chosen above. DefaultInputType records the final value.
			SetRawInputType(InputType);
			DefaultInputType = InputType;

			if (Sc != null && Sc.ControlSize.Height > 0)
			{
				SetPadding(PaddingLeft, PaddingTop, PaddingTop, PaddingBottom);
			}
		}

		public override void SetBackgroundResource(int resId)
		{
			base.SetBackgroundResource(resId);

			// Setting a background can replace the padding with the drawable's own, so for a
			// control with an explicit height the padding is applied again after each change.
			if (Sc != null && Sc.ControlSize.Height > 0)
			{
				SetPadding(PaddingLeft, PaddingTop, PaddingTop, PaddingBottom);
			}
		}

		/// <summary>
		/// Rebuilds the clear icon and the background from isEditable. It runs on every IsEditable
		/// assignment and from RemoveError.
		/// </summary>
		public void Update()
		{
			var drawables = GetCompoundDrawables();

			if (isEditable)
			{
				// Index 2 is the right drawable in left, top, right, bottom order. An icon that is
				// already set is reused, and the default clear icon is used only when that slot is
				// empty.
				xD = drawables[2];

				if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
				{
					if (xD == null)
					{
						xD = ContextCompat.GetDrawable(Context, Resource.Drawable.abc_ic_clear_material);
					}

					xD.SetBounds(0, 0, xD.IntrinsicWidth, xD.IntrinsicHeight);
				}
				else
				{
					if (xD == null)
					{
						xD = ContextCompat.GetDrawable(Context, Resource.Drawable.text_clear);
					}

					// Older platforms draw the fallback icon at 90 percent size; an intrinsic 48
					// by 48 icon gets bounds of 43 by 43.
					xD.SetBounds(0, 0, (int)(xD.IntrinsicWidth * 0.9), (int)(xD.IntrinsicHeight * 0.9));
				}
			}
			else
			{
				xD = null;
			}

			SetCompoundDrawables(drawables[0], drawables[1], xD, drawables[3]);

			if (!isEditable)
			{
				var drawableId = Resource.Drawable.textfield_disabled;

				if (Sc != null && Sc.ControlBackColor != System.Drawing.Color.Empty)
				{
					// Looks for a colour-specific variant, for example textfield_disabled_red for
					// a control colour named Red. If the lookup returns 0 or less, the plain
					// disabled background stays.
					var customColorResourceId = ((SmartActivity)Context).GetResourceId("textfield_disabled_" + Sc.ControlBackColor.Name.ToLower(), "drawable");

					if (customColorResourceId > 0)
					{
						drawableId = customColorResourceId;
					}
				}

				SetBackgroundResource(drawableId);
			}
			else
			{
				// The highlighting background is used when there is no SControl, or when the
				// SControlIO asks for a colour change on focus.
				if (Sc == null || (Sc is SControlIO sControlIO && sControlIO.ChangeControlBackColorOnFocus))
				{
					SetBackgroundResource(Resource.Drawable.custom_edit_text);
				}
				else
				{
					SetBackgroundResource(Resource.Drawable.custom_edit_text_no_highlight);
				}
			}
		}

		/// <summary>
		/// Takes back the error background that a failed validation set: the background of the
		/// current state is applied again.
		/// </summary>
		public void RemoveError()
		{
			Update();
		}

		public override bool OnTouchEvent(MotionEvent e)
		{
			if (!isEditable)
			{
				return base.OnTouchEvent(e);
			}

			// A touch clears the field when clearIfGotFocus is set and the field does not have focus yet.
			if (clearIfGotFocus && !IsFocused)
			{
				Text = "";
				// clearIfGotFocus is true only for an SControlIO, so Sc is not null here.
				Sc.ClearCurrentInput();
				return base.OnTouchEvent(e);
			}

			var rect = new Rect();
			GetGlobalVisibleRect(rect);
			// Converts the raw screen x into view coordinates and tests whether it falls in the
			// icon's strip at the right edge. With width 400, right padding 10 and an icon 48
			// wide, any x above 342 counts.
			var touchesClearIcon = e.RawX - rect.Left > Width - PaddingRight - xD.IntrinsicWidth;
			// Only the press-down event clears the text, so a single tap clears once and not again
			// when the finger lifts.
			if (!touchesClearIcon || e.Action != MotionEventActions.Down)
			{
				return base.OnTouchEvent(e);
			}

			Text = "";
			Sc?.ClearCurrentInput();

			if (Sc is SControlIO sio)
			{
				// An action list runs only when the control has a positive id for the TextCleared
				// event.
				if (sio.TextClearedActionListId > 0)
				{
					((SmartActivity)(Context)).PerformMainActionList((int)sio.TextClearedActionListId, "TextCleared");
				}
			}

			return base.OnTouchEvent(e);
		}

		public override bool EnoughToFilter()
		{
			var act = (SmartActivity)Context;

			// Suggestions stay closed while the activity is starting or blocked, or while
			// filtering is switched off for this field.
			if (act.IsStarting || act.Blocked || DeactivateFiltering)
			{
				return false;
			}

			try
			{
				// Needs at least AutoCompleteThreshold characters; with a threshold of 3, "ab"
				// does not filter and "abc" does. The default threshold of 0 accepts empty text.
				// Any exception is treated as not enough.
				return Text != null && !(Text.Length < AutoCompleteThreshold);
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Show list only if touch on down arrow
		/// </summary>
		public async void ShowAutoCompleteList()
		{
			try
			{
				// Waits 275 ms before opening the list. Because the method is async void, callers
				// cannot await it, and errors are only logged.
				await Task.Delay(275);

				// Opens the list
				ShowDropDown();
				// Process the empty text entered by user (that i.e. unfilters the list)
				PerformFiltering("", 0);
			}
			catch (System.Exception ex)
			{
				LogUtil.WriteErrorToLog(ex, "Fehler in ShowAutoCompleteList");
			}
		}

		/// <summary>
		/// Used as the selection action mode callback while the field is read-only. Every method
		/// refuses, so no action mode appears.
		/// </summary>
		private class ActionModeCallbackInterceptor : Java.Lang.Object, ActionMode.ICallback
		{
			public bool OnActionItemClicked(ActionMode mode, IMenuItem item)
			{
				return false;
			}

			public bool OnCreateActionMode(ActionMode mode, IMenu menu)
			{
				return false;
			}

			public void OnDestroyActionMode(ActionMode mode)
			{
			}

			public bool OnPrepareActionMode(ActionMode mode, IMenu menu)
			{
				return false;
			}
		}
	}
}
