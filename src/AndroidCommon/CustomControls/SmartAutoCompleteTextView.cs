/*
 * Widens when the drop-down suggestion list appears: filtering starts once the text reaches a
 * settable length, and the list can be opened on demand.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using AutoCompleteTextView = Android.Widget.AutoCompleteTextView;
using Object = Java.Lang.Object;

namespace AndroidCommon.CustomControls
{
    public class SmartAutoCompleteTextView : AutoCompleteTextView
    {
        public int AutoCompleteThreshold;

        public SmartAutoCompleteTextView(Context context) : base(context)
        {
        }

        public SmartAutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SmartAutoCompleteTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public override bool EnoughToFilter()
        {
            // A null Text makes the lifted comparison false, so filtering never starts. With the
            // default threshold of 0, any non-null text, even empty, is enough.
            return Text?.Length >= AutoCompleteThreshold;
        }

        public void ShowAutoCompleteList()
        {
            ShowDropDown();
            // Runs the adapter filter with an empty constraint and key code 0.
            PerformFiltering("", 0);
        }
    }
}
