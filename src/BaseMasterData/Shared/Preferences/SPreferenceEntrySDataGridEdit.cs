/*
 * Expands a data-grid preference into a list that holds one required text entry for the grid's
 * ORDER BY clause. The entry is keyed by the grid and defaults to the page's stored value or else
 * to the grid's own OrderBy.
 */
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceEntrySDataGridEdit : SPreferenceEntry
    {
        public SPreferenceEntrySDataGridEdit() : base()
        {
            Title = "DataGrid (Sortierung etc.)";
        }

        public List<SPreferenceEntry> GeneratePreferenceEntries()
        {
            List<SPreferenceEntry> SPreferenceEntries = new List<SPreferenceEntry>();

            // Looks up the control manager by the category's plugin id and this entry's page id,
            // then takes its first data grid. Category must be set and the page must contain a
            // grid, or this throws.
            SControlManager scm = SmartUtil.FindScm(Category.PluginId, PageId);
            SDataGrid sDataGrid = scm.SControls.OfType<SDataGrid>().First();

            SPreferenceEntries.Add(GenerateOrderByEntry(sDataGrid, 1));

            return SPreferenceEntries;
        }

        private SPreferenceEntry GenerateOrderByEntry(SDataGrid sDataGrid, int position)
        {
            // The entry is required, because IsOptional keeps its default of false.
            string key = SmartUtil.GenerateSControlPreferenceKey(sDataGrid, "OrderBy");
            SPreferenceEntry entry = new SEditTextPreferenceEntry()
            {
                Title = "Sortierung (ORDER BY)",
                Position = position,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(key, sDataGrid.OrderBy),
                Key = key,
                PageId = sDataGrid.Scm.PageId,
            };
            return entry;
        }
    }
}
