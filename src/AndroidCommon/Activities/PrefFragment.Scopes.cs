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
            public PrefFragment gpd;
        }

        private sealed class alr
        {
            public PreferenceEntryScope gpj;
        }

        private sealed partial class alv
        {
            public alr gpv;
            public EditTextPreference editTextPreference;
        }
    }
}
