/*
 * A multi-select variant of the list preference with no members of its own.
 */
using System;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SListPreferenceMultiSelectEntry : SListPreferenceEntry
    {
       
    }
}
