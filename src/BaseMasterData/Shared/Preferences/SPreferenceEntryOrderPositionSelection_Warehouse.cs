/*
 * Describes the order-position selection settings of a warehouse module as public fields and turns
 * them into preference entries for a settings screen. GetAllSPreferences is the entry point and
 * calls three builders in turn. Two of them derive a storage key from a fixed name plus
 * Category.PluginId and Category.ModuleId, and set DefaultValue from what GetPrefValue returns for
 * that key and the matching field. The safeguard builder instead copies the DgSelect fields
 * directly. Category is read by every builder but not set in the constructor, so it must be
 * assigned before the builders run.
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
    /// Values live in public fields. The second BaseConfig argument groups them: the seven DgSelect
    /// fields share the "Safeguard Auswahl via Liste" group and all feed the single safeguard
    /// entry.
    /// </summary>
    [Serializable]
	public class SPreferenceEntryOrderPositionSelection_Warehouse : SPreferenceEntry, IComposedSPreferenceEntry
	{
		/// <summary>
		/// Summary is set to an empty string; Category is left for the caller to assign.
		/// </summary>
		public SPreferenceEntryOrderPositionSelection_Warehouse()
		{
			Title = "Positionsauswahl";
            Summary = "";
		}

		[DescriptionAttribute("Ermöglicht die Positionsauswahl durch doppeltes antippen der Zeile in der Liste.")]
		[BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Custom, "Positionsauswahl via Liste")]
		public bool AllowSelectOrderPositionViaDataGrid;

		[BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Auswahl via Liste")]
		[DescriptionAttribute("Zur Anzeige in den Einstellungen")]
		public string DisplayNameDgSelect = "Auswahl via Liste";

		[DescriptionAttribute("Gibt an, ob die Absicherung aktiviert ist oder nicht")]
		[BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Auswahl via Liste")]
		public bool EnabledDgSelect;

		[DescriptionAttribute("Gibt den Typ der Absicherung an.")]
		[BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Auswahl via Liste")]
		public ESafeguardType TypeDgSelect;

		[DescriptionAttribute("Überschrift für Messageboxen")]
		[BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Auswahl via Liste")]
		public string CaptionDgSelect;

		[DescriptionAttribute("Message für Messageboxen und Toast")]
		[BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Auswahl via Liste")]
		public string MessageDgSelect;

		/// <summary>
		/// Copied unchanged into the safeguard's VibrationDuration; per its description it only
		/// applies to the Vibrate type.
		/// </summary>
		[DescriptionAttribute("Dauer der Vibration in ms bei Typ Vibrate. Maximal 3000.")]
		[BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Auswahl via Liste")]
		public int VibrationDurationDgSelect;

		[DescriptionAttribute("Passwort bei Typ ShowAuthenticationDialog")]
		[BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Custom, "Safeguard Auswahl via Liste")]
		public string PasswordDgSelect;

		[DescriptionAttribute("Legt fest, wie wie eine Auftragsposition ausgewählt wird, wenn zu einem gescannten Artikel mehrere offene Auftragspositionen vorhanden sind.")]
		[BaseConfig.BaseConfig(EBaseConfigAttributeCategory.Custom, "Positionsauswahl via Scan")]
		public ESelectOrderPositionViaScanStrategy SelectOrderPositionViaScanStrategy;

		/// <summary>
		/// List order follows the build order: the data-grid checkbox, then its safeguard, then the
		/// scan strategy list. The safeguard is cast explicitly so it fits the list's element type.
		/// </summary>
		public List<SPreferenceEntry> GetAllSPreferences()
		{
			return new List<SPreferenceEntry>()
			{
				GetSPreferenceEntryAllowSelectOrderPositionViaDataGrid(),
				(SPreferenceEntry)GetSafeguardAllowSelectOrderPositionViaDataGrid(),
				GetSPreferenceEntrySelectOrderPositionViaScanStrategy(),
			};
		}


		public SPreferenceEntry GetSPreferenceEntryAllowSelectOrderPositionViaDataGrid()
		{
			// Reads Category's members, so a null Category throws a NullReferenceException here.
			// The key combines the fixed name with both ids of the current Category.
			string key = SmartUtil.GeneratePrefEntryKeyForZalraRix("allowSelectOrderPositionViaDataGrid", Category.PluginId, Category.ModuleId);

			return new SCheckBoxPreferenceEntry()
			{
				Category = this.Category,
				Title = "Positionsauswahl via Liste",
				Summary = "Ermöglicht die Positionsauswahl durch doppeltes antippen der Zeile in der Liste.",
				Key = key,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, AllowSelectOrderPositionViaDataGrid)
			};
		}


		/// <summary>
		/// Unlike the other builders, it computes no key and reads no stored value. The safeguard
		/// is identified by the fixed SafeguardId, its settings come straight from the DgSelect
		/// fields, and UseMessage2 is always false.
		/// </summary>
		public SPreferenceEntrySafeguard GetSafeguardAllowSelectOrderPositionViaDataGrid()
		{
			return new SPreferenceEntrySafeguard()
			{
				DisplayName = DisplayNameDgSelect,
				SafeguardId = "selectOrderPositionViaDataGrid",
				Enabled = EnabledDgSelect,
				Type = TypeDgSelect,
				Caption = CaptionDgSelect,
				Message = MessageDgSelect,
				UseMessage2 = false,
				VibrationDuration = VibrationDurationDgSelect,
				Password = PasswordDgSelect,
				Category = Category
			};
		}

		public SPreferenceEntry GetSPreferenceEntrySelectOrderPositionViaScanStrategy()
		{
			string key = SmartUtil.GeneratePrefEntryKeyForZalraRix("selectOrderPositionViaScanStrategy", Category.PluginId, Category.ModuleId);
			// DefaultValue is the ToString of whatever GetPrefValue returns for the enum field, so
			// it is held as text. The two labels in CustomEntriesValues are shown alongside
			// EnumType.
			return new SListPreferenceEntry()
			{
				Category = this.Category,
				Title = "Auswahlstrategie bei Scan",
				Summary = "Legt fest, wie wie eine Auftragsposition ausgewählt wird, wenn zu einem gescannten Artikel mehrere offene Auftragspositionen vorhanden sind.",
				Key = key,
				EnumType = typeof(ESelectOrderPositionViaScanStrategy),
				CustomEntriesValues = new List<string>()
				{
					"Automatische Auswahl gem. Listensortierung",
					"manuelle Auswahl durch Nutzer"
				},
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue(key, SelectOrderPositionViaScanStrategy).ToString()
			};
		}
	}
}
