using Android.App;
using Android.Views.InputMethods;

namespace AndroidCommon.Util
{
    public static class KeyboardUtil
    {
        /// <summary>
        /// True while an editor takes input from the soft keyboard, i.e. the keyboard is shown.
        /// </summary>
        public static bool IsKeyboardOnScreen =>
            ((InputMethodManager)Application.Context.GetSystemService(Application.InputMethodService)).IsAcceptingText;
    }
}
