using System.Collections.Generic;
using Android.Views;
using Android.Widget;

namespace AndroidCommon
{
    public static class ViewExtensions
    {
        /// <summary>
        /// The input control (text field, check box, switch, radio button, spinner) that follows
        /// the view in the layout of its window and takes focus; null when none follows.
        /// </summary>
        public static View FocusNext(this View view)
        {
            var controls = new List<View>();

            void Collect(View v)
            {
                if (v.Visibility != ViewStates.Visible)
                {
                    return;
                }
                if (v is EditText || v is CompoundButton || v is Spinner)
                {
                    if (v.Focusable && v.Enabled)
                    {
                        controls.Add(v);
                    }
                }
                else if (v is ViewGroup group)
                {
                    for (var i = 0; i < group.ChildCount; i++)
                    {
                        Collect(group.GetChildAt(i));
                    }
                }
            }

            Collect(view.RootView);
            var index = controls.IndexOf(view);
            return index >= 0 && index + 1 < controls.Count ? controls[index + 1] : null;
        }
    }
}
