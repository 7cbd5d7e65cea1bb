using Android.Preferences;
using BaseMasterData.Shared.Preferences;

namespace AndroidCommon.Activities
{
    public partial class PrefFragment
    {
        /// <summary>
        /// The entry and category a preference was generated for, with the fragment that shows it;
        /// the preference handlers reach them through their scope.
        /// </summary>
        private sealed class PreferenceEntryScope
        {
            public SPreferenceEntry prefEntry;
            public SPreferenceCategory prefCategory;
            public PrefFragment fragment;
        }

        private sealed class PreferenceHandlerScope
        {
            public PreferenceEntryScope entryScope;
        }

        private sealed partial class EditTextPreferenceHandlers
        {
            public PreferenceHandlerScope scope;
            public EditTextPreference editTextPreference;
        }
    }
}
