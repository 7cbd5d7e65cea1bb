/*
 * Holds one plugin's settings: which data tables hold orders, order items, captures, items and
 * item images, plus identity strings, export rules, delete-menu texts and licence checks. Table
 * choices are stored as enum values and turned into CLR types on demand through cached properties,
 * so ResetTableTypes has to run after any of those enums changes, or the old types keep being
 * returned. The config also keeps a list of control managers and sets or clears each one's
 * PluginConfig back-reference as it joins or leaves. ProductId and GetLicenseId work out licence
 * data from ModuleName each time they are called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses
{
	/// <summary>
	/// Members marked both XmlIgnore and JsonIgnore are left out of XML and JSON data, so after
	/// loading they hold only what running code assigns to them.
	/// </summary>
	[Serializable]
	public class SmartPluginConfig
	{
		#region eine Version des ProjektConfigXmls

		#region Daten

		#region Tabellen-Attribute

		/// <summary>
		/// Each of the five EDataTable fields picks a table by enum value; the private Type field
		/// after it caches what the matching *TableType property resolves from it.
		/// </summary>
		[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public EDataTable OrderTable;

		/// <summary>
		/// NonSerialized keeps the resolved type out of binary serialization, so a copy restored
		/// that way resolves it again on first access.
		/// </summary>
		[NonSerialized] private Type _orderTableType;

		[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public EDataTable OrderItemTable;

		[NonSerialized] private Type _orderItemTableType;

		[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public EDataTable CaptureTable;

		[NonSerialized] private Type _captureTableType;

		[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public EDataTable ItemTable;

		[NonSerialized] private Type _itemTableType;

		[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public EDataTable ItemImageTable;

		[NonSerialized] private Type _itemImageTableType;


		#endregion

		#endregion

		#region Identität

		//Name wie Modul und Plugin bei uns heißen         
		[BaseConfig(EBaseConfigAttributeCategory.Identity, EBaseConfigAttributeVisibility.ReadOnly,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public string ModuleName = "";

		[BaseConfig(EBaseConfigAttributeCategory.Identity, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public string PluginLabel = "";

		[BaseConfig(EBaseConfigAttributeCategory.Identity, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public string PluginDataLabel = "";

		[BaseConfig(EBaseConfigAttributeCategory.Identity, EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeView)]
		public int Id;        
        
		/// <summary>
		/// Evaluated on every read: the first licence registry entry whose Id equals ModuleName
		/// supplies the value, and ?. yields null when no entry matches.
		/// </summary>
		[BaseConfig(EBaseConfigAttributeCategory.Identity, EBaseConfigAttributeVisibility.ReadOnly,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public string ProductId => SmartUtilLicense.AllLicenseRegistryEntries
			.FirstOrDefault(x => x.Id == ModuleName)?.ProductId;
		

		#endregion

		#region Importieren / Exportieren

		//alle Daten die beim Erstellen/Auslesen von Dateien zusammengenommen werden
		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public string ExportWhere;

		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public string ExportGroupBy;

		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public ExportFormat ExportFormat;

		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public string ExportCsvSeparator= ";";

		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public bool ExportSetCarriageReturnBeforeLineFeed;

		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public EExportCulture ExportCulture = EExportCulture.InvariantCulture;

		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public bool ExportPutStringsInQuotationMarks = true;

		/// <summary>
		/// Nullable, so "not set" (null) stays distinct from a length of 0.
		/// </summary>
		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public int? ExportPositionFillUpToLength;

		//Items
		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public List<string> ExportColumnsItems = new List<string>();

		/// <summary>
		/// Items and order items each have their own column list, header-row flag and header-text
		/// list, configured independently of each other.
		/// </summary>
		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public bool WriteExportColumnsHeadersItems = true;

		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public List<string> ExportColumnsHeadersItems = new List<string>();

		//Order
		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public List<string> ExportColumnsOrderItems = new List<string>();

		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public bool WriteExportColumnsHeadersOrderItems = true;

		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public List<string> ExportColumnsHeadersOrderItems = new List<string>();

		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public string CustomExportFileName;

		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public string CustomExportReplacingString;

		#endregion

		#region Main-Menu Einträge

		[BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public bool HasDataDeleteMenu = true;

		[BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public bool DataDeleteMenuDeleteAllOrdersWithOrderItems = true;

		[BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public string DataDeleteMenuLabel = "lang:menuDataDeleteArticles";
		
		[BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public string DataDeleteOrdersMenuLabel = "lang:menuDataDeleteOrdersAndCaptures";

		[BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public string DataDeleteMenuQuestionDelete = "lang:questionDeleteArticles";
		
		[BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public string DataDeleteOrdersMenuQuestionDelete = "lang:questionDeleteOrdersAndCaptures";

		[BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public string DataDeleteMenuInfoAllDeleted = "lang:infoAllArticlesDeleted";
		
		[BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public string DataDeleteOrdersMenuInfoAllDeleted = "lang:infoAllDataOrdersAndCapturesDeleted";

		[BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public bool DeleteAllOrderItemsAndOrderAfterSending = true;

		[BaseConfig(EBaseConfigAttributeCategory.MainMenu, EBaseConfigAttributeVisibility.Visible,
			EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public bool HasOrderDataDeleteMenu;

		#endregion

		#region Lizenzierung
		
		/// <summary>
		/// Unlike the settings above, the licence fields carry no BaseConfig attribute; the check
		/// interval defaults to 30 days and may be null.
		/// </summary>
		public bool IsLicenceMandatory = true;
		public bool CheckLicenceInInterval = true;
		public int? LicenceCheckIntervalDays = 30;

		#endregion
		
		#region Projektspezifische Config

		/// <summary>
		/// Not restored from XML or JSON, so it is null after loading until code assigns it.
		/// </summary>
		[XmlIgnore]
		[JsonIgnore]
		public string ModulePath;
		
		#endregion

		#endregion

		#region Attributions

		/// <summary>
		/// The first read resolves the type through SmartUtil.GetTableTypeByEnum and stores it;
		/// later reads return the stored type even if OrderTable has changed since. If the lookup
		/// returns null, nothing is stored and the lookup runs again on the next read.
		/// </summary>
		[XmlIgnore]
		[JsonIgnore]
		public Type OrderTableType => _orderTableType ?? (_orderTableType = SmartUtil.GetTableTypeByEnum(OrderTable));

		[XmlIgnore]
		[JsonIgnore]
		public Type OrderItemTableType =>
			_orderItemTableType ?? (_orderItemTableType = SmartUtil.GetTableTypeByEnum(OrderItemTable));

		[XmlIgnore]
		[JsonIgnore]
		public Type CaptureTableType =>
			_captureTableType ?? (_captureTableType = SmartUtil.GetTableTypeByEnum(CaptureTable));

		[XmlIgnore]
		[JsonIgnore]
		public Type ItemTableType => _itemTableType ?? (_itemTableType = SmartUtil.GetTableTypeByEnum(ItemTable));

		[XmlIgnore]
		[JsonIgnore]
		public Type ItemImageTableType =>
			_itemImageTableType ?? (_itemImageTableType = SmartUtil.GetTableTypeByEnum(ItemImageTable));


		/// <summary>
		/// Runtime back-reference to the owning project config; it is not persisted.
		/// </summary>
		[XmlIgnore]
		[JsonIgnore]
		public SmartProjectConfig ProjectConfig;

		#endregion

		/// <summary>
		/// AddScm and RemoveScm keep each manager's PluginConfig in step with membership in this
		/// list; adding to or removing from the list directly skips that.
		/// </summary>
		public List<SControlManager> Scms { get; }

		[BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
		public bool IsExpanded = true;

		public SmartPluginConfig()
		{
			// The list is created here so that AddScm can call Contains without a null check.
			this.Scms = new List<SControlManager>();
		}

		public void AddScm(SControlManager scm)
		{
			// Membership is tested with List.Contains, which uses Equals; a manager already
			// present is left as it is and its PluginConfig is not reassigned.
			if (Scms.Contains(scm))
				return;
			// The back-reference is set before the add; if the manager belonged to another config,
			// that config's list still holds it.
			scm.PluginConfig = this;
			Scms.Add(scm);
		}

		public void AddScms(List<SControlManager> scms)
		{
			// Every element goes through AddScm, so duplicates within the argument, or managers
			// already present, end up in the list once; a null argument throws at the foreach.
			foreach (var item in scms)
			{
				AddScm(item);
			}
		}

		public void RemoveScm(SControlManager scm)
		{
			if (Scms == null)
				return;
			if (!Scms.Contains(scm))
				return;
			// PluginConfig is cleared only for a manager that was actually in the list, so
			// removing a manager held by another config leaves its reference alone.
			Scms.Remove(scm);
			scm.PluginConfig = null;
		}

		//wenn geändert wurde
		public void ResetTableTypes()
		{
			// Clears all five caches at once; the next read of each *TableType property resolves
			// the type again from its current enum.
			_orderTableType = null;
			_orderItemTableType = null;
			_captureTableType = null;
			_itemTableType = null;
			_itemImageTableType = null;
		}

		//auch aus dem ClassName.cs lösbar:: z.b. de.seldanix.libraryinformation wäre es "libraryinformation"
		public string GetPluginShortName()
		{
			// Drops the first 12 characters, the length of the fixed prefix, without checking that
			// they match it. A 20-character ModuleName gives 8 characters, and a ModuleName
			// shorter than 12 characters throws ArgumentOutOfRangeException.
			return ModuleName.Remove(0, "de.seldanix.".Length);
		}

		public string GetLicenseId()
		{
			// Example: ModuleName "a.b" with an empty or missing activationCode preference returns
			// "a.b.test", and with any non-empty code returns "a.b". The base module's own name
			// always comes back unchanged, and because of the short-circuit the preference is not
			// read for it.
			if (ModuleName != "de.seldanix.basemasterdata"
			    && string.IsNullOrEmpty(
				    SmartUtil.CurrentSmartForm.GetPrefValue<string>("activationCode", "")))
				return ModuleName + ".test";
			return ModuleName;
		}
	}
}
