/*
 * Resolves the barcode just scanned to an order item and makes it the session's current order
 * item. If nothing matches, it can add an extra position built from the product master data or
 * from the raw barcode. Perform first searches the order item table with a WHERE clause built from
 * the barcode control's input, or from CustomWhere, limited to the current order or the user's
 * client. It then retries through the product's wsId, its article number and
 * ArticleNoVariantWhere. If all of these fail, the current page's extraPositionMode and
 * masterdataMode settings decide whether to throw, ask the user, or create an item. On success it
 * sets SmartUtil.CurrentOrderItem and brings CurrentOrder, CurrentCapture, CurrentProduct and the
 * serial/batch toggle into line with that item.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetCurrentOrderItemByBarcode : IBaseSAction
    {

        /// <summary>
        /// When false, an order item found by the search that is already marked processed raises an
        /// error instead of being selected; items created as extra positions skip this check.
        /// </summary>
        public bool SetIfOrderItemAlreadyProcessed;
        /// <summary>
        /// Extra condition, with placeholders replaced, that is ANDed to the barcode search and
        /// also to both product fallbacks, even when CustomWhere is set; it is also what allows the
        /// search to run with an empty barcode input.
        /// </summary>
        public string AdditionalWhere;
        /// <summary>
        /// When set, this replaces the whole first search clause, including the order or client
        /// restriction; the product fallbacks further down do not use it.
        /// </summary>
        public string CustomWhere;
        /// <summary>
        /// Enables a last lookup with ArticleNoVariantWhere, tried only when every other search
        /// failed and a current product is known; that query adds no order restriction and no sort
        /// order.
        /// </summary>
        public bool AllowArticleNoVariant;
        public string ArticleNoVariantWhere;
        /// <summary>
        /// After any confirmation, creates a bare item from the current order with the barcode as
        /// article number and GTIN, if no item could be built from the product.
        /// </summary>
        public bool GenerateNewOrderItemIfNull;
        /// <summary>
        /// Also sends a found item whose WsId is null through the extra-position rules, and asks
        /// the question again even when this barcode was the last one confirmed; such a found item
        /// is kept, not replaced.
        /// </summary>
        public bool RecheckExtraPositionMode;
        public string CustomQuestionReallyInsertExtraPosition;
        /// <summary>
        /// When false, the mode is forced to NeverAllow, so a barcode with no matching order item
        /// always ends in an exception.
        /// </summary>
        public bool UseExtraPositionMode = true;
        /// <summary>
        /// Lets the product fallback retry by the product's article number when the wsId query
        /// finds no order item.
        /// </summary>
        public bool SearchOrderItemByArticleNoIfEanNotFound = true;

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value?.Replace("'", "''");
        }

        public override bool Perform()
        {

            // The barcode control supplies the scanned input and remembers the last confirmed
            // extra-position barcode, so the action cannot run without it.
            if (SmartUtil.CurrentScm.BarcodeSControl == null)
            {
                throw new ZalraRixException("BarcodeSControl konnte nicht gefunden werden!");
            }

            // Cleared before any lookup, so an exception or a "No" answer later on leaves no item
            // from an earlier scan selected.
            SmartUtil.CurrentOrderItem = null;

            // The mapping table supplies the real column names (article number, GTIN, client,
            // target quantity) for the configured order item table.
            MappingTable mappingTable = SmartUtil.GetMappingTable(SmartUtil.CurrentPluginConfig.OrderItemTable);

            string currentInput = SmartUtil.CurrentScm.BarcodeSControl.CurrentInput;
            string sqlInput = EscapeSqlValue(currentInput);

            string where = "";

            if (!string.IsNullOrEmpty(CustomWhere))
            {
                where = SmartUtil.ReplacePlaceholdersWithValues(CustomWhere);
            }
            else
            {
                if (!string.IsNullOrEmpty(currentInput))
                {
                    // The column searched depends on which barcode category the control accepts.
                    // The default case matches either column, e.g. input 123 gives "(articleNoCol
                    // = '123' OR gtinCol = '123')".
                    switch (SmartUtil.CurrentScm.BarcodeSControl.BarcodeCatsEnterable)
                    {
                        case EBarcodeCatsEnterable.Custom:
                            where = SmartUtil.CurrentScm.BarcodeSControl.CustomBarcodeCat + " = '" + sqlInput + "'";
                            break;

                        case EBarcodeCatsEnterable.ArticleNo:
                            where = mappingTable.ArticleNo + " = '" + sqlInput + "'";
                            break;

                        case EBarcodeCatsEnterable.Gtin:
                            where = mappingTable.Gtin + " = '" + sqlInput + "'";
                            break;

                        case EBarcodeCatsEnterable.VendorArticleno:
                            where = mappingTable.VendorArticleNo + " = '" + sqlInput + "'";
                            break;

                        default:
                            where = "(" + mappingTable.ArticleNo + " = '" + sqlInput + "' OR " + mappingTable.Gtin + " = '" + sqlInput + "')";
                            break;
                    }
                }
                else
                {
                    // An empty scan is accepted only when AdditionalWhere can supply the whole
                    // condition by itself.
                    if (string.IsNullOrEmpty(AdditionalWhere))
                    {
                        throw new ZalraRixException("Leerer WHERE Parameter bei der Suche!");
                    }
                }

                // The search is limited to the current order. Without an order it is limited to
                // the user's client, but only when the project uses clients and the table has that
                // column. The where != "" checks keep the clause from starting with " AND ".
                if (SmartUtil.CurrentOrder != null)
                {
                    if (where != "")
                    {
                        where += " AND ";
                    }
                    where += "orderId = " + SmartUtil.CurrentOrder.Id;
                }
                else
                {
                    if (SmartUtil.ProjectConfig.UseClient && SmartUtil.HasProperty(SmartUtil.CurrentPluginConfig.OrderItemTableType, mappingTable.Client))
                    {
                        if (where != "")
                        {
                            where += " AND ";
                        }
                        where += mappingTable.Client + " = " + SmartUtil.CurrentUser.ClientId;
                    }
                }

                if (!string.IsNullOrEmpty(AdditionalWhere))
                {
                    if (where != "")
                    {
                        where += " AND ";
                    }

                    where += SmartUtil.ReplacePlaceholdersWithValues(AdditionalWhere);
                }
            }

            // Unprocessed rows (false sorts first) come before processed ones. When both quantity
            // columns exist, rows with more open quantity come next: target 10 with quantity 4 (6
            // open) ranks ahead of target 5 with quantity 4 (1 open).
            string order = "processed ASC";

            if (SmartUtil.HasProperty(SmartUtil.CurrentPluginConfig.OrderItemTableType, "quantity"))
            {
                if (SmartUtil.HasProperty(SmartUtil.CurrentPluginConfig.OrderItemTableType, mappingTable.TargetQuantity))
                {
                    order += ", " + mappingTable.TargetQuantity + "-quantity DESC";
                }
            }


            // The cast to a single order item shows one record comes back, the first by the sort
            // order above; null means no match.
            SDataClassOrderItem orderItem = (SDataClassOrderItem)DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderItemTableType, where, order, "*");


            if (orderItem == null)
            {
                // This fallback runs only for tables with a productWsId column, and only when a
                // product is already current or SearchCsProduct can find one from the barcode.
                if (SmartUtil.HasProperty(SmartUtil.CurrentPluginConfig.OrderItemTableType, "productWsId"))
                {
                    if (SmartUtil.CurrentProduct != null || SmartUtil.SearchCsProduct(SmartUtil.CurrentScm.BarcodeSControl).Result)
                    {
                        string additionalWhere = null;

                        // Rebuilds the order or client restriction, because the first clause also
                        // held the barcode condition and cannot be reused.
                        if (SmartUtil.CurrentOrder != null)
                        {
                            additionalWhere = "orderId = " + SmartUtil.CurrentOrder.Id;
                        }
                        else if (SmartUtil.ProjectConfig.UseClient && SmartUtil.HasProperty(SmartUtil.CurrentPluginConfig.OrderItemTableType, mappingTable.Client))
                        {
                            additionalWhere = mappingTable.Client + " = " + SmartUtil.CurrentUser.ClientId;
                        }

                        if (SmartUtil.CurrentProduct != null)
                        {
                            string productWhere = "productWsId = '" + SmartUtil.CurrentProduct.WsId + "'";

                            string wsIdWhere = productWhere;
                            if (!string.IsNullOrEmpty(additionalWhere))
                            {
                                wsIdWhere += " AND " + additionalWhere;
                            }

                            if (!string.IsNullOrEmpty(AdditionalWhere))
                            {
                                wsIdWhere += " AND " + SmartUtil.ReplacePlaceholdersWithValues(AdditionalWhere);
                            }

                            orderItem = (SDataClassOrderItem)DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderItemTableType, wsIdWhere, order, "*");

                            // The product's article number is used here rather than the raw input,
                            // so a scanned EAN can still reach an order item stored under its
                            // article number.
                            if (orderItem == null && SearchOrderItemByArticleNoIfEanNotFound)
                            {
                                wsIdWhere = mappingTable.ArticleNo + " = '" + SmartUtil.CurrentProduct.ArticleNo + "'";

                                if (!string.IsNullOrEmpty(additionalWhere))
                                {
                                    wsIdWhere += " AND " + additionalWhere;
                                }

                                if (!string.IsNullOrEmpty(AdditionalWhere))
                                {
                                    wsIdWhere += " AND " + SmartUtil.ReplacePlaceholdersWithValues(AdditionalWhere);
                                }

                                orderItem = (SDataClassOrderItem)DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderItemTableType, wsIdWhere, order, "*");
                            }
                        }
                    }
                }
            }

            if (orderItem != null)
            {
                // For a found item that carries a product wsId, the matching master record becomes
                // CurrentProduct. A record with that wsId whose ean or articleno equals the
                // scanned input is preferred; otherwise any record with that wsId is used.
                if (orderItem.HasProperty("ProductWsId"))
                {
                    string productWsId = orderItem.Get<string>("ProductWsId");

                    if (!string.IsNullOrEmpty(productWsId))
                    {
                        string sqlProductWsId = EscapeSqlValue(productWsId);
                        SDataClass scanProduct = DataAccess.Get(DataAccess.CsProductType, "wsId = '" + sqlProductWsId + "' AND (ean = '" + sqlInput + "' OR articleno = '" + sqlInput + "')") ?? DataAccess.Get(DataAccess.CsProductType, "wsId = '" + sqlProductWsId + "'");

                        if (scanProduct != null)
                        {
                            SmartUtil.CurrentProduct = (BaseCsProduct)scanProduct;
                        }
                    }
                }
            }

            if (orderItem == null && SmartUtil.CurrentProduct != null && AllowArticleNoVariant)
            {
                string newWhere = SmartUtil.ReplacePlaceholdersWithValues(ArticleNoVariantWhere);

                orderItem = (SDataClassOrderItem)DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderItemTableType, newWhere);
            }

            // Extra-position branch: no order item was found, or one was found without a WsId and
            // RecheckExtraPositionMode is set.
            if (orderItem == null || (RecheckExtraPositionMode && orderItem.WsId == null))
            {
                // True only when product master data is in use and the product is either already
                // current or found by CheckBarcodeSControl.
                bool searchCsProductSuccessful = SmartUtil.UseCsProducts() && (SmartUtil.CurrentProduct != null || SmartUtil.CheckBarcodeSControl().Result);

                // Both settings are read per current page, with Foundling and Ask as defaults.
                EMasterdataMode masterdataMode = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("masterdataMode", EMasterdataMode.Foundling);

                EExtraPositionMode extraPositionMode = UseExtraPositionMode ? SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("extraPositionMode", EExtraPositionMode.Ask) : EExtraPositionMode.NeverAllow;

                string confirmationMessage = null;

                switch (extraPositionMode)
                {
                    // AlwaysAllow adds the item without asking when the product is known or master
                    // data is unused. An unknown product prompts under Foundling, throws under
                    // Mandatory and is added silently under NotMandatory.
                    case EExtraPositionMode.AlwaysAllow:

                        if (SmartUtil.UseCsProducts() && !searchCsProductSuccessful)
                        {
                            if (masterdataMode == EMasterdataMode.Foundling)
                            {
                                confirmationMessage = "Der Artikel mit Barcode '" + currentInput + "' ist nicht Teil des Auftrags und nicht im Artikelstamm. Trotzdem hinzufügen?";
                            }
                            else if (masterdataMode == EMasterdataMode.Mandatory)
                            {
                                throw new ZalraRixException("Der Artikel mit Barcode '" + currentInput + "' ist nicht im Artikelstamm!");
                            }
                        }

                        break;

                    case EExtraPositionMode.Ask:

                        // With a known product, or when master data is unused, Ask mode shows the
                        // custom question or the translated text with the barcode as {0}.
                        // Otherwise masterdataMode picks the message or throws.
                        if (!SmartUtil.UseCsProducts() || searchCsProductSuccessful)
                        {
                            confirmationMessage = !string.IsNullOrEmpty(CustomQuestionReallyInsertExtraPosition) ? SmartUtil.ReplacePlaceholdersWithValues(CustomQuestionReallyInsertExtraPosition) : string.Format(SmartUtil.Translate("lang:questionReallyInsertExtraPosition"), currentInput);
                        }
                        else
                        {
                            switch (masterdataMode)
                            {
                                case EMasterdataMode.Foundling:
                                    confirmationMessage = "Der Artikel mit Barcode " + currentInput + " ist nicht Teil des Auftrags und nicht im Artikelstamm. Trotzdem hinzufügen?";
                                    break;
                                case EMasterdataMode.Mandatory:
                                    throw new ZalraRixException("Der Artikel mit Barcode '" + currentInput + "' ist nicht im Artikelstamm!");
                                case EMasterdataMode.NotMandatory:
                                    confirmationMessage = "Der Artikel mit Barcode '" + currentInput + "' ist nicht Teil des Auftrags. Trotzdem hinzufügen?";
                                    break;
                            }
                        }

                        break;

                    default:

                        // NeverAllow, and any other value, always throws; the message depends on
                        // whether the product is missing from the master data.
                        if (SmartUtil.UseCsProducts() && !searchCsProductSuccessful)
                        {
                            throw new ZalraRixException("Der Artikel mit Barcode '" + currentInput + "' ist nicht im Artikelstamm!");
                        }
                        else
                        {
                            throw new ZalraRixException(string.Format(SmartUtil.Translate("lang:errorNoOrderItemWithBarcode"), currentInput));
                        }
                }
                if (confirmationMessage != null)
                {
                    // The question is skipped when this barcode was the one confirmed last time,
                    // unless RecheckExtraPositionMode is set.
                    if (RecheckExtraPositionMode || SmartUtil.CurrentScm.BarcodeSControl.LastConfirmedExtraPositionBarcode != currentInput)
                    {
                        EMessageBoxResult result = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog(confirmationMessage, "lang:question")
                            .Result;

                        // Declining returns false with CurrentOrderItem still null, and sets
                        // BlockBadBeep on the action list.
                        if (result == EMessageBoxResult.No)
                        {
                            SActionList.BlockBadBeep = true;

                            return false;
                        }
                    }
                }

                // Builds an extra position from the master product. It copies the article number,
                // EAN, texts and units, sets target quantity 0, links the product wsId through
                // whichever column the table has, and attaches the current order if there is one.
                if (orderItem == null & searchCsProductSuccessful && SmartUtil.CurrentProduct != null)
                {
                    CsProduct product = (CsProduct)SmartUtil.CurrentProduct;
                    SDataClassOrderItem newOrderItem = (SDataClassOrderItem)SmartUtilWs.AssumeFromOrderItemWs(SmartUtil.CurrentProduct, SmartUtil.CurrentPluginConfig.OrderItemTableType);

                    if (product.ArticleNo != null)
                    {
                        newOrderItem.SetMapped("ArticleNo", product.ArticleNo);
                    }

                    if (product.Ean != null)
                    {
                        newOrderItem.SetMapped("Gtin", product.Ean);
                    }

                    if (product.Text1 != null)
                    {
                        newOrderItem.SetMapped("Text1", product.Text1);
                    }

                    if (product.Text2 != null)
                    {
                        newOrderItem.SetMapped("Text2", product.Text2);
                    }

                    if (product.QuantityUnit != null)
                    {
                        newOrderItem.SetMapped("QuantityUnit", product.QuantityUnit);
                        newOrderItem.SetMapped("TargetQuantityUnit", product.QuantityUnit);
                    }

                    newOrderItem.SetMapped("TargetQuantity", 0);

                    if (product.WsId != null)
                    {
                        if (newOrderItem.HasProperty("ProductWsId"))
                        {
                            newOrderItem.Set("ProductWsId", product.WsId);
                        }
                        else if (newOrderItem.HasProperty("ProductId"))
                        {
                            newOrderItem.Set("ProductId", product.WsId);
                        }
                    }

                    if (SmartUtil.CurrentOrder != null)
                    {
                        newOrderItem.OrderId = SmartUtil.CurrentOrder.Id;
                        newOrderItem.OrderWsId = SmartUtil.CurrentOrder.WsId;
                    }

                    orderItem = newOrderItem;
                }

                if (orderItem == null && GenerateNewOrderItemIfNull)
                {
                    // The current order is passed as it is, and may be null here; the raw barcode
                    // fills both article number and GTIN.
                    orderItem = SmartUtil.GenerateNewOrderItemByOrder(SmartUtil.CurrentOrder);

                    orderItem.SetMapped(EMappingColumns.ArticleNo, currentInput);
                    orderItem.SetMapped(EMappingColumns.Gtin, currentInput);
                    orderItem.SetMapped("TargetQuantity", 0);
                }

                // Stored on every pass through this branch, including when no question was asked,
                // so the next scan of the same barcode skips the question at the check above.
                SmartUtil.CurrentScm.BarcodeSControl.LastConfirmedExtraPositionBarcode = currentInput;
            }
            else
            {
                // Applies only to items found by a search; items created or confirmed in the
                // branch above never reach this check.
                if (SetIfOrderItemAlreadyProcessed == false && orderItem.Processed)
                {
                    throw new ZalraRixException("lang:errorOrderItemAlreadyProcessed");
                }
            }

            SmartUtil.CurrentOrderItem = orderItem;

            // update current order and capture by current order item

            if (orderItem != null)
            {
                // Replaces the current order or capture only when the item points to a different
                // one. Scanning without an order selected therefore loads the item's order.
                if (orderItem.OrderId > 0)
                {
                    if (SmartUtil.CurrentOrder == null || SmartUtil.CurrentOrder.Id != orderItem.OrderId)
                    {
                        SmartUtil.CurrentOrder = (SDataClassOrder)DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderTableType, "id = " + orderItem.OrderId);
                    }
                }

                if (orderItem.CaptureId != null && orderItem.CaptureId > 0)
                {
                    if (SmartUtil.CurrentCapture == null || SmartUtil.CurrentCapture.Id != orderItem.CaptureId)
                    {
                        SmartUtil.CurrentCapture = (SDataClassCapture)DataAccess.Get(SmartUtil.CurrentPluginConfig.CaptureTableType, "id = " + orderItem.CaptureId);
                    }
                }
            }

            // Whether serial number and batch inputs are shown is decided from the order item, or
            // from CurrentProduct when no item was set.
            if (SmartUtil.CurrentScm.BarcodeSControl.ToggleSerialNoBatch)
            {
                bool serialNoDefined = orderItem != null ? SmartUtil.IsSerialNoDefined(orderItem) : SmartUtil.IsSerialNoDefined(SmartUtil.CurrentProduct);
                bool batchDefined = orderItem != null ? SmartUtil.IsBatchDefined(orderItem) : SmartUtil.IsBatchDefined(SmartUtil.CurrentProduct);

                SmartUtil.ToggleSerialNoBatch(serialNoDefined, batchDefined);
            }

            return true;

        }
    }
}
