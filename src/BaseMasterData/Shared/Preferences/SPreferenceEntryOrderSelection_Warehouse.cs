/*
 * Holds the defaults for the order-selection page's filters and turns each one into a checkbox or
 * list preference entry. GetAllSPreferences calls one getter per setting and returns the entries
 * in a fixed order. Each getter follows one pattern. It builds a key from a camel-case name plus
 * Category.PluginId and Category.ModuleId. It passes that key and the matching field to
 * SmartUtil.CurrentSmartForm.GetPrefValue and uses the result as DefaultValue. The fields
 * therefore only feed the lookup. The key names are what tie an entry to its stored value, so
 * renaming one separates it from values already saved.
 */
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceEntryOrderSelection_Warehouse : SPreferenceEntry, IComposedSPreferenceEntry
    {
        /// <summary>
        /// Starts false; backs the visibility checkbox for the order number filter.
        /// </summary>
        [Description("Legt die Sichtbarkeit des Filters Auftragsnummer fest.")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Filter Auftragsnummer", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool OrderNoFilterIsVisible = false;

        /// <summary>
        /// Not initialised here, so it holds the enum's default value until configured; it is the
        /// only list-valued setting on this page.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Artikelfilter", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Gibt den Funktionsumfang des Artikelfilters an oder deaktiviert diesen.")]
        public EArticleFilter ArticleFilter;

        /// <summary>
        /// Backs the date filter checkbox whose title names the delivery date, although the key and
        /// field say creationDate.
        /// </summary>
        [Description("Legt die Sichtbarkeit des Filters Datum fest.")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Filter Datum", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool CreationDateFilterIsVisible = false;

        [Description("Legt die Sichtbarkeit des Filters Datum fest.")]
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Filter Bestelldatum", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool OrderDateFilterIsVisible = false;

        /// <summary>
        /// This field and the next three share the group label "nur geparkt" in their BaseConfig
        /// attribute. Together they set visibility, write lock, initial value and reset-on-reentry
        /// for the parked-only filter.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Filter \"nur geparkt\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ParkedFilterIsVisible = false;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Filter \"nur geparkt\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ParkedFilterIsLocked = false;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Filter \"nur geparkt\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ParkedFilterDefaultValue = false;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Filter \"nur geparkt\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ParkedFilterReset = false;

        /// <summary>
        /// The next four fields repeat the parked pattern for the filter showing only orders
        /// assigned to the current user.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Filter \"nur zugeordnet\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool UserFilterIsVisible = false;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Filter \"nur zugeordnet\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool UserFilterIsLocked = false;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Filter \"nur zugeordnet\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool UserFilterDefaultValue = false;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Filter \"nur zugeordnet\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool UserFilterReset = false;

        /// <summary>
        /// Shares the assigned-user group label, but its entry is appended last by
        /// GetAllSPreferences rather than placed beside the other user-filter entries.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Filter \"nur zugeordnet\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IncludeUnassignedOrders = false;

        /// <summary>
        /// The last four fields repeat the same visibility, lock, initial value and reset pattern
        /// for the filter hiding orders with a future delivery date.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Filter \"keine in Zukunft\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool FutureFilterIsVisible = false;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Filter \"keine in Zukunft\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool FutureFilterIsLocked = false;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Filter \"keine in Zukunft\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool FutureFilterDefaultValue = false;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Filter \"keine in Zukunft\"", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool FutureFilterReset = false;

        /// <summary>
        /// Title and Summary describe the composed entry itself, separate from the sub-entries the
        /// getters build.
        /// </summary>
        public SPreferenceEntryOrderSelection_Warehouse()
        {
            this.Title = "Auftragsauswahl";
            this.Summary = "diverse Filter";
        }

        /// <summary>
        /// List order decides the order the entries are returned in: order number, article filter,
        /// the two date filters, then the parked, user and future groups, with
        /// IncludeUnassignedOrders at the end. Every getter runs on each call, so each one reads
        /// Category and the current SmartForm again.
        /// </summary>
        public List<SPreferenceEntry> GetAllSPreferences()
        {
            return new List<SPreferenceEntry>()
            {
                this.GetSPreferenceEntryOrderNoFilerIsVisible(),
                this.GetSPreferenceEntryArticleFilter(),
                this.GetSPreferenceEntryCreationDateFilterIsVisible(),
                this.GetSPreferenceEntryOrderDateFilterIsVisible(),
                this.GetSPreferenceEntryParkedFilterIsVisible(),
                this.GetSPreferenceEntryParkedFilterIsLocked(),
                this.GetSPreferenceEntryParkedFilterDefaultValue(),
                this.GetSPreferenceEntryParkedFilterReset(),
                this.GetSPreferenceEntryUserFilterIsVisible(),
                this.GetSPreferenceEntryUserFilterIsLocked(),
                this.GetSPreferenceEntryUserFilterDefaultValue(),
                this.GetSPreferenceEntryUserFilterReset(),
                this.GetSPreferenceEntryFutureFilterIsVisible(),
                this.GetSPreferenceEntryFutureFilterIsLocked(),
                this.GetSPreferenceEntryFutureFilterDefaultValue(),
                this.GetSPreferenceEntryFutureFilterReset(),
                this.GetSPreferenceEntryIncludeUnassignedOrders()
            };
        }

        /// <summary>
        /// Key name "orderNoFilterIsVisible"; the bool lookup falls back on OrderNoFilterIsVisible.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryOrderNoFilerIsVisible()
        {
			string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("orderNoFilterIsVisible", this.Category.PluginId, this.Category.ModuleId);

			return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Sichtbarkeit Auftragsnummer",
                Summary = "Legt die Sichtbarkeit des Filters Auftragsnummer fest.",
                Key = preferenceKey,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(preferenceKey, this.OrderNoFilterIsVisible)
			};
        }

        /// <summary>
        /// Unlike the checkbox getters, this one reads the stored value as EArticleFilter and
        /// converts it with ToString, so DefaultValue is an enum member name rather than a bool.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryArticleFilter()
        {
			string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("articleFilter", this.Category.PluginId, this.Category.ModuleId);

			return new SListPreferenceEntry()
            {
                Category = this.Category,
                Title = "Artikelfilter",
                Summary = "Gibt den Funktionsumfang des Artikelfilters an oder deaktiviert diesen.",
                Key = preferenceKey,
                EnumType = typeof(EArticleFilter),
                CustomEntriesValues = new List<string> { "Einfacher Artikelfilter", "Multi-Artikelfilter", "Deaktiviert" },
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<EArticleFilter>(preferenceKey, this.ArticleFilter).ToString()
			};
        }

        /// <summary>
        /// Key name "creationDateFilterIsVisible"; the shown title says delivery date, so the key
        /// and field name are the only link to CreationDateFilterIsVisible.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryCreationDateFilterIsVisible()
        {
			string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("creationDateFilterIsVisible", this.Category.PluginId, this.Category.ModuleId);

			return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Sichtbarkeit Lieferdatum",
                Summary = "Legt die Sichtbarkeit des Filters Datum fest.",
                Key = preferenceKey,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(preferenceKey, this.CreationDateFilterIsVisible)
			};
        }

        /// <summary>
        /// Key name "orderDateFilterIsVisible"; it shares its Summary text with the creation-date
        /// entry, so only the title tells the two apart in the UI.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryOrderDateFilterIsVisible()
        {
			string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("orderDateFilterIsVisible", this.Category.PluginId, this.Category.ModuleId);

			return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Sichtbarkeit Bestelldatum",
                Summary = "Legt die Sichtbarkeit des Filters Datum fest.",
                Key = preferenceKey,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(preferenceKey, this.OrderDateFilterIsVisible)
			};
        }

        /// <summary>
        /// Key name "parkedFilterIsVisible"; the first of the four parked-group entries, which
        /// differ only in key, texts and backing field.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryParkedFilterIsVisible()
        {
			string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("parkedFilterIsVisible", this.Category.PluginId, this.Category.ModuleId);

			return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Sichtbarkeit \"nur geparkt\"",
                Summary = "Legt die Sichtbarkeit des Filters \"Zeige nur geparkte Aufträge\" fest.",
                Key = preferenceKey,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(preferenceKey, this.ParkedFilterIsVisible)
			};
        }

        /// <summary>
        /// Key name "parkedFilterIsLocked"; the checkbox stands for whether the parked-only filter
        /// is write-protected.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryParkedFilterIsLocked()
        {
			string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("parkedFilterIsLocked", this.Category.PluginId, this.Category.ModuleId);

			return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Schreibschutz \"nur geparkt\"",
                Summary = "Gibt an, ob der Filter \"Zeige nur geparkte Aufträge\" schreibgeschützt ist.",
                Key = preferenceKey,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(preferenceKey, this.ParkedFilterIsLocked)
			};
        }

        /// <summary>
        /// Key name "parkedFilterDefaultValue"; this is the initial state of the parked-only filter
        /// itself. It is separate from the entry's own DefaultValue property, which holds the
        /// looked-up preference.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryParkedFilterDefaultValue()
        {
			string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("parkedFilterDefaultValue", this.Category.PluginId, this.Category.ModuleId);

			return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Vorbelegung \"nur geparkt\"",
                Summary = "Legt den Standardwert des Filters \"Zeige nur geparkte Aufträge\" fest.",
                Key = preferenceKey,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(preferenceKey, this.ParkedFilterDefaultValue)
			};
        }

        /// <summary>
        /// Key name "parkedFilterReset"; the checkbox stands for whether the parked-only filter
        /// returns to its initial value when the page is entered again.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryParkedFilterReset()
        {
			string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("parkedFilterReset", this.Category.PluginId, this.Category.ModuleId);

			return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Zurücksetzen \"nur geparkt\"",
                Summary = "Legt fest, ob der Filter \"Zeige nur geparkte Aufträge\" bei Wiederbetreten der Seite zurückgesetzt wird.",
                Key = preferenceKey,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(preferenceKey, this.ParkedFilterReset)
			};
        }

        /// <summary>
        /// Key name "userFilterIsVisible"; the first of the assigned-user group entries, built the
        /// same way as the parked group.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryUserFilterIsVisible()
        {
			string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("userFilterIsVisible", this.Category.PluginId, this.Category.ModuleId);

			return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Sichtbarkeit \"nur zugeordneter Nutzer\"",
                Summary = "Legt die Sichtbarkeit des Filters \"Zeige nur mir zugewiesene Aufträge\" fest.",
                Key = preferenceKey,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(preferenceKey, this.UserFilterIsVisible)
			};
        }

        /// <summary>
        /// Key name "userFilterIsLocked"; falls back on UserFilterIsLocked.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryUserFilterIsLocked()
        {
        	string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("userFilterIsLocked", this.Category.PluginId, this.Category.ModuleId);

            return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Schreibschutz \"nur zugeordneter Nutzer\"",
                Summary = "Gibt an, ob der Filter \"Zeige nur mir zugewiesene Aufträge\" schreibgeschützt ist.",
                Key = preferenceKey,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(preferenceKey, this.UserFilterIsLocked)
			};
        }

        /// <summary>
        /// Key name "userFilterDefaultValue"; gives the initial state of the assigned-only filter,
        /// looked up with UserFilterDefaultValue as fallback.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryUserFilterDefaultValue()
        {
            string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("userFilterDefaultValue", this.Category.PluginId, this.Category.ModuleId);

            return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Vorbelegung \"nur zugeordneter Nutzer\"",
                Summary = "Legt den Standardwert des Filters \"Zeige nur mir zugewiesene Aufträge\" fest.",
                Key = preferenceKey,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(preferenceKey, this.UserFilterDefaultValue)
            };
        }

        /// <summary>
        /// Key name "userFilterReset"; controls whether the assigned-only filter is reset when the
        /// page is entered again.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryUserFilterReset()
        {
            string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("userFilterReset", this.Category.PluginId, this.Category.ModuleId);

            return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Zurücksetzen \"nur zugeordneter Nutzer\"",
                Summary = "Legt fest, ob der Filter \"Zeige nur mir zugewiesene Aufträge\" bei Wiederbetreten der Seite zurückgesetzt wird.",
                Key = preferenceKey,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(preferenceKey, this.UserFilterReset)
            };
        }

        /// <summary>
        /// Key name "includeUnassignedOrders"; the checkbox stands for whether the assigned-only
        /// filter also lets unassigned orders through.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryIncludeUnassignedOrders()
        {
            string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("includeUnassignedOrders", this.Category.PluginId, this.Category.ModuleId);

            return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Nicht zugeordnete Aufträge einbeziehen",
                Summary = "Legt fest, ob der Filter \"Zeige nur mir zugewiesene Aufträge\" nicht zugeordnete Aufträge mit einschließt.",
                Key = preferenceKey,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(preferenceKey, this.IncludeUnassignedOrders)
            };
        }

        /// <summary>
        /// Key name "futureFilterIsVisible"; the first of the four future-delivery group entries.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryFutureFilterIsVisible()
        {
			string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("futureFilterIsVisible", this.Category.PluginId, this.Category.ModuleId);

			return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Sichtbarkeit \"keine in Zukunft\"",
                Summary = "Legt die Sichtbarkeit des Filters \"keine Aufträge mit Liefertermin in Zukunft\" fest.",
                Key = preferenceKey,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(preferenceKey, this.FutureFilterIsVisible)
			};
        }

        /// <summary>
        /// Key name "futureFilterIsLocked"; falls back on FutureFilterIsLocked.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryFutureFilterIsLocked()
        {
			string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("futureFilterIsLocked", this.Category.PluginId, this.Category.ModuleId);

			return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Schreibschutz \"keine in Zukunft\"",
                Summary = "Gibt an, ob der Filter \"keine Aufträge mit Liefertermin in Zukunft\" schreibgeschützt ist.",
                Key = preferenceKey,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(preferenceKey, this.FutureFilterIsLocked)
			};
        }

        /// <summary>
        /// Key name "futureFilterDefaultValue"; gives the initial state of the future-delivery
        /// filter.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryFutureFilterDefaultValue()
        {
			string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("futureFilterDefaultValue", this.Category.PluginId, this.Category.ModuleId);

			return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Vorbelegung \"keine in Zukunft\"",
                Summary = "Legt den Standardwert des Filters \"keine Aufträge mit Liefertermin in Zukunft\" fest.",
                Key = preferenceKey,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(preferenceKey, this.FutureFilterDefaultValue)
			};
        }

        /// <summary>
        /// Key name "futureFilterReset"; the last getter in this group, controlling reset on page
        /// reentry.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntryFutureFilterReset()
        {
			string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("futureFilterReset", this.Category.PluginId, this.Category.ModuleId);

			return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Zurücksetzen \"keine in Zukunft\"",
                Summary = "Legt fest, ob der Filter \"keine Aufträge mit Liefertermin in Zukunft\" bei Wiederbetreten der Seite zurückgesetzt wird.",
                Key = preferenceKey,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<bool>(preferenceKey, this.FutureFilterReset)
			};
        }

        public List<SPreferenceEntry> GetSPreferenceEntries()
        {
            return null;
        }
    }
}
