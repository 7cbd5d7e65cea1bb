/*
 * Holds the configuration of one page of SControls: its identity, the table and filters behind its
 * data grid, layout and action-bar flags, intervals for the background checks, and the ids of
 * action lists tied to page events. Most fields carry BaseConfig attributes that give their
 * category and which GUI rebuild a change triggers. The manager owns the SControls list and keeps
 * each control's Scm back-reference in step on add and remove. UpdateSControlReferences scans that
 * list to cache shortcuts to the data grid and to certain controls, matching storage and user-id
 * controls by column name against the MappingTable derived from PageTable. Runtime-only state is
 * kept out of serialization, and replacing ListItems raises PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.PopupMenu;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses
{
    /// <summary>
    /// Binary serialization skips the fields marked NonSerialized, and field initializers are not
    /// rerun on binary deserialization, so such fields come back at their default values.
    /// </summary>
    [Serializable]
    public class SControlManager : INotifyPropertyChanged
    {
        [BaseConfig(EBaseConfigAttributeCategory.Identity,
            EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeView)]
        [Description("Die ID der Seite")]
        public int PageId;
        [BaseConfig(EBaseConfigAttributeCategory.Identity,
            EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeView)]
        public string PageTitle = "";
        [BaseConfig(EBaseConfigAttributeCategory.Identity,
            EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeView)]
        public string PageSubTitle = "";
        [BaseConfig(EBaseConfigAttributeCategory.Identity,
            EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeView)]
        [Description("Dieser Name dient nur der Anzeige in BaseConfig!")]
        public string InternalPageTitle = "";
        [BaseConfig(EBaseConfigAttributeCategory.General,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyAttributeList)]
        public List<SActionList> PageActionLists = new List<SActionList>();
        [BaseConfig(EBaseConfigAttributeCategory.General,
            EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public List<SPopupMenuEntry> PopupMenuEntries = new List<SPopupMenuEntry>();
        /// <summary>
        /// Nullable, so a page can leave the module unset.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public int? ModuleId;
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool FilterModuleId = true;
        /// <summary>
        /// Enum that selects the page's table; PageTableType and MappingTable are both resolved
        /// from it. With JsonIgnoreSerializationIfDefault, it is left out of the JSON while it
        /// holds its default value.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid,
            EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public EDataTable PageTable;
        /// <summary>
        /// Cache for PageTableType. It is rebuilt whenever its type name no longer matches the
        /// current PageTable text.
        /// </summary>
        [NonSerialized] private Type _pageTableType;
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        [JsonIgnoreSerializationIfDefault]
        public List<StaticFilter> StaticFilters = new List<StaticFilter>();
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        [JsonIgnoreSerializationIfDefault]
        public string CustomStaticFilter = "";
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool DontFilterIfAllFiltersEmpty;
        /// <summary>
        /// Nullable, with a default of 1 rather than null.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public double? QuantityDefault = 1;
        [BaseConfig(EBaseConfigAttributeCategory.MasterData, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool UseCsProducts = true;
        [BaseConfig(EBaseConfigAttributeCategory.JumpLogic, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        [JsonIgnoreSerializationIfDefault]
        public List<ScanRedirect> ScanRedirects = new List<ScanRedirect>();
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool UseScrollView = true;
        [BaseConfig(EBaseConfigAttributeCategory.Layout,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? PageStyleId;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public string BackgroundImage = "";
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowBackButtonInActionBar = true;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowTeamviewerButtonInActionBar;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowBluetoothConnectedButtonInActionBar;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowConnectionStatusCircleInActionBar;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowSelectLanguageIconInActionBar;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public SMargin SControlContentBoxMargin = new SMargin();
        /// <summary>
        /// Starts as SMargin(3), while the content box margin above uses the parameterless SMargin.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public SMargin SControlCaptureBoxPadding = new SMargin(3);
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EHorizontalAlignment SControlCaptureBoxHorizontalAlignment = EHorizontalAlignment.Stretch;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EVerticalAlignment SControlCaptureBoxVerticalAlignment = EVerticalAlignment.Stretch;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EScreenOrientation ScreenOrientation;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowCaptureBoxVisibilityToggleButton;
        public bool SelectFirstControlWhenStartingPage = true;
        public bool IgnoreBackKey;
        public bool LoadDataSourcesWhenResumingPage;
        public bool FillDataWhenResumingPage = true;
        public bool ForceLoadDataSourceIfIsFilledOnceWhenResumingPage;
        public bool RestoreIsCheckedStatesInDataGridWhenResumingPage = true;
        public bool SelectFirstControlWhenResumingPage = true;
        public bool LoadSControlPreferencesByProductManagement;
        public bool ToggleSerialNoBatchByCurrentProduct;
        /// <summary>
        /// The connected and docked checks each have a check interval and a thread interval, with
        /// defaults of 3000/30000 and 1000/2000. DelayedActionListTime is paired with
        /// DelayedActionListId below.
        /// </summary>
        public int CheckWsConnectedThreadInterval = 3000;
        public int WsConnectedThreadInterval = 30000;
        public bool RunWsConnectedThreadOnFirstTime = true;
        public int CheckDockedThreadInterval = 1000;
        public int DockedThreadInterval = 2000;
        public int DelayedActionListTime = 600000;
        public bool RunDockedThreadOnFirstTime = true;
        public bool ReselectLastPositionInDataGridOnResume = true;
        /// <summary>
        /// Each of these nullable ids names the action list for one page or module event, and null
        /// leaves that event without one. BaseConfig shows them read-only.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? BeforeStartingModuleActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? StartingModuleActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? BeforeStartingPageActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? StartingPageActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? BeforeResumingPageActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? ResumingPageActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? EsModeActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? OnBackActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? ChangingOrientationActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? IsWsConnectedActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? IsNotWsConnectedActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? WsConnectedThreadedActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? IsDockedActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? IsNotDockedActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? DockedThreadedActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds,
            EBaseConfigAttributeVisibility.ReadOnly,
            EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? DelayedActionListId;
        public bool BlockGoodBeepOnWsConnectedThread;
        /// <summary>
        /// XML and JSON ignore it, but it has no NonSerialized mark, so binary serialization still
        /// includes it.
        /// </summary>
        [XmlIgnore] [JsonIgnore] public SmartPluginConfig PluginConfig;
        /// <summary>
        /// Hidden in BaseConfig. The constructor fills it with an empty list, and the public setter
        /// lets a serializer or caller replace it, which bypasses the Scm bookkeeping in
        /// AddSControl.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
        public List<SControl> SControls { get; set; }
        /// <summary>
        /// Backing store for ListItems; all three serializers exclude it.
        /// </summary>
        [NonSerialized] [XmlIgnore] [JsonIgnore] private ObservableCollection<SDataClass> listItems = new ObservableCollection<SDataClass>();
        [XmlIgnore]
        [JsonIgnore]
        public ObservableCollection<SDataClass> ListItems
        {
            get => listItems;
            // Replaces the collection and then notifies unless the current smart form is leaving.
            // With no current form, the null-conditional yields null, and null != true holds, so
            // the notification is still raised; a form with IsLeaving true suppresses it.
            set
            {
                listItems = value;
                if (SmartUtil.CurrentSmartForm?.IsLeaving != true)
                    NotifyPropertyChanged();
            }
        }
        /// <summary>
        /// Filled by UpdateSControlReferences. Unlike the shortcuts below, its setter is public.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public SmartClasses.LeafClasses.SDataGrid DataGridSControl { get; set; }
        /// <summary>
        /// Each of these shortcuts is set only by UpdateSControlReferences and stays null when no
        /// matching control is found.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Barcode BarcodeSControl { get; private set; }
        [XmlIgnore]
        [JsonIgnore]
        public ArticleText ArticleTextSControl { get; private set; }
        [XmlIgnore]
        [JsonIgnore]
        public Quantity QuantitySControl { get; private set; }
        [XmlIgnore]
        [JsonIgnore]
        public SControlIO StorageSControl { get; private set; }
        [XmlIgnore]
        [JsonIgnore]
        public SControlIO StorageSectionSControl { get; private set; }
        [XmlIgnore]
        [JsonIgnore]
        public SControlIO StorageBinSControl { get; private set; }
        [XmlIgnore]
        [JsonIgnore]
        public SControlIO UserIdSControl { get; private set; }
        [XmlIgnore]
        [JsonIgnore]
        public StorageMethodTargetQuantity StorageMethodTargetQuantitySControl { get; private set; }
        /// <summary>
        /// Runtime-only; excluded from every serializer.
        /// </summary>
        [NonSerialized] [XmlIgnore] [JsonIgnore] public int MaxListItems;
        /// <summary>
        /// Runtime link to another manager; excluded from every serializer, so it is lost on save
        /// and load.
        /// </summary>
        [NonSerialized] [XmlIgnore] [JsonIgnore] public SControlManager PreviousSControlManager;
        [XmlIgnore]
        [JsonIgnore]
        public Type PageTableType
        {
            get
            {
                // If PageTable changes, for example to a member whose name differs from the cached
                // type's Name, the mismatch forces a fresh lookup. If the resolved type's name
                // never equals the enum text, the lookup runs on every get.
                if (_pageTableType == null || !_pageTableType.Name.Equals(PageTable.ToString()))
                    _pageTableType = SmartUtil.GetTableTypeByEnum(PageTable);
                return _pageTableType;
            }
        }
        [BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
        public bool IsExpanded = true;
        [XmlIgnore]
        [JsonIgnore]
        [NonSerialized]
        public Action ESMode;
        [XmlIgnore]
        [JsonIgnore]
        [NonSerialized]
        private MappingTable _mappingTable;
        /// <summary>
        /// The mapping is fetched on first access and then kept. A later change to PageTable does
        /// not refresh it, unlike PageTableType.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public MappingTable MappingTable => _mappingTable ?? (_mappingTable = SmartUtil.GetMappingTable(PageTable));

        /// <summary>
        /// Gives SControls a list at once, so AddSControl and UpdateSControlReferences do not meet
        /// null on a new manager.
        /// </summary>
        public SControlManager()
        {
            SControls = new List<SControl>();
        }

        /// <summary>
        /// A control already in the list, checked by Contains and so by Equals, is skipped.
        /// Otherwise its Scm is pointed at this manager before it is appended. Any link to a
        /// previous manager is simply overwritten, not removed from that manager's list.
        /// </summary>
        public void AddSControl(SControl sc)
        {
            if (SControls.Contains(sc))
                return;
            sc.Scm = this;
            SControls.Add(sc);
        }

        /// <summary>
        /// Each control goes through AddSControl, so duplicates within the list, or ones already
        /// present, are added once. A null list throws when the foreach starts.
        /// </summary>
        public void AddSControls(List<SControl> scs) { foreach (var sc in scs) AddSControl(sc); }

        /// <summary>
        /// Returns quietly when the list is null or the control is absent, so Scm is cleared only
        /// for a control this manager really held.
        /// </summary>
        public void RemoveSControl(SControl sc)
        {
            if (SControls == null || !SControls.Contains(sc))
                return;
            SControls.Remove(sc);
            sc.Scm = null;
        }

        /// <summary>
        /// Call this after the SControls list changes, because the shortcuts are not updated by
        /// AddSControl or RemoveSControl. The first match of each kind wins. Buttons and data grids
        /// are removed from the candidates first, so a subclass of either can never fill the typed
        /// shortcuts. The data grid itself is taken from the full list.
        /// </summary>
        public void UpdateSControlReferences()
        {
            var sControls = SControls.Where(x => x is not SButton && x is not SmartClasses.LeafClasses.SDataGrid).ToList();
            DataGridSControl = SControls.OfType<SmartClasses.LeafClasses.SDataGrid>().FirstOrDefault();

            BarcodeSControl = sControls.OfType<Barcode>().FirstOrDefault();
            ArticleTextSControl = sControls.OfType<ArticleText>().FirstOrDefault();
            QuantitySControl = sControls.OfType<Quantity>().FirstOrDefault();
            // The comparison ignores case, so a column "storage" matches a mapping value
            // "Storage". A null ColumnName gives null, which fails the == true test, so that
            // control is skipped. Reading MappingTable here triggers its lazy load.
            StorageSControl = sControls.OfType<SControlIO>().FirstOrDefault(x => x.ColumnName?.Equals(MappingTable.Storage, StringComparison.OrdinalIgnoreCase) == true);
            StorageSectionSControl = sControls.OfType<SControlIO>().FirstOrDefault(x => x.ColumnName?.Equals(MappingTable.StorageSection, StringComparison.OrdinalIgnoreCase) == true);
            StorageBinSControl = sControls.OfType<SControlIO>().FirstOrDefault(x => x.ColumnName?.Equals(MappingTable.StorageBin, StringComparison.OrdinalIgnoreCase) == true);
            UserIdSControl = sControls.OfType<SControlIO>().FirstOrDefault(x => x.ColumnName?.Equals(MappingTable.UserId, StringComparison.OrdinalIgnoreCase) == true);
            StorageMethodTargetQuantitySControl = sControls.OfType<StorageMethodTargetQuantity>().FirstOrDefault();
        }

        /// <summary>
        /// Goes through the ListItems setter, so the leaving-form rule applies. The old collection
        /// is not cleared, so anything still holding it keeps the old items.
        /// </summary>
        public void ResetListItems() { ListItems = new ObservableCollection<SDataClass>(); }

        /// <summary>
        /// The field: target places NonSerialized on the compiler-generated delegate field, so
        /// subscribers are not carried into binary serialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the caller's name, so a call from the ListItems setter reports
        /// "ListItems" without passing it.
        /// </summary>
        protected virtual void NotifyPropertyChanged
            ([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
