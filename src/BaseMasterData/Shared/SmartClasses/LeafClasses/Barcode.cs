/*
 * Configures a barcode input used to look up articles. It sets which code kinds may be entered and
 * which columns are searched, adds where, order and group clauses, and holds options for a
 * selection dialog when several products match. It also holds action lists for the found and
 * not-found results. Validation only records the current input in LastValidatedBarcode.
 */
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Xamarin.Essentials;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class Barcode : SControlAlphanumeric
    {
        public EBarcodeCatsEnterable BarcodeCatsEnterable = EBarcodeCatsEnterable.GtinAndArticleNo;
        public bool SearchGtinAndArticleNo = true;
        public bool ReplaceBarcodeWithUniqueProductIdentifierAfterSelection = true;
        /// <summary>
        /// Fields marked JsonIgnoreSerializationIfDefault are left out of JSON while they hold
        /// their default value.
        /// </summary>
        [JsonIgnoreSerializationIfDefault]
        public string CustomBarcodeCat;
        [JsonIgnoreSerializationIfDefault]
        public List<AdditionalDatagridColumn> CustomSelectArticleDialogDatagridColumns = new List<AdditionalDatagridColumn>();
        public bool SearchGtinAndArticleNoAndVendorArticleNo = false;
        public bool SearchGtinInProductVariants = false;
        [JsonIgnoreSerializationIfDefault]
        public string SearchArticleAdditionalWhere;
        [JsonIgnoreSerializationIfDefault]
        public string CustomSearchArticleWhere;
        [JsonIgnoreSerializationIfDefault]
        public string SearchArticleOrderBy;
        [JsonIgnoreSerializationIfDefault]
        public string SearchArticleGroupBy;
        public bool CheckMasterdataModeInValidation = true;
        public bool ShowArticleNotFoundError = true;
        public bool SearchCaseInsensitive = false;
        public bool ShowSelectArticleDialogIfMultipleProductsFound = false;
        public bool ShowColorNoColumnInSelectArticleDialog = false;
        public bool ShowColorTextColumnInSelectArticleDialog = false;
        public bool ShowSizeColumnInSelectArticleDialog = false;
        public bool ShowQuantityUnitColumnInSelectArticleDialog = false;
        public bool AllowScanInSelectArticleDialog = false;
        public bool ToggleSerialNoBatch = false;
        public bool ClearArticleTextWhenBarcodeWasCleared = false;
        public bool CheckIfArticleIsBlocked = false;
        [JsonIgnoreSerializationIfDefault]
        public bool ProofCurrentProduct = false;
        [JsonIgnoreSerializationIfDefault]
        public List<SSelectedItemMirror> FoundArticleMirrors = new List<SSelectedItemMirror>();

        /// <summary>
        /// Both action list ids are read-only in the base configuration and are null when no list
        /// is set.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? ArticleWasFoundActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? ArticleWasNotFoundActionListId;

        /// <summary>
        /// These runtime callbacks are excluded from binary, XML and JSON serialization, so they
        /// must be assigned again after a configuration is loaded.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public Action ArticleWasFoundAction;
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public Action ArticleWasNotFoundAction;
        /// <summary>
        /// Kept out of XML and JSON but not marked NonSerialized, so unlike the actions it still
        /// takes part in binary serialization.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string LastConfirmedExtraPositionBarcode;
        [XmlIgnore]
        [JsonIgnore]
        public string LastValidatedBarcode;

        /// <summary>
        /// Only takes a snapshot of CurrentInput; no lookup or format check happens here.
        /// </summary>
        public override async Task ValidateLeafClass()
        {
            LastValidatedBarcode = CurrentInput;
        }
    }
}
