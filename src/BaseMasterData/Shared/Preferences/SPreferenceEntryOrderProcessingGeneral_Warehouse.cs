/*
 * Holds the general order-processing settings of a warehouse module: parking, the order comment
 * dialog, multi-order processing and its order limit. GetAllSPreferences exposes them as four
 * preference entries. Each builder derives a key from a fixed name plus Category.PluginId and
 * Category.ModuleId, passes that key and the matching field to GetPrefValue, and stores the result
 * as DefaultValue. Because every builder reads Category's ids, Category has to be assigned before
 * GetAllSPreferences is called, or a NullReferenceException follows.
 */
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// Public fields carry the configured values; the BaseConfig group names pair
    /// MultiOrderProcessing with its limit.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryOrderProcessingGeneral_Warehouse : SPreferenceEntry, IComposedSPreferenceEntry
    {
        public SPreferenceEntryOrderProcessingGeneral_Warehouse()
        {
            Title = "Allgemein";
        }

		[Description("Legt fest, ob die Auftragsbearbeitung unterbrochen und zu einem späteren Zeitpunkt fortgesetzt werden darf.")]
		[BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Custom, "Parken")]
		public EOrderParking OrderParking;

		[Description("Legt fest an, ob beim Betreten eines Auftrags der zugehörige Auftragskommentar als Dialog erscheint.")]
		[BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Custom, "Auftragskommentar")]
		public bool ShowOrderComment;

		[Description("Ermöglicht die gleichzeitige Bearbeitung mehrerer Aufträge. Bei deaktivierter Funktion kann nur ein Auftrag auf dem Gerät bearbeitet werden.")]
		[BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Custom, "Multi-Auftragsbearbeitung")]
		public bool MultiOrderProcessing;

		/// <summary>
		/// Shares the "Multi-Auftragsbearbeitung" group with MultiOrderProcessing. Its int value
		/// reaches GetPrefValue only in string form, through the numeric builder.
		/// </summary>
		[Description("Legt die maximale Anzahl der Aufträge fest, die gleichzeitig bearbeitet werden können.")]
		[BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Custom, "Multi-Auftragsbearbeitung")]
		public int MultiOrderProcessingMaxOrders;

		/// <summary>
		/// The entries appear in the order built: parking, comment, multi-order switch, then its
		/// maximum.
		/// </summary>
		public List<SPreferenceEntry> GetAllSPreferences()
        {
            return new List<SPreferenceEntry>()
            {
                GetSPreferenceEntryOrderParking(),
				GetSPreferenceEntryShowOrderComment(),
				GetSPreferenceEntryMultiOrderProcessing(),
				GetSPreferenceEntryMultiOrderProcessingMaxOrders(),
			};
        }

		public SPreferenceEntry GetSPreferenceEntryOrderParking()
		{
			// The key is computed from the fixed name "orderParking" together with the Category
			// ids.
			string key = SmartUtil.GeneratePrefEntryKeyForZalraRix("orderParking", Category.PluginId, Category.ModuleId);
			// Three labels are offered for EOrderParking. DefaultValue is the ToString of what
			// GetPrefValue returns for the enum field, so it is stored as text.
			return new SListPreferenceEntry()
			{
				Category = this.Category,
				Title = "Parken von Aufträgen",
				Summary = "Legt fest, ob die Auftragsbearbeitung unterbrochen und zu einem späteren Zeitpunkt fortgesetzt werden darf.",
				Key = key,
				EnumType = typeof(EOrderParking),
				CustomEntriesValues = new List<string>()
				{
					"Ja",
					"Nein",
					"Nur mit Kommentar"
				},
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, OrderParking).ToString()
			};
		}

		public SPreferenceEntry GetSPreferenceEntryShowOrderComment()
        {
			string key = SmartUtil.GeneratePrefEntryKeyForZalraRix("showOrderComment", Category.PluginId, Category.ModuleId);
			return new SCheckBoxPreferenceEntry()
            {
                Category = this.Category,
                Title = "Auftragskommentar anzeigen",
                Summary = "Legt fest an, ob beim Betreten eines Auftrags der zugehörige Auftragskommentar als Dialog erscheint.",
                Key = key,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, ShowOrderComment)
            };
        }

        public SPreferenceEntry GetSPreferenceEntryMultiOrderProcessing()
        {
			string key = SmartUtil.GeneratePrefEntryKeyForZalraRix("multiOrderProcessing", Category.PluginId, Category.ModuleId);
			return new SCheckBoxPreferenceEntry()
			{
				Category = this.Category,
				Title = "Multi-Auftragsbearbeitung",
				Summary = "Ermöglicht die gleichzeitige Bearbeitung mehrerer Aufträge. Bei deaktivierter Funktion kann nur ein Auftrag auf dem Gerät bearbeitet werden.",
				Key = key,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, MultiOrderProcessing)
			};
		}

		public SPreferenceEntry GetSPreferenceEntryMultiOrderProcessingMaxOrders()
		{
			string key = SmartUtil.GeneratePrefEntryKeyForZalraRix("multiOrderProcessingMaxOrders", Category.PluginId, Category.ModuleId);
			// Unlike the other builders, the field is turned into a string before GetPrefValue is
			// called. For example, 5 is passed as "5", and the numeric entry's default is whatever
			// GetPrefValue returns for that text.
			return new SEditTextNumericPreferenceEntry()
            {
                Category = this.Category,
				Title = "maximale Anzahl Aufträge",
				Summary = "Legt die maximale Anzahl der Aufträge fest, die gleichzeitig bearbeitet werden können.",
				Key = key,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, MultiOrderProcessingMaxOrders.ToString())
			};
		}
	}
}
