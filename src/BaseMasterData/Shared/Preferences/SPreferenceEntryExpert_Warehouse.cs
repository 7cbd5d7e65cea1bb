/*
 * Builds the list of internal preference entries for the warehouse module's expert area. Page ids
 * are stored per capture mode and per order-selection page. GetAllSPreferences always starts with
 * an article-text entry. It then adds control-edit entries for each product management that
 * WarehouseUtil reports as enabled, resolving that product management's capture mode to an edit
 * page id and an extra-position page id. Last come the grid and control entries for the order and
 * position selection pages, but only for those whose id is positive. Every produced entry shares
 * this entry's Category.
 */
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceEntryExpert_Warehouse : SPreferenceEntry, IComposedSPreferenceEntry
    {
        #region SCustomCategory

        /// <summary>
        /// Each capture mode (Simple, OrderItemSplitting, OrderItemPositions) has one edit page id
        /// and one extra-position page id. GetEditPageId and GetExtraPositionPageId pick between
        /// them, and 0 stands for no page.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Seitenverweise Erfassungsmodi")]
        public int SimplePageId = 0;
		[BaseConfig(EBaseConfigAttributeCategory.Custom, "Seitenverweise Erfassungsmodi")]
		public int ExtraPositionSimplePageId = 0;
		[BaseConfig(EBaseConfigAttributeCategory.Custom, "Seitenverweise Erfassungsmodi")]
        public int OrderItemSplittingPageId = 0;
		[BaseConfig(EBaseConfigAttributeCategory.Custom, "Seitenverweise Erfassungsmodi")]
		public int ExtraPositionOrderItemSplittingPageId = 0;
		[BaseConfig(EBaseConfigAttributeCategory.Custom, "Seitenverweise Erfassungsmodi")]
        public int OrderItemPositionsPageId = 0;
		[BaseConfig(EBaseConfigAttributeCategory.Custom, "Seitenverweise Erfassungsmodi")]
		public int ExtraPositionOrderItemPositionsPageId = 0;
		/// <summary>
		/// GetAllSPreferences adds the three grid and control entries for these two pages only when
		/// the id is above 0, so the default 0 leaves them out.
		/// </summary>
		[BaseConfig(EBaseConfigAttributeCategory.Custom, "Seitenverweise")]
        public int OrderSelectionPageId = 0;
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Seitenverweise")]
        public int OrderPositionSelectionPageId = 0;
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Seitenverweise")]
        public int ArticleFilterPageId;
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Seitenverweise")]
        public int ItemFotoPageId;

        /// <summary>
        /// The default column list holds two semicolon-separated names, and the default format
        /// string has two placeholders split by a CR LF break. Both values are handed unchanged to
        /// the article-text entry.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Artikeltext")]
        public string CsProductColumns = "Text1;Text2";
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Artikeltext")]
        public string FormatString = "{0}\r\n{1}";

        #endregion

        /// <summary>
        /// Title and Summary are fixed display texts for this expert group and are set on every
        /// construction.
        /// </summary>
        public SPreferenceEntryExpert_Warehouse()
        {
            Title = "Expertenbereich";
            Summary = "SELDANIX-Intern, nicht für den Administrator oder Nutzer bestimmt.";
        }

        /// <summary>
        /// Gruppe aller SPreferenceEntry befüllen
        /// </summary>
        public List<SPreferenceEntry> GetAllSPreferences()
        {
            // The article-text entry is always first, so the list is never empty, even when no
            // product management is enabled and both selection page ids are 0.
            List<SPreferenceEntry> returnList = new List<SPreferenceEntry>()
            {
                GetSPreferenceEntryArticleText()
            };

            // The local function captures returnList and appends exactly two entries per enabled
            // product management. The first is for the edit page and the second for the
            // extra-position page, both resolved from the same capture mode and both tagged with
            // the product management.
            void addProductManagement(EProductManagement productManagement)
            {
                if (WarehouseUtil.IsProductManagementEnabled(productManagement, Category.PluginId, Category.ModuleId))
                {
                    returnList.Add(GetSPreferenceEntrySControlsEdit(GetEditPageId(WarehouseUtil.GetCaptureMode(productManagement)), productManagement));
                    returnList.Add(GetSPreferenceEntrySControlsEdit(GetExtraPositionPageId(WarehouseUtil.GetCaptureMode(productManagement)), productManagement));
                }
            }

            // Entries appear in the order of WarehouseUtil.ProductManagement. For example, two
            // enabled kinds add four entries after the article text.
            foreach (var productManagement in WarehouseUtil.ProductManagement)
            {
                addProductManagement(productManagement);
            }

            // With OrderSelectionPageId = 5 and OrderPositionSelectionPageId = 0, three more
            // entries follow, in the order controls, additional column, data grid. The position
            // selection block adds nothing.
            if (OrderSelectionPageId > 0)
            {
                returnList.Add(GetSPreferenceEntrySControlsEdit(OrderSelectionPageId));
                returnList.Add(GetSPreferenceEntryAdditionalDatagridColumnEdit(OrderSelectionPageId));
                returnList.Add(GetSPreferenceEntrySDataGridEdit(OrderSelectionPageId));
            }

            if (OrderPositionSelectionPageId > 0)
            {
                returnList.Add(GetSPreferenceEntrySControlsEdit(OrderPositionSelectionPageId));
                returnList.Add(GetSPreferenceEntryAdditionalDatagridColumnEdit(OrderPositionSelectionPageId));
                returnList.Add(GetSPreferenceEntrySDataGridEdit(OrderPositionSelectionPageId));
            }

            return returnList;
        }

        public SPreferenceEntry GetSPreferenceEntryArticleText()
        {
            // The field values are copied when this is called, so later changes to FormatString or
            // CsProductColumns need a fresh call to show up.
            return new SPreferenceEntryArticleText()
            {
                Category = Category,
                FormatString = FormatString,
                CsProductColumns = CsProductColumns,
            };
        }

        /// <summary>
        /// The order selection pages call this without a product management, which leaves
        /// ProductManagement null.
        /// </summary>
        public SPreferenceEntry GetSPreferenceEntrySControlsEdit(int pageId, EProductManagement? productManagement = null)
        {
            return new SPreferenceEntrySControlsEdit()
            {
                PageId = pageId,
                Category = Category,
                ProductManagement = productManagement
            };
        }

        public SPreferenceEntry GetSPreferenceEntryAdditionalDatagridColumnEdit(int pageId, EProductManagement? productManagement = null)
        {
            return new SPreferenceEntryAdditionalDatagridColumnEdit()
            {
                PageId = pageId,
                Category = Category
            };
        }

        public SPreferenceEntry GetSPreferenceEntrySDataGridEdit(int pageId, EProductManagement? productManagement = null)
        {
            return new SPreferenceEntrySDataGridEdit()
            {
                PageId = pageId,
                Category = Category
            };
        }

        /// <summary>
        /// Disabled and None map to 0. A capture mode value not listed in the switch throws
        /// SwitchExpressionException, so a new enum member needs an arm here and in
        /// GetExtraPositionPageId.
        /// </summary>
        public int GetEditPageId(ECaptureMode captureMode)
        {
            return captureMode switch
            {
                ECaptureMode.OrderItemPositions => OrderItemPositionsPageId,
                ECaptureMode.OrderItemSplitting => OrderItemSplittingPageId,
                ECaptureMode.Simple => SimplePageId,
                ECaptureMode.Disabled => 0,
                ECaptureMode.None => 0,
            };
        }

        /// <summary>
        /// Uses the same mode-to-field mapping as GetEditPageId, but reads the extra-position page
        /// ids.
        /// </summary>
        public int GetExtraPositionPageId(ECaptureMode captureMode)
        {
            return captureMode switch
            {
                ECaptureMode.OrderItemPositions => ExtraPositionOrderItemPositionsPageId,
                ECaptureMode.OrderItemSplitting => ExtraPositionOrderItemSplittingPageId,
                ECaptureMode.Simple => ExtraPositionSimplePageId,
                ECaptureMode.Disabled => 0,
                ECaptureMode.None => 0,
            };
        }
    }
}
