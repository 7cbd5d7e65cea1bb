/*
 * Scroll view that can cap its own height. A MaxHeight other than -1 replaces the parent's height
 * constraint with an at-most limit in pixels, and ConvertDip converts dp values to pixels.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidCommon.CustomControls
{
	public class SmartScrollView : ScrollView
	{
		/// <summary>
		/// A value of -1 means no cap. Any other value is treated as pixels, not dp.
		/// </summary>
		public int MaxHeight = -1;

		protected SmartScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public SmartScrollView(Context context) : base(context)
		{
		}

		public SmartScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public SmartScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
		}

		public SmartScrollView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
		{
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			if (MaxHeight != -1)
			{
				// The parent's height constraint is ignored, so the view measures no taller than
				// MaxHeight even where the parent would allow more.
				heightMeasureSpec = MeasureSpec.MakeMeasureSpec(MaxHeight, MeasureSpecMode.AtMost);
			}

			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
		}

		public float ConvertDip(float dip)
		{
			// Zero and negative values pass through unchanged, so -1 stays -1. Otherwise, at
			// density 2, a value of 100 becomes 200 pixels.
			if (dip <= 0)
			{
				return dip;
			}

			return TypedValue.ApplyDimension(ComplexUnitType.Dip, dip, Resources.DisplayMetrics);
		}
	}
}
