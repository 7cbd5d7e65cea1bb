using System.Reflection;
using Android.Preferences;

namespace AndroidCommon.Activities
{
    public static class PreferenceExtensions
    {
        /// <summary>
        /// Clicks the preference as a tap does: its click handlers run and a preference screen
        /// opens. Android keeps performClick(PreferenceScreen) hidden, so it is called by name.
        /// </summary>
        public static void CallClick(this Preference preference)
        {
            MethodInfo performClick = typeof(Preference).GetMethod("PerformClick", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(PreferenceScreen) }, null);
            performClick?.Invoke(preference, new object[] { null });
        }
    }
}
