/*
 * Decimal version of the smart edit text. It applies a number keyboard with the decimal flag,
 * signed when negatives are allowed, and limits keys to AllowedNumericDecimalChars, which also
 * admit comma and period. The InputType getter always reports that fixed type.
 */
using Android.Content;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using BaseMasterData.Shared.SmartClasses;

namespace AndroidCommon.CustomControls
{
	public class SmartEditTextNumericDecimal : SmartEditText
	{
		private readonly bool _isNegativeAllowed;

		public SmartEditTextNumericDecimal(Context context, bool isNegativeAllowed, SControl sc) : base(context, sc)
		{
			_isNegativeAllowed = isNegativeAllowed;
			// The base constructor ran only the base Init before _isNegativeAllowed was assigned.
			// This call applies the decimal type with the flag now stored.
			Init();
		}

		public SmartEditTextNumericDecimal(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Init();
		}

		public SmartEditTextNumericDecimal(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Init();
		}

		public new void Init()
		{
			base.Init();

			InputType = _isNegativeAllowed ? InputTypes.ClassNumber | InputTypes.NumberFlagDecimal | InputTypes.NumberFlagSigned : InputTypes.ClassNumber | InputTypes.NumberFlagDecimal;
			SetRawInputType(InputType);
			DefaultInputType = InputType;

			KeyListener = DigitsKeyListener.GetInstance(AllowedNumericDecimalChars);
		}

		public override InputTypes InputType
		{
			get
			{
				if (!_isNegativeAllowed)
				{
					return InputTypes.ClassNumber | InputTypes.NumberFlagDecimal;
				}

				return InputTypes.ClassNumber | InputTypes.NumberFlagDecimal | InputTypes.NumberFlagSigned;
			}
			set { base.InputType = value; }
		}
	}
}
