/*
 * Numeric version of the smart edit text. After the base setup it applies a number keyboard,
 * signed when negatives are allowed, and limits keys to AllowedNumericChars. Its InputType getter
 * always reports that fixed type, whatever value was last set.
 */
using Android.Content;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using BaseMasterData.Shared.SmartClasses;

namespace AndroidCommon.CustomControls
{
	public class SmartEditTextNumeric : SmartEditText
	{
		private readonly bool _isNegativeAllowed;

		public SmartEditTextNumeric(Context context, bool isNegativeAllowed, SControl sc) : base(context, sc)
		{
			_isNegativeAllowed = isNegativeAllowed;
			// The base constructor ran only the base Init, and it did so while _isNegativeAllowed
			// was still false. This call applies the numeric type with the flag now stored.
			Init();
		}

		public SmartEditTextNumeric(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Init();
		}

		public SmartEditTextNumeric(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Init();
		}

		public new void Init()
		{
			base.Init();

			InputType = _isNegativeAllowed ? InputTypes.ClassNumber | InputTypes.NumberFlagSigned : InputTypes.ClassNumber;
			SetRawInputType(InputType);
			DefaultInputType = InputType;

			KeyListener = DigitsKeyListener.GetInstance(AllowedNumericChars);
		}

		public override InputTypes InputType
		{
			get
			{
				if (!_isNegativeAllowed)
				{
					return InputTypes.ClassNumber;
				}

				return InputTypes.ClassNumber | InputTypes.NumberFlagSigned;
			}
			set { base.InputType = value; }
		}
	}
}
