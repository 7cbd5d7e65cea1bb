/*
 * Preference entry that groups child entries. Adding a child links it back to this parent and
 * gives it the parent's category, removing a child unlinks both, and each child is held at most
 * once.
 */
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceInterEntry : SPreferenceEntry
    {
        #region [attributes]
        [BaseConfig.BaseConfig(BaseConfig.EBaseConfigAttributeVisibility.Invisible)]
        public List<SPreferenceEntry> Entries { get; private set; } = new List<SPreferenceEntry>();

        #endregion
        #region [methods] 

        public bool HasEntries()
        {
            return Entries != null && Entries.Any();
        }

        /// <summary>
        /// Duplicates found by Contains are ignored. The child takes the category this entry has at
        /// that moment; a later change to this entry's Category is not passed on.
        /// </summary>
        public void AddSubEntry(SPreferenceEntry entry)
        {
            if (Entries.Contains(entry))
            {
                return;
            }

            Entries.Add(entry);
            entry.Category = this.Category;
            entry.ParentInterEntry = this;
        }

        public void RemoveSubEntry(SPreferenceEntry entry)
        {
            if (!Entries.Contains(entry))
            {
                return;
            }

            // Clearing Category and ParentInterEntry leaves the removed child detached from this
            // group.
            Entries.Remove(entry);
            entry.Category = null;
            entry.ParentInterEntry = null;
        }

        #endregion
        #region [constructor]
        public SPreferenceInterEntry()
        {
        }
        #endregion
    }
}
