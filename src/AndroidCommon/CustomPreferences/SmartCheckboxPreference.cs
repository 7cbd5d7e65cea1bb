/*
 * Checkbox preference whose title may wrap onto several lines instead of being cut to one;
 * everything else is left to the base class.
 */
using Android.Content;
using Android.Preferences;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidCommon.CustomPreferences {
    public class SmartCheckBoxPreference : CheckBoxPreference {
        protected SmartCheckBoxPreference(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public SmartCheckBoxPreference(Context context) : base(context) { }
        public SmartCheckBoxPreference(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public SmartCheckBoxPreference(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        protected override void OnBindView(View view) {
            base.OnBindView(view);

            // Looks up the title through the platform's standard id; the null check covers layouts
            // that have no such view.
            TextView titleView = (TextView)view.FindViewById(Android.Resource.Id.Title);
            if (titleView != null) {
                titleView.SetSingleLine(false);
            }
        }
    }
}
