/*
 * Internal contract for a type to hand back all its SPreferenceEntry items in one list.
 */
using System.Collections.Generic;

namespace BaseMasterData.Shared.Preferences
{
    interface IComposedSPreferenceEntry
    {
        List<SPreferenceEntry> GetAllSPreferences();
    }
}
