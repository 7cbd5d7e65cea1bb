/*
 * Holds application-wide static state shared by the screens: storage paths, device and user
 * identity, the active project and plugin configuration, and many "current" entity slots that
 * screens fill in and ResetAllCurrentAttributes clears. It also offers helpers: a time-window
 * guard against repeated clicks, plugin lookups by id or module name, translation of "lang:" keys
 * through DataAccess with a fallback-language chain, and focus navigation that picks which
 * SControl of CurrentScm to fill or tab to next by TabIndex and fill state. The plugin and
 * translation helpers dereference ProjectConfig, so it must be assigned before they run. Most
 * navigation helpers return null while CurrentScm is unset, but SelectLastSControlToFill needs it
 * set. Assigning CurrentUser also hands the user to SmartUtilWsSOAP when it has a WsId.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using Plugin.DeviceOrientation.Abstractions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        #region platform independent methods

        public static bool UseSDCard;
        public static SmartProjectConfig ProjectConfig;
        public static bool UseCleanUpEmptyCaptures;
        public static bool UseCleanUpEmptyItems;
        public static string AppIdentifier;
        public static bool UseInvariantCultureForReplacingInternally;
        /// <summary>
        /// Picks the culture for internal string replacement: InvariantCulture when
        /// UseInvariantCultureForReplacingInternally is set, otherwise the thread's current
        /// culture, read anew on every access.
        /// </summary>
        public static CultureInfo InternalReplacingCulture
        {
            get
            {
                return UseInvariantCultureForReplacingInternally
                    ? CultureInfo.InvariantCulture
                    : CultureInfo.CurrentCulture;
            }
        }

        public static string DeviceId;
        public static string DeviceNo;
        public static string UserName;

        public static string RootDir { get; private set; }
        public static string AppRootDir { get; private set; }
        public static string RootDataDir { get; private set; }
        public static string RootUpdateDir { get; private set; }
        public static string CorePluginDir { get; private set; }
        public static string CoreDatabasesDir { get; private set; }
        public static string CoreLogFilesDir { get; private set; }
        public static string CoreConfigPath { get; private set; }
        public static string CoreCachePath { get; private set; }
        public static string CoreCacheImagesPath { get; private set; }
        public static string MasterDataPluginDir { get; private set; }
        public static string CoreLogFilePath { get; set; }
        public static string CoreLogcatLogFilePath { get; private set; }
        public static string ExternalStoragePublicRootPath { get; set; }
        public static string ExternalSdCardPath { get; set; }
        public static string CoreLicensePath { get; private set; }
        /// <summary>
        /// Derived from CurrentScm, so it is null whenever no SControlManager is current.
        /// </summary>
        public static int? CurrentModuleId
        {
            get
            {
                return CurrentScm?.ModuleId;
            }
        }
        public static SControlManager CurrentScm { get; set; }
        public static BaseCsProduct CurrentProduct { get; set; }

        /// <summary>
        /// The outer dictionaries are concurrent, but the inner Dictionary values are plain
        /// collections and are not synchronized themselves.
        /// </summary>
        private static ConcurrentDictionary<string, Dictionary<string, MemberInfo>> classMemberInfoDict =
            new ConcurrentDictionary<string, Dictionary<string, MemberInfo>>();
        private static ConcurrentDictionary<string, Dictionary<string, PropertyInfo>> propertyDictionaries =
            new ConcurrentDictionary<string, Dictionary<string, PropertyInfo>>();
        private static ConcurrentDictionary<string, Dictionary<string, FieldInfo>> fieldDictionaries =
            new ConcurrentDictionary<string, Dictionary<string, FieldInfo>>();
        private static ConcurrentDictionary<EDataTable, MappingTable> mappingTableDictionary =
            new ConcurrentDictionary<EDataTable, MappingTable>();

        public static List<Type> AllDataTables;
        public static List<Type> AllUsedDataTables;

        [Obsolete("Use SPreferenceEntryDecoderParameter")]
        public static bool ConvertFromUpcAToEan13;
        [Obsolete("Use SPreferenceEntryDecoderParameter")]
        public static bool ConvertFromUpcEToEan13;
        [Obsolete("Use SPreferenceEntryDecoderParameter")]
        public static bool ConvertFromEan8ToEan13;

        public static SmartPluginConfig CurrentPluginConfig;
        public static ISmartForm CurrentSmartForm;
        public static SControl CurrentSControl;
        public static ZebraPrinterEntry CurrentZebraPrinter;

        public static CsAttachment CurrentAttachment;
        public static CsBookingTransaction CurrentBookingTransaction;
        public static SDataClassCapture CurrentCapture;
        public static SDataClassCapture CurrentCapture2;
        public static CsClient CurrentClient;
        public static CsComment CurrentComment;
        public static CsContainerType CurrentContainerType;
        public static CsCustomer CurrentCustomer;
        public static CsCustomerBalance CurrentCustomerBalance;
        public static CsCustomerStorageLocation CurrentCustomerStorageLocation;
        public static CsCustomItem CurrentCustomItem;
        public static CsUser CurrentEditUser;
        public static CsEnum CurrentEnum;
        public static CsFreightCarrier CurrentFreightCarrier;
        public static CsInventoryInstance CurrentInventoryInstance;
        public static SDataClassItem CurrentItem;
        public static SDataClassItem CurrentItem2;
        public static SDataClassImage CurrentItemImage;
        public static CsInventorySection CurrentInventorySection;
        public static CsMeasurement CurrentMeasurement;
        public static SDataClassOrder CurrentOrder;
        public static SDataClassOrder CurrentOrder2;
        /// <summary>
        /// Unlike the other order slots, this list is not cleared by ResetAllCurrentAttributes.
        /// </summary>
        public static List<SDataClassOrder> CurrentOrders;
        public static SDataClassOrderItem CurrentOrderItem;
        public static SDataClassOrderItem CurrentOrderItem2;
        public static CsParcel CurrentParcel;
        public static CsPrint CurrentPrint;
        public static CsPrinter CurrentPrinter;
        public static CsProductVariant CurrentProductVariant;
        public static CsSender CurrentSender;
        public static CsShipment CurrentShipment;
        public static CsSign CurrentSign;
        public static CsStorage CurrentStorage;
        public static CsStorageItem CurrentStorageItem;
        public static CsStorageLocation CurrentStorageLocation;
        public static CsStore CurrentStore;

        /// <summary>
        /// DoubleClick-Schutz
        /// </summary>
        [Obsolete]
        public static bool DoubleClicked()
        {
            // When the stored time lies in the future, for example after the device clock was set
            // back, it is reset to DateTime's default. The difference then becomes huge, so the
            // click counts as a first click. A true result does not move lastClickTime, so the 750
            // ms window runs from the last accepted click. With clicks at 0, 500 and 800 ms, the
            // second returns true and the third returns false.
            lock (lastClickTimeLock)
            {
                if (lastClickTime > DateTime.Now)
                {
                    lastClickTime = new DateTime();
                }

                if ((DateTime.Now - lastClickTime).TotalMilliseconds < 750)
                {
                    return true;
                }
                else
                {
                    lastClickTime = DateTime.Now;
                    return false;
                }
            }
        }

        /// <summary>
        /// DoubleClick-Schutz mit Object (empfohlen)
        /// </summary>
        public static bool DoubleClicked(object clickedObject)
        {
            // Same window as the parameterless overload, but only a repeat on the same object
            // (reference equality through ==) within 750 ms returns true. A click on a different
            // object always returns false and starts a new window for that object.
            lock (lastClickTimeLock)
            {
                if (lastClickTime > DateTime.Now)
                {
                    lastClickTime = new DateTime();
                }

                if (clickedObject == lastClickedObject)
                {
                    if ((DateTime.Now - lastClickTime).TotalMilliseconds < 750)
                    {
                        return true;
                    }
                }
                
                lastClickTime = DateTime.Now;
                lastClickedObject = clickedObject;
                return false;
            }
        }

        public const float OuterColumnLeftMargin = 10;
        public const float OuterColumnRightMargin = 15;
        public const float ColumnDividerLeftRightMargin = 8;
        public const float ColumnTopBottomMargin = 2.5f;
        /// <summary>
        /// Shared with lastClickedObject by both DoubleClicked overloads and ResetLastClickTime,
        /// always read and written under lastClickTimeLock.
        /// </summary>
        private static DateTime lastClickTime;
        private static object lastClickedObject;

        /// <summary>
        /// Clears the click state so that the next DoubleClicked call returns false whatever the
        /// timing.
        /// </summary>
        public static void ResetLastClickTime()
        {
            lock (lastClickTimeLock)
            {
                lastClickTime = new DateTime();
                lastClickedObject = null;
            }
        }

        /// <summary>
        /// Returns null when no plugin config has the id.
        /// </summary>
        public static SmartPluginConfig GetPluginById(int id)
        {
            return ProjectConfig.PluginConfigs.FirstOrDefault(x => x.Id == id);
        }

        public static string GetPluginShortName(int id)
        {
            return GetPluginById(id).GetPluginShortName();
        }

        public static bool IsPluginActive(string moduleName)
        {
            // Matches ModuleName ignoring case, so "Inventory" and "inventory" both count.
            return ProjectConfig.PluginConfigs.Exists(x => x.ModuleName.Equals(moduleName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// This method supports parameter 'name' with multiple "keywords" (separated by space) and translates
        /// each keyword individualy by calling 'subroutine' method TranslatePart().
        /// </summary>
        /// <param name="name"></param>
        /// <param name="useLogCulture"></param>
        /// <returns></returns>
        public static string Translate(this string name, bool useLogCulture = false)
        {
            // Null and empty input both yield "" instead of throwing.
            if (string.IsNullOrEmpty(name))
                return "";

            // Splits on single spaces. Consecutive spaces give empty parts, which TranslatePart
            // turns into "", so Join restores the original spacing. For example, "lang:Save
            // lang:Order" performs two lookups and joins the results with one space.
            string[] strParts = name.Split(' ');
            for (int i = 0; i < strParts.Length; i++)
            {
                strParts[i] = TranslatePart(strParts[i], useLogCulture);
            }
            return string.Join(" ", strParts);
        }

        /// <summary>
        /// This is a "subroutine" method and is only called for each "keyword" by the main method Translate().
        /// </summary>
        /// <param name="name"></param>
        /// <param name="useLogCulture"></param>
        /// <returns></returns>
        public static string TranslatePart(string name, bool useLogCulture = false)
        {
            if (string.IsNullOrEmpty(name)) return "";

            // Text without the "lang:" prefix is passed through. Only the literal two-character
            // escape sequences \r\n, which the verbatim string matches, become real newlines.
            if (!name.StartsWith("lang:"))
                return name.Replace(@"\r\n", Environment.NewLine);

            // Strips the five-character "lang:" prefix so that only the key is looked up.
            name = name.Remove(0, 5);
            var cultureInfo = useLogCulture ? LogCulture : CurrentCulture;

            // Lookup chain: first call with false for the chosen culture, then for the fallback
            // language, then the same two with true. Each step runs only while the result is still
            // empty, and the fallback steps are skipped when the chosen culture already is the
            // fallback.
            string result = DataAccess.GetLanguageValue(false, name, cultureInfo.Name);

            if (string.IsNullOrEmpty(result) && !cultureInfo.Name.Equals(ProjectConfig.FallbackLanguageCode))
            {
                result = DataAccess.GetLanguageValue(false, name, ProjectConfig.FallbackLanguageCode, true);
            }
                

            if (string.IsNullOrEmpty(result))
            {
                result = DataAccess.GetLanguageValue(true, name, cultureInfo.Name);
            }
                

            if (string.IsNullOrEmpty(result) && !cultureInfo.Name.Equals(ProjectConfig.FallbackLanguageCode))
            {
                result = DataAccess.GetLanguageValue(true, name, ProjectConfig.FallbackLanguageCode, true);
            }
                
            // When every lookup fails, the bare key without its prefix is shown, so "lang:Save"
            // becomes "Save".
            if (string.IsNullOrEmpty(result))
            {
                result = name;
            }
                

            return result.Replace(@"\r\n", Environment.NewLine);
        }

        /// <summary>
        /// Clears the navigation and entity slots. CurrentClient, CurrentCustomerBalance,
        /// CurrentEditUser, CurrentItemImage, CurrentOrders, CurrentZebraPrinter, CurrentSmartForm
        /// and CurrentUser keep their values.
        /// </summary>
        public static void ResetAllCurrentAttributes()
        {
            CurrentScm = null;
            CurrentPluginConfig = null;
            CurrentSControl = null;
            CurrentAttachment = null;
            CurrentBookingTransaction = null;
            CurrentCapture = null;
            CurrentCapture2 = null;
            CurrentComment = null;
            CurrentContainerType = null;
            CurrentCustomer = null;
            CurrentCustomerStorageLocation = null;
            CurrentCustomItem = null;
            CurrentEnum = null;
            CurrentFreightCarrier = null;
            CurrentInventoryInstance = null;
            CurrentInventorySection = null;
            CurrentItem = null;
            CurrentItem2 = null;
            CurrentMeasurement = null;
            CurrentOrder = null;
            CurrentOrder2 = null;
            CurrentOrderItem = null;
            CurrentOrderItem2 = null;
            CurrentParcel = null;
            CurrentPrint = null;
            CurrentPrinter = null;
            CurrentProduct = null;
            CurrentProductVariant = null;
            CurrentSender = null;
            CurrentShipment = null;
            CurrentSign = null;
            CurrentStorage = null;
            CurrentStorageItem = null;
            CurrentStorageLocation = null;
            CurrentStore = null;
        }

        /// <summary>
        /// Sucht das nächste bedienbare SControl auf der aktuellen Seite des CurrentScm. Ohne erfüllte Vorbedingungen,
        /// setzt auf SControl mit kleinstem TabIndex.
        /// </summary>
        /// <returns></returns>
        public static SControlIO SelectFirstSControlToFill()
        {
            if (CurrentScm == null)
                return null;

            // Candidates are the focusable input controls, in ascending TabIndex order. Each later
            // step filters this ordered list, so ties are resolved by list order.
            var lstFocusable = CurrentScm.SControls.OfType<SControlIO>().Where(x => x.IsCurrentlyFocusable()).OrderBy(x => x.TabIndex).ToList();

            if (lstFocusable.Count == 0)
                return null;

            // A control marked IsFirstControl wins outright, whatever its fill state.
            var first = lstFocusable.FirstOrDefault(x => x.IsFirstControl);
            if (first != null)
                return first;

            // First preference: an empty control, or one not filled yet that allows focus when
            // filled, excluding optional controls unless FocusIfOptional. For example, with a
            // required filled control at tab 1 and an empty optional control without
            // FocusIfOptional at tab 2, neither qualifies, and the next steps relax the rules.
            var firstToFill = lstFocusable.Where(x =>
                ((!x.IsFilledOnce && x.FocusIfFilled) || x.CurrentInput.Equals("")) && (!x.IsOptional || x.FocusIfOptional)
            ).ToList();
            if (firstToFill.Any())
                return firstToFill.First();

            // Second preference drops the empty-input rule and keeps any control not filled yet,
            // still respecting the optional rule.
            firstToFill = lstFocusable.Where(x =>
                !x.IsFilledOnce && (!x.IsOptional || x.FocusIfOptional)
            ).ToList();
            if (firstToFill.Any())
                return firstToFill.First();

            // Third preference ignores optionality. After that, the lowest-TabIndex focusable
            // control is used, because the list was shown above to be non-empty.
            firstToFill = lstFocusable.Where(x =>
                !x.IsFilledOnce
            ).ToList();
            if (firstToFill.Any())
                return firstToFill.First();

            return lstFocusable.Any() ? lstFocusable.First() : null;
        }

        /// <summary>
        /// Sucht das letzte bedienbare SControl auf der aktuellen Seite des CurrentScm, mit größtem TabIndex.
        /// </summary>
        /// <returns></returns>
        public static SControlIO SelectLastSControlToFill()
        {
            // Returns null when no input control is focusable.
            var result = CurrentScm.SControls.OfType<SControlIO>().Where(x => x.IsCurrentlyFocusable()).OrderByDescending(x => x.TabIndex).FirstOrDefault();
            return result;
        }

        /// <summary>
        /// Sucht das nächste bedienbare SControl auf der aktuellen Seite des CurrentScm.
        /// </summary>
        /// <param name="currentSControl">Aktuelles SControl</param>
        /// <returns></returns>
        public static SControlIO SelectNextSControlToFill(SControlIO currentSControl)
        {
            if (CurrentScm == null)
                return null;

            // With no current control, it starts from the beginning, as on first entry to the
            // page.
            if (currentSControl == null)
                return SelectFirstSControlToFill();

            int currentTabIndex = currentSControl.TabIndex;

            // Only controls with a strictly higher TabIndex are considered, so controls sharing
            // the current TabIndex are skipped. There is no wrap-around: null is returned past the
            // last match, unlike SelectNextControlToTab.
            var nextControl = CurrentScm.SControls.OfType<SControlIO>().Where(x =>
                x.IsCurrentlyFocusable() &&
                !x.IsDeactivated &&
                x.TabIndex > currentTabIndex &&
                (!x.IsOptional || x.FocusIfOptional) &&
                (x.FocusIfFilled || x.CurrentInput.Equals("")) &&
                (!x.IsFilledOnce || x.CurrentInput.Equals(""))
            ).OrderBy(x => x.TabIndex).FirstOrDefault();

            return nextControl;
        }

        /// <summary>
        /// Sucht das vorherige Tabbare SControl auf der aktuellen Seite des CurrentScm.
        /// </summary>
        /// <param name="currentSControl">Aktuelles SControl</param>
        /// <returns></returns>
        public static SControl SelectPreviousControlToTab(SControl currentSControl)
        {
            if (CurrentScm == null)
                return null;

            if (currentSControl == null)
                return SelectFirstControlToTab();

            int currentTabIndex = currentSControl.TabIndex;
            // Considers every tabbable SControl, not just input controls, sorted ascending so that
            // LastOrDefault below finds the nearest lower TabIndex.
            var controls = CurrentScm.SControls.Where(x => x.IsCurrentlyTabbable()).OrderBy(x => x.TabIndex).ToList();
            if (!controls.Any()) return null;

            // Wraps around: from the lowest TabIndex, it falls back to the control with the
            // highest one.
            SControl lastSControl = controls.LastOrDefault(x => x.TabIndex < currentTabIndex) ?? controls.Last();

            return lastSControl;
        }

        /// <summary>
        /// Sucht das erste bedienbare SControl auf der aktuellen Seite des CurrentScm.
        /// </summary>
        /// <returns></returns>
        public static SControl SelectFirstControlToTab()
        {
            if (CurrentScm == null)
                return null;

            var controls = CurrentScm.SControls.Where(x => x.IsCurrentlyTabbable()).OrderBy(x => x.TabIndex).ToList();
            if (!controls.Any())
                return null;

            // An IsFirstControl entry takes priority over the lowest TabIndex.
            var first = controls.Find(x => x.IsFirstControl);
            return first ?? controls.FirstOrDefault();
        }

        public static SControl SelectNextControlToTab(SControl currentSControl)
        {
            if (CurrentScm == null)
                return null;

            if (currentSControl == null)
                return SelectFirstControlToTab();

            int currentTabIndex = currentSControl.TabIndex;

            var lstTabbable = CurrentScm.SControls.Where(x => x.IsCurrentlyTabbable()).OrderBy(x => x.TabIndex).ToList();
            // Strictly greater TabIndex. Past the end, it wraps to the lowest tabbable control,
            // and it returns null only when nothing is tabbable.
            var nextControl = lstTabbable.FirstOrDefault(x => x.TabIndex > currentTabIndex);
            return nextControl ?? lstTabbable.FirstOrDefault();
        }

        public static void LoadItemByCurrentOrderItemId()
        {
            // Looks up an existing item row for CurrentOrderItem in the plugin's item table by a
            // filter string built from its Id. CurrentPluginConfig and CurrentOrderItem must both
            // be set.
            SDataClass item = DataAccess.Get(CurrentPluginConfig.ItemTableType, "orderItemId = " + CurrentOrderItem.Id);
            if (item != null)
            {
                CurrentItem = (SDataClassItem)item;
            }
            else
            {
                // With no stored item, it builds one from the order item and CurrentProduct
                // instead. Either way, CurrentItem is replaced.
                CurrentItem = SmartUtilWs.ConvertFromOrderItemToItem(CurrentPluginConfig.ItemTableType, CurrentOrderItem, CurrentProduct);
            }
        }
        #endregion

        public static bool UseNewPreferences;

        #region set CurrentUser

        

        private static CsUser currentUser;

        /// <summary>
        /// Setting the value stores it first, so the getter returns the new user even when the
        /// remaining steps are skipped.
        /// </summary>
        public static CsUser CurrentUser
        {
            get
            {
                return currentUser;
            }
            set
            {
                currentUser = value;

                // Users without a WsId, including null, are kept locally and are not sent on to
                // SmartUtilWsSOAP.
                if (string.IsNullOrEmpty(currentUser?.WsId))
                {
                    return;
                }

                // In client mode, the user's ClientId is overwritten with the current client's
                // WsId. int.Parse throws when that WsId is not an integer.
                if (currentUser != null && ProjectConfig.UseClient && CurrentClient != null)
                {
                    currentUser.ClientId = int.Parse(CurrentClient.WsId);
                }
                
                SmartUtilWsSOAP.SetCurrentLoginUser(currentUser);
            }
        }
        
        #endregion
    }
}
