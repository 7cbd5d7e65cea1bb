/*
 * Finds the product behind a scanned barcode, mirrors its fields into other controls, and counts
 * data per module for the central send and delete screens. SearchCsProduct builds a SQL where
 * clause from the barcode control's settings and queries products. If none is found it can query
 * product variants by GTIN instead. When several match, the user picks one in a dialog, and the
 * result is stored in the shared CurrentProduct and CurrentProductVariant. The mirror methods copy
 * fields of those objects into controls, and the central-module methods walk the main menu nodes
 * and count rows through DataAccess.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Concurrent;

namespace BaseMasterData.Shared.Util
{
	/// <summary>Contains all the Smart methods</summary>
    public static partial class SmartUtil
    {
        /// <summary>Shows multiple products for selection if multiple products are found.</summary>
        public static async Task<bool> SearchCsProduct(Barcode barcodeSControl)
        {
            // Both current objects are reset first, so an empty input or a failed search leaves
            // them null.
            CurrentProduct = null;
            CurrentProductVariant = null;

            if (string.IsNullOrEmpty(barcodeSControl.CurrentInput))
            {
                return false;
            }

            Stopwatch timer = Stopwatch.StartNew();

            // The input is escaped once and reused in every where clause below.
            string input = barcodeSControl.CurrentInput.EscapeChars();

            string where = "";
            // When the control searches case-insensitively, " COLLATE NOCASE" is appended after
            // each comparison.
            string collateNocase = barcodeSControl.SearchCaseInsensitive ? " COLLATE NOCASE" : "";
            // Custom uses the control's custom where clause, with placeholders replaced, or else
            // an equality on CustomBarcodeCat. Gtin, ArticleNo and VendorArticleno each compare a
            // single column.
            switch (barcodeSControl.BarcodeCatsEnterable)
            {
                case EBarcodeCatsEnterable.Custom:
                    where = !string.IsNullOrEmpty(barcodeSControl.CustomSearchArticleWhere) ? barcodeSControl.CustomSearchArticleWhere.ReplacePlaceholdersWithValues() : barcodeSControl.CustomBarcodeCat + " = '" + input + "'";
                    break;
                case EBarcodeCatsEnterable.Gtin:
                    where += $"ean = '{input}'{collateNocase}";
                    break;
                case EBarcodeCatsEnterable.ArticleNo:
                    where += $"articleno = '{input}'{collateNocase}";
                    break;
                case EBarcodeCatsEnterable.VendorArticleno:
                    where += $"vendorArticleno = '{input}'{collateNocase}";
                    break;
                default:
                    // Without a fixed category the flags choose the search. It is an OR over ean,
                    // articleno and vendorarticleno, an OR over ean and articleno, or one column
                    // picked by barcode type: ean when the type name starts with "EAN", else
                    // articleno.
                    if (barcodeSControl.SearchGtinAndArticleNoAndVendorArticleNo)
                    {
                        where += $"ean = '{input}'{collateNocase} OR articleno = '{input}'{collateNocase} OR vendorarticleno = '{input}'{collateNocase}";
                    }
                    else if (barcodeSControl.SearchGtinAndArticleNo)
                    {
                        where += $"ean = '{input}'{collateNocase} OR articleno = '{input}'{collateNocase}";
                    }
                    else
                    {
                        where += barcodeSControl.CurrentBarcodeType.ToString().StartsWith("EAN") ? "ean" : "articleno";
                        where += $" = '{input}'{collateNocase}";
                    }
                    break;
            }

            // The extra condition is combined as "(A) AND (B)", so OR terms inside A stay grouped,
            // e.g. "(ean = 'x' OR articleno = 'x') AND (active = 1)".
            if (!string.IsNullOrEmpty(barcodeSControl.SearchArticleAdditionalWhere))
            {
                where = "(" + where + ") AND (" + ReplacePlaceholdersWithValues(barcodeSControl.SearchArticleAdditionalWhere) + ")";
            }

            string replacedOrderBy = ReplacePlaceholdersWithValues(barcodeSControl.SearchArticleOrderBy);
            string replacedGroupBy = ReplacePlaceholdersWithValues(barcodeSControl.SearchArticleGroupBy);

            // With the dialog enabled all matches are loaded, otherwise only the first. With
            // clients on and no base product table, CsProduct rows are filtered in memory to those
            // with no client or the current user's client.
            if (barcodeSControl.ShowSelectArticleDialogIfMultipleProductsFound)
            {
                //get all found products
                List<BaseCsProduct> foundArticles = ProjectConfig.UseClient && !ProjectConfig.UseBaseCsProductTable ? DataAccess.GetAll<CsProduct>(where, replacedGroupBy, replacedOrderBy, -1, 0).Where(x => x.Client == null || x.Client == CurrentUser.ClientId).Cast<BaseCsProduct>().ToList() : DataAccess.GetAll(DataAccess.CsProductType, where, replacedGroupBy, replacedOrderBy).Cast<BaseCsProduct>().ToList();
                switch (foundArticles.Count)
                {
                    case 0:
                        CurrentProduct = null;
                        break;
                    case 1:
                        CurrentProduct = foundArticles[0];
                        break;
                    default:
                        CurrentProduct = await CurrentSmartForm.ShowSelectArticleDialog(barcodeSControl, foundArticles);
                        // After a pick, the barcode input is replaced by the field that tells the
                        // matches apart. That is the article number if the matches differ in it,
                        // else the Ean if those differ; otherwise the input stays as scanned.
                        if (barcodeSControl.ReplaceBarcodeWithUniqueProductIdentifierAfterSelection)
                        {
                            if (foundArticles.Select(x => x.ArticleNo).Distinct().Count() > 1)
                            {
                                barcodeSControl.CurrentInput = CurrentProduct.ArticleNo;
                            }
                            else if (foundArticles.Select(x => x.Ean).Distinct().Count() > 1)
                            {
                                barcodeSControl.CurrentInput = CurrentProduct.Ean;
                            }
                        }
                        break;
                }
            }
            else
            {
                //get first found product
                CurrentProduct = ProjectConfig.UseClient && !ProjectConfig.UseBaseCsProductTable ? DataAccess.GetAll<CsProduct>(where, replacedGroupBy, replacedOrderBy, -1, 0).FirstOrDefault(x => x.Client == null || x.Client == CurrentUser.ClientId) : (BaseCsProduct)DataAccess.Get(DataAccess.CsProductType, where, replacedOrderBy);
            }

            // Variants are searched by GTIN only when no product was found, the control asks for
            // it, and the variant table exists.
            if (CurrentProduct == null && barcodeSControl.SearchGtinInProductVariants && DataAccess.TableExists(typeof(CsProductVariant)))
            {
                string productVariantWhere = $"gtin = '{input}'{collateNocase} AND productWsId IS NOT NULL";
                if (barcodeSControl.ShowSelectArticleDialogIfMultipleProductsFound)
                {
                    //get all found productvariants
                    List<CsProductVariant> foundProductVariants = ProjectConfig.UseClient ? DataAccess.GetAll<CsProductVariant>(productVariantWhere).Where(x => x.ClientId == null || x.ClientId == CurrentUser.ClientId).ToList() : DataAccess.GetAll<CsProductVariant>(productVariantWhere);

                    // Every variant found must point to a product. One without ProductWsId throws
                    // before any product is loaded.
                    foreach (CsProductVariant foundProductVariant in foundProductVariants)
                    {
                        if (string.IsNullOrEmpty(foundProductVariant.ProductWsId))
                        {
                            throw new ZalraRixException("Das ProductVariant mit WsId = '" + foundProductVariant.WsId + "' verweist auf kein Product!");
                        }
                    }

                    // The variants' product ids are joined into an IN list, e.g. ids A and B give
                    // "wsId IN ('A','B')".
                    string productWhere = "wsId IN (" + string.Join(",", foundProductVariants.Select(x => "'" + x.ProductWsId.EscapeChars() + "'")) + ")";

                    List<BaseCsProduct> foundArticles = DataAccess.GetAll(DataAccess.CsProductType, productWhere, replacedGroupBy, replacedOrderBy).Cast<BaseCsProduct>().ToList();

                    // If exactly one product matches, the first variant in query order is used
                    // even when several variants point to that product.
                    switch (foundArticles.Count)
                    {
                        case 0:
                            CurrentProductVariant = null;
                            CurrentProduct = null;
                            break;
                        case 1:
                            CurrentProductVariant = foundProductVariants[0];
                            CurrentProduct = GetProductByProductVariant(CurrentProductVariant);
                            break;
                        default:
                            CurrentProduct = await CurrentSmartForm.ShowSelectArticleDialog(barcodeSControl, foundArticles);
                            // The variant belonging to the picked product is found again by
                            // comparing ProductWsId with the product's WsId.
                            CurrentProductVariant = foundProductVariants.Find(x => x.ProductWsId == CurrentProduct.WsId);
                            if (barcodeSControl.ReplaceBarcodeWithUniqueProductIdentifierAfterSelection)
                            {
                                if (foundArticles.Select(x => x.ArticleNo).Distinct().Count() > 1)
                                {
                                    barcodeSControl.CurrentInput = CurrentProduct.ArticleNo;
                                }
                                else if (foundArticles.Select(x => x.Ean).Distinct().Count() > 1)
                                {
                                    barcodeSControl.CurrentInput = CurrentProduct.Ean;
                                }
                            }
                            break;
                    }
                }
                else
                {
                    //get first found productvariant
                    CurrentProductVariant = ProjectConfig.UseClient ? DataAccess.GetAll<CsProductVariant>(productVariantWhere).FirstOrDefault(x => x.ClientId == null || x.ClientId == CurrentUser.ClientId) : DataAccess.Get<CsProductVariant>(productVariantWhere);
                    CurrentProduct = GetProductByProductVariant(CurrentProductVariant);
                }
            }

            // After a case-insensitive hit, the input is rewritten to the exact casing of the
            // stored article number or Ean. BasicValidated is saved and put back afterwards, so
            // the rewrite leaves that flag as it was.
            if (CurrentProduct != null && barcodeSControl.SearchCaseInsensitive)
            {
                //to make SendGtinToOtherSControl work case sensitive
                bool basicValidated = barcodeSControl.BasicValidated;
                if (barcodeSControl.CurrentInput.Equals(CurrentProduct.ArticleNo, StringComparison.OrdinalIgnoreCase))
                {
                    barcodeSControl.CurrentInput = CurrentProduct.ArticleNo;
                }
                else if (barcodeSControl.CurrentInput.Equals(CurrentProduct.Ean, StringComparison.OrdinalIgnoreCase))
                {
                    barcodeSControl.CurrentInput = CurrentProduct.Ean;
                }
                barcodeSControl.BasicValidated = basicValidated;
            }
            // Mirroring runs even when nothing was found, so that case goes through
            // MirrorFoundArticle too.
            MirrorFoundArticle(barcodeSControl);

            bool success = CurrentProduct != null;
            // The elapsed time is logged before the stopwatch is stopped, so the stop has no
            // effect on the logged value.
            LogUtil.WriteInfoToLog($"Search article finished in {timer.ElapsedMilliseconds}ms with result: {success}");
            timer.Stop();
            return success;
        }

        /// <summary>
        /// Loads the product a variant points to and overwrites the Ean of the returned object with
        /// the variant's GTIN. A null variant gives null; a missing link or a missing product
        /// throws.
        /// </summary>
        public static BaseCsProduct GetProductByProductVariant(CsProductVariant productVariant)
        {
            if (productVariant == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(productVariant.ProductWsId))
            {
                throw new ZalraRixException("Das ProductVariant mit WsId = '" + productVariant.WsId + "' verweist auf kein Product!");
            }

            BaseCsProduct product = (BaseCsProduct)DataAccess.Get(DataAccess.CsProductType, "wsId = '" + productVariant.ProductWsId.EscapeChars() + "'");

            if (product == null)
            {
                throw new ZalraRixException("Das ProductVariant mit WsId = '" + productVariant.WsId + "' verweist auf ein nicht existierendes Product mit WsId = '" + productVariant.ProductWsId + "'!");
            }

            product.Ean = productVariant.Gtin;

            return product;
        }

        public static void MirrorCurrentProductAndSetArticleText()
        {
            // The article text is set first. Controls with a mirror column or replacing string are
            // then filled in PanelIndex order.
            CurrentScm.ArticleTextSControl?.SetArticleText(UseCsProducts());

            foreach (SControl sControl in CurrentScm.SControls.Where(x => !string.IsNullOrEmpty(x.MirrorColumn) || !string.IsNullOrEmpty(x.MirrorReplacingString)).OrderBy(x => x.PanelIndex))
            {
                if (!string.IsNullOrEmpty(sControl.MirrorReplacingString))
                {
                    // Without a current product, the replacing string yields an empty input.
                    sControl.CurrentInput = CurrentProduct != null ? sControl.MirrorReplacingString.ReplacePlaceholdersWithValues(CurrentProduct) : "";
                }
                if (!string.IsNullOrEmpty(sControl.MirrorColumn))
                {
                    object valueToMirror = CurrentProduct?.Get(sControl.MirrorColumn);
                    // Date and time values are formatted with the control's own format. Any other
                    // value uses ToString, and a null value or a missing product gives an empty
                    // string.
                    switch (sControl)
                    {
                        case SControlDate _ when valueToMirror is DateTime:
                            sControl.CurrentInput = ((DateTime)valueToMirror).ToString(((SControlDate)sControl).DateFormat);
                            break;
                        case SControlTime _ when valueToMirror is DateTime:
                            sControl.CurrentInput = ((DateTime)valueToMirror).ToString(((SControlTime)sControl).TimeFormat);
                            break;
                        case var _:
                            sControl.CurrentInput = valueToMirror?.ToString() ?? "";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Works like the product mirror but reads from CurrentProductVariant through the
        /// variant-specific mirror settings, and has no article text step.
        /// </summary>
        public static void MirrorCurrentProductVariant()
        {
            foreach (SControl sControl in CurrentScm.SControls.Where(x => !string.IsNullOrEmpty(x.MirrorProductVariantColumn) || !string.IsNullOrEmpty(x.MirrorProductVariantReplacingString)).OrderBy(x => x.PanelIndex))
            {
                if (!string.IsNullOrEmpty(sControl.MirrorProductVariantReplacingString))
                {
                    sControl.CurrentInput = CurrentProductVariant != null ? sControl.MirrorProductVariantReplacingString.ReplacePlaceholdersWithValues(CurrentProductVariant) : "";
                }
                if (!string.IsNullOrEmpty(sControl.MirrorProductVariantColumn))
                {
                    object valueToMirror = CurrentProductVariant?.Get(sControl.MirrorProductVariantColumn);
                    switch (sControl)
                    {
                        case SControlDate _ when valueToMirror is DateTime:
                            sControl.CurrentInput = ((DateTime)valueToMirror).ToString(((SControlDate)sControl).DateFormat);
                            break;
                        case SControlTime _ when valueToMirror is DateTime:
                            sControl.CurrentInput = ((DateTime)valueToMirror).ToString(((SControlTime)sControl).TimeFormat);
                            break;
                        case var _:
                            sControl.CurrentInput = valueToMirror?.ToString() ?? "";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one send entry per qualifying main menu node. A node qualifies when it is shown
        /// on the central send screen and no sub-menu is shown there. It also needs a plugin config
        /// with an item table and must not be the module with the fixed name in the filter. Ids
        /// start at 1, and an entry is pre-checked only if it has data to send.
        /// </summary>
        public static List<CentralModulesSendDataEntry> GetCentralModulesSendDataEntries()
        {
            List<CentralModulesSendDataEntry> centralModulesSendDataEntries = new List<CentralModulesSendDataEntry>();
            int i = 1;
            foreach (SmartMainMenuNode mainMenuNode in GetAllMainMenuNodes().Where(x => x.ShowInCentralModulesSendDeleteData && x.SubMenus?.Any(y => y.ShowInCentralModulesSendDeleteData) != true && x.PluginConfig != null && !x.PluginConfig.ModuleName.Equals("de.seldanix.basemasterdata") && x.PluginConfig.ItemTable != EDataTable.None))
            {
                int? moduleId = mainMenuNode.ModuleId;
                // A custom amount string must resolve to an integer after placeholder replacement,
                // or Convert.ToInt32 throws. Otherwise the count comes from the plugin's tables.
                int sendDataEntriesCount = !string.IsNullOrEmpty(mainMenuNode.CustomDataAmountReplacingString) ? Convert.ToInt32(ReplacePlaceholdersWithValues(mainMenuNode.CustomDataAmountReplacingString)) : GetSendDataEntriesCount(mainMenuNode.PluginConfig.CaptureTable, mainMenuNode.PluginConfig.ItemTable, mainMenuNode.PluginConfig.ItemImageTable, moduleId);
                CentralModulesSendDataEntry sendDataEntry = new CentralModulesSendDataEntry
                {
                    Id = i++,
                    ModuleName = mainMenuNode.Label.Translate(),
                    ModuleId = moduleId,
                    DataAmount = sendDataEntriesCount,
                    PluginConfig = mainMenuNode.PluginConfig,
                    IsChecked = sendDataEntriesCount > 0,
                    SendActionListId = mainMenuNode.SendActionListId
                };
                centralModulesSendDataEntries.Add(sendDataEntry);
            }
            return centralModulesSendDataEntries;
        }

        /// <summary>
        /// Counts unsent, processed rows of a module, adding the moduleId condition only when the
        /// id is positive. Each fallback below runs only while the amount is still zero.
        /// </summary>
        public static int GetSendDataEntriesCount(EDataTable captureTable, EDataTable itemTable, EDataTable itemImageTable, int? moduleId)
        {
            Type captureTableType = GetTableTypeByEnum(captureTable);
            Type itemTableType = GetTableTypeByEnum(itemTable);
            Type itemImageTableType = GetTableTypeByEnum(itemImageTable);
            string where = "isSended = 0 AND processed = 1";
            if (moduleId > 0)
            {
                where += $" AND moduleId = {moduleId}";
            }
            int amount;
            // A product item table instead counts products with no wsId yet, ignoring the module
            // filter.
            if (itemTable == EDataTable.CsProduct)
            {
                amount = DataAccess.Count(typeof(CsProduct), "wsId IS NULL OR wsId = ''");
            }
            else if (captureTable != EDataTable.None)
            {
                // Both the capture and the item must match the filter. E.g. for module 4:
                // "captureId IN (SELECT id FROM X WHERE isSended = 0 AND processed = 1 AND
                // moduleId = 4) AND isSended = 0 AND processed = 1 AND moduleId = 4", where X is
                // the capture type's name.
                amount = DataAccess.Count(itemTableType, "captureId IN (SELECT id FROM " + captureTableType.Name + " WHERE " + where + ") AND " + where);
            }
            else
            {
                amount = DataAccess.Count(itemTableType, where);
            }
            // If no items are pending but matching captures already have sent items, the unsent
            // captures themselves are counted.
            if (amount == 0 && captureTable != EDataTable.None)
            {
                int itemsCount = DataAccess.Count(itemTableType, "captureId IN (SELECT id FROM " + captureTableType.Name + " WHERE " + where + ") AND processed = 1 AND isSended = 1");
                if (itemsCount > 0)
                {
                    amount = DataAccess.Count(captureTableType, where);
                }
            }
            // Images are counted last, only when neither items nor captures gave a count.
            if (amount == 0 && itemImageTable != EDataTable.None)
            {
                amount = DataAccess.Count(itemImageTableType, where);
            }
            return amount;
        }

        /// <summary>
        /// Builds one delete entry per qualifying menu node. The module with the fixed name is
        /// included only when ShowMasterDataInCentralModulesDelete is set. Ids start at 0 here.
        /// </summary>
        public static List<CentralModulesDeleteDataEntry> GetCentralModulesDeleteDataEntries()
        {
            List<CentralModulesDeleteDataEntry> centralModulesDeleteDataEntries = new List<CentralModulesDeleteDataEntry>();
            int i = 0;
            foreach (SmartMainMenuNode mainMenuNode in GetAllMainMenuNodes().Where(x => x.ShowInCentralModulesSendDeleteData && x.SubMenus?.Any(y => y.ShowInCentralModulesSendDeleteData) != true && x.PluginConfig != null && (x.PluginConfig.ModuleName != "de.seldanix.basemasterdata" || ProjectConfig.ShowMasterDataInCentralModulesDelete)))
            {
                int? moduleId = mainMenuNode.ModuleId;
                // A null filter is passed when the module id is missing or not positive, so the
                // whole table is counted.
                string moduleIdWhere = moduleId > 0 ? $"moduleId = {moduleId}" : null;
                int dataAmount;
                // The count falls back from items to captures to images while it is zero. A node
                // with no item, image or order item table is skipped and gets no entry.
                if (mainMenuNode.PluginConfig.ItemTable != EDataTable.None)
                {
                    dataAmount = DataAccess.Count(mainMenuNode.PluginConfig.ItemTableType, moduleIdWhere);
                    if (dataAmount == 0 && mainMenuNode.PluginConfig.CaptureTable != EDataTable.None)
                    {
                        dataAmount = DataAccess.Count(mainMenuNode.PluginConfig.CaptureTableType, moduleIdWhere);
                    }
                    if (dataAmount == 0 && mainMenuNode.PluginConfig.ItemImageTable != EDataTable.None)
                    {
                        dataAmount = DataAccess.Count(mainMenuNode.PluginConfig.ItemImageTableType, moduleIdWhere);
                    }
                }
                else if (mainMenuNode.PluginConfig.ItemImageTable != EDataTable.None)
                {
                    dataAmount = DataAccess.Count(mainMenuNode.PluginConfig.ItemImageTableType, moduleIdWhere);
                }
                else if (mainMenuNode.PluginConfig.OrderItemTable != EDataTable.None)
                {
                    dataAmount = DataAccess.Count(mainMenuNode.PluginConfig.OrderItemTableType, moduleIdWhere);
                }
                else
                {
                    continue;
                }
                CentralModulesDeleteDataEntry deleteDataEntry = new CentralModulesDeleteDataEntry
                {
                    Id = i++,
                    ModuleName = mainMenuNode.Label.Translate(),
                    ModuleId = moduleId,
                    DataAmount = dataAmount,
                    PluginConfig = mainMenuNode.PluginConfig,
                    IsChecked = dataAmount > 0
                };
                centralModulesDeleteDataEntries.Add(deleteDataEntry);
            }
            return centralModulesDeleteDataEntries;
        }

        /// <summary>
        /// Copies the plugin's five table settings, the two order flags and the capture filter into
        /// a DeleteAllCapturedData request and passes it to the overload that takes that request.
        /// </summary>
        public static bool DeleteAllCapturedData(SmartPluginConfig pluginConfig, bool deleteAssociatedOrdersWithOrderItems, bool deleteAllOrdersWithOrderItems, string captureWhere)
        {
            return DeleteAllCapturedData(new DeleteAllCapturedData
            {
                OtherCaptureTable = pluginConfig.CaptureTable,
                OtherItemTable = pluginConfig.ItemTable,
                OtherItemImageTable = pluginConfig.ItemImageTable,
                OtherOrderTable = pluginConfig.OrderTable,
                OtherOrderItemTable = pluginConfig.OrderItemTable,
                DeleteAssociatedOrdersWithOrderItems = deleteAssociatedOrdersWithOrderItems,
                DeleteAllOrdersWithOrderItems = deleteAllOrdersWithOrderItems,
                CaptureWhere = captureWhere
            });
        }
	}
}
