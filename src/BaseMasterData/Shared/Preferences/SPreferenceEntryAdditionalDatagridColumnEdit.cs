/*
 * Builds editable preference categories for the extra columns of a page's data grid, one category
 * per column that is marked as editable in preferences, ordered by grid index. Each category gets
 * entries for visibility, index, width and format, plus a short-label switch when both long and
 * short language keys exist. Each entry's key is built from the column, the grid and a property
 * name. Its default is the value already stored for the current page, falling back to the column's
 * own setting. This entry's Category must be set, because its plugin and module ids select the
 * grid.
 */
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceEntryAdditionalDatagridColumnEdit : SPreferenceEntry
    {
        public SPreferenceEntryAdditionalDatagridColumnEdit() : base()
        {
            Title = "DataGridColumns ";
        }


        /// <summary>
        /// Resolves the plugin by the category's plugin id, then the control manager for that
        /// plugin, module and this entry's page, then the first data grid on it. A missing manager
        /// or grid makes this throw instead of returning an empty list.
        /// </summary>
        public List<SPreferenceCategory> GenerateCategrories()
        {
            List<SPreferenceCategory> categories = new List<SPreferenceCategory>();

            SmartPluginConfig plugin = SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.Id == Category.PluginId);
            SControlManager scm = plugin?.Scms.Find(x => x.PluginConfig.Id == plugin.Id && x.ModuleId == Category.ModuleId && x.PageId == PageId);
            SDataGrid sDatagrid = scm.SControls.OfType<SDataGrid>().First();
            List<AdditionalDatagridColumn> additionalDatagridColumns = sDatagrid.AdditionalDatagridColumns.Where(y => y.IsEditableInPreferences).ToList();

            // Category positions start at 1 and follow DataGridIndex order. Columns with grid
            // indexes 4 and 2 become positions 1 and 2, with index 2 first.
            int position = 1;
            foreach (AdditionalDatagridColumn adgc in additionalDatagridColumns.OrderBy(x => x.DataGridIndex))
            {
                SPreferenceCategory sPreferenceCategory = new SPreferenceCategory()
                {
                    Title = SmartUtil.Translate(adgc.DataGridName),
                    Position = position++,
                };

                // Sub-entry positions restart at 1 in each category: visibility 1, index 2, width
                // 3, format 4, and short label 5 when that entry is added.
                int subEntryPosition = 1;
                sPreferenceCategory.AddSubEntry(GenerateIsVisibleEntry(adgc, sDatagrid, subEntryPosition++));
                sPreferenceCategory.AddSubEntry(GenerateDataGridIndexEntry(adgc, sDatagrid, subEntryPosition++));
                sPreferenceCategory.AddSubEntry(GenerateDataGridWidthEntry(adgc, sDatagrid, subEntryPosition++));
                sPreferenceCategory.AddSubEntry(GenerateDataGridFormatEntry(adgc, sDatagrid, subEntryPosition++));
                if (HasShortAndLongLabel(adgc))
                {
                    sPreferenceCategory.AddSubEntry(GenerateUseShortLabelEntry(adgc, sDatagrid, subEntryPosition++));
                }

                categories.Add(sPreferenceCategory);
            }

            return categories;
        }

        /// <summary>
        /// A required numeric entry for the column's place in the grid that accepts whole numbers
        /// only. Its default is the stored page value, or else the column's current index as text.
        /// </summary>
        private SPreferenceEntry GenerateDataGridIndexEntry(AdditionalDatagridColumn adgc, SDataGrid sdataGrid, int position)
        {
            string key = SmartUtil.GenerateAdditionalDataGridColumnPreferenceKey(adgc, sdataGrid, "DataGridIndex");
            SEditTextNumericPreferenceEntry sEditTextNumericPreferenceEntry = new SEditTextNumericPreferenceEntry()
            {
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(key, adgc.DataGridIndex.ToString()),
                IsOptional = false,
                FloatAllowed = false,
            };
            sEditTextNumericPreferenceEntry.Title = "Spaltenindex";
            sEditTextNumericPreferenceEntry.Position = position;
            sEditTextNumericPreferenceEntry.Key = key;
            sEditTextNumericPreferenceEntry.PageId = sdataGrid.Scm.PageId;
            return sEditTextNumericPreferenceEntry;
        }
        /// <summary>
        /// A required whole-number entry for the column width, defaulting to the stored value or
        /// else to the width of the column's DataGridSpace.
        /// </summary>
        private SPreferenceEntry GenerateDataGridWidthEntry(AdditionalDatagridColumn adgc, SDataGrid sdataGrid, int position)
        {
            string key = SmartUtil.GenerateAdditionalDataGridColumnPreferenceKey(adgc, sdataGrid, "DataGridWidth");
            SEditTextNumericPreferenceEntry sEditTextNumericPreferenceEntry = new SEditTextNumericPreferenceEntry()
            {
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(key, adgc.DataGridSpace.Width.ToString()),
                IsOptional = false,
                FloatAllowed = false,
            };
            sEditTextNumericPreferenceEntry.Title = "Spaltenbreite";
            sEditTextNumericPreferenceEntry.Position = position;
            sEditTextNumericPreferenceEntry.Key = key;
            sEditTextNumericPreferenceEntry.PageId = sdataGrid.Scm.PageId;
            return sEditTextNumericPreferenceEntry;
        }
        /// <summary>
        /// A checkbox for showing the column, defaulting to the stored page value or else to the
        /// column's IsVisible flag.
        /// </summary>
        private SCheckBoxPreferenceEntry GenerateIsVisibleEntry(AdditionalDatagridColumn adgc, SDataGrid sdataGrid, int position)
        {
            string key = SmartUtil.GenerateAdditionalDataGridColumnPreferenceKey(adgc, sdataGrid, "IsVisible");
            SCheckBoxPreferenceEntry sCheckBoxPreferenceEntry = new SCheckBoxPreferenceEntry()
            {
                Title = "Sichtbarkeit",
                Position = position,
                Key = key,
                PageId = sdataGrid.Scm.PageId,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(key, adgc.IsVisible),
            };
            return sCheckBoxPreferenceEntry;
        }
        /// <summary>
        /// An optional text entry for the column's display format, defaulting to the stored value
        /// or else to the column's DataGridFormat.
        /// </summary>
        private SPreferenceEntry GenerateDataGridFormatEntry(AdditionalDatagridColumn adgc, SDataGrid sdataGrid, int position)
        {
            string key = SmartUtil.GenerateAdditionalDataGridColumnPreferenceKey(adgc, sdataGrid, "DataGridFormat");
            SEditTextPreferenceEntry sEditTextPreferenceEntry = new SEditTextPreferenceEntry()
            {
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(key, adgc.DataGridFormat),
                IsOptional = true,
            };
            sEditTextPreferenceEntry.Title = "Spaltenformat";
            sEditTextPreferenceEntry.Position = position;
            sEditTextPreferenceEntry.Key = key;
            sEditTextPreferenceEntry.PageId = sdataGrid.Scm.PageId;
            return sEditTextPreferenceEntry;
        }
        /// <summary>
        /// True only when DataGridName is a 'lang:' reference and both the base key and the base
        /// key plus 'Short' exist in the fallback language. For example, 'lang:qtyShort' strips to
        /// 'qty', so 'qty' and 'qtyShort' are checked, and 'lang:qty' checks the same pair.
        /// </summary>
        private bool HasShortAndLongLabel(AdditionalDatagridColumn adgc)
        {
            if (!adgc.DataGridName.StartsWith("lang:"))
                return false;
            string langKey = adgc.DataGridName.Substring("lang:".Length);
            if (langKey.EndsWith("Short"))
                langKey = langKey.Substring(0, langKey.Length - "Short".Length);
            return DataAccess.IsLanguageKeyExists(langKey, SmartUtil.ProjectConfig.FallbackLanguageCode) && DataAccess.IsLanguageKeyExists(langKey + "Short", SmartUtil.ProjectConfig.FallbackLanguageCode);
        }
        /// <summary>
        /// A checkbox whose default, when no value is stored, is true if the column's name already
        /// ends in 'Short'.
        /// </summary>
        private SCheckBoxPreferenceEntry GenerateUseShortLabelEntry(AdditionalDatagridColumn adgc, SDataGrid sdataGrid, int position)
        {
            string key = SmartUtil.GenerateAdditionalDataGridColumnPreferenceKey(adgc, sdataGrid, "UseShortLabel");
            SCheckBoxPreferenceEntry sCheckBoxPreferenceEntry = new SCheckBoxPreferenceEntry()
            {
                Title = "Kurzbezeichnung verwenden",
                Position = position,
                Key = key,
                PageId = sdataGrid.Scm.PageId,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(key, adgc.DataGridName.EndsWith("Short")),
            };
            return sCheckBoxPreferenceEntry;
        }
    }
}
