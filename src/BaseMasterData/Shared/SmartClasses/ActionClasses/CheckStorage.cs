/*
 * Checks whether enough stock exists for a product at a storage location before a position is
 * captured, and picks the matching storage row and storage item. It first sums the quantities of
 * positions already captured in the item table, then searches storage rows whose stock covers that
 * sum plus the requested quantity. A serial number, batch number, custom characteristic or the
 * UseWarehoseManagement3 flag then picks one item-level branch. A successful branch stores its
 * result in SmartUtil.CurrentStorage and CurrentStorageItem. Every failure goes through
 * ThrowExceptionOrPerformSafeguard, so page preferences decide whether a failure throws or runs a
 * safeguard.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Perform returns true when stock is sufficient or the check is disabled. Otherwise the
    /// preference-dependent failure path decides the result.
    /// </summary>
    [Serializable, Description("Action wird übersprungen (return true), wenn Pref.checkStorageEnabled = false.\\r\\nNutzt Pref.allowFailedCheckStorage um festzulegen, ob die Bestandsprüfung pflicht oder optional ist.\\r\\nFeuert Safeguard allowFailedCheckStorage, wenn kein ausreichender Bestand gefunden wurde.")]
    public class CheckStorage : IBaseSAction
    {
        /// <summary>
        /// When set after placeholder replacement, this replaces ArticleNo as the product key in
        /// both the item-table query and the storage query.
        /// </summary>
        public string ProductWsId;
        public string StorageLocationWsId;
        
        /// <summary>
        /// After placeholder replacement this is parsed with double.Parse, so a null value throws
        /// ArgumentNullException and non-numeric text throws FormatException.
        /// </summary>
        public string Quantity;
        public string SerialNo;
        public string BatchNo;
        public string CustomQuantCharacteristic1;
        [Description("Neben den Tabellen csstorage und csstorageitem zieht diese Action auch bereits erfasste (aber noch nicht gesendete) Positionen der ItemTable mit ein. Dieses Attribut gibt an, welche Spalte bei der Prüfung der ItemTable genutzt wird.")]
        public string StorageInUseColumn = "quantity";
        [Obsolete("ProductWsId wird bevorzugt")]
        public string ArticleNo;
        [Obsolete("StorageLocationWsId wird bevorzugt")]
        public string StorageBin;
        [Obsolete("StorageLocationWsId wird bevorzugt")]
        public string StorageSection;
        /// <summary>
        /// Enables the batch branch even when the current product has no batch management. It does
        /// not add the batch filter to the in-use query.
        /// </summary>
        public bool ForceBatchManagement;
        /// <summary>
        /// This branch runs only when no serial number, batch number or custom characteristic is
        /// given.
        /// </summary>
        public bool UseWarehoseManagement3;

        public override bool Perform()
        {
            // The preference defaults to true, so the check runs unless a page turns it off.
            var csStorageCheckActive = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("checkStorageEnabled", true, true);
            if (!csStorageCheckActive)
                return true;

            var replacedArticleNo = SmartUtil.ReplacePlaceholdersWithValues(ArticleNo);
            var replacedStorageBin = SmartUtil.ReplacePlaceholdersWithValues(StorageBin);
            var replacedStorageSection = SmartUtil.ReplacePlaceholdersWithValues(StorageSection);
            var replacedSerialNo = SmartUtil.ReplacePlaceholdersWithValues(SerialNo);
            var replacedQuantity = SmartUtil.ReplacePlaceholdersWithValues(Quantity);
            var replacedBatchNo = SmartUtil.ReplacePlaceholdersWithValues(BatchNo);
            var replacedStorageLocationWsId = SmartUtil.ReplacePlaceholdersWithValues(StorageLocationWsId);
            var replacedProductWsId = SmartUtil.ReplacePlaceholdersWithValues(ProductWsId);
            var replacedCustomQuantCharacteristic1 = SmartUtil.ReplacePlaceholdersWithValues(CustomQuantCharacteristic1);
            var expectedQuantity = double.Parse(replacedQuantity);

            var itemTableMapping = new MappingTable(SmartUtil.CurrentPluginConfig.ItemTable);
            // Positions are matched by productWsId when given, otherwise by the mapped
            // article-number column. Deleted rows are always left out. EscapeSqlValue returns null
            // for null, so a missing article number becomes the literal '' and matches an empty
            // value.
            var itemsInUseQuery = (string.IsNullOrEmpty(replacedProductWsId) ? itemTableMapping.ArticleNo + " = '" + EscapeSqlValue(replacedArticleNo) + "'" : "productWsId = '" + EscapeSqlValue(replacedProductWsId) + "'") + " AND " + itemTableMapping.Deleted + " = 0";

            // Only one location filter is applied, in the order WsId, bin, section. If none is
            // set, positions at every location are counted.
            if (!string.IsNullOrEmpty(replacedStorageLocationWsId))
                itemsInUseQuery += " AND storageLocationId = '" + EscapeSqlValue(replacedStorageLocationWsId) + "'";
            else if (!string.IsNullOrEmpty(replacedStorageBin))
                itemsInUseQuery += " AND storageBin = '" + EscapeSqlValue(replacedStorageBin) + "'";
            else if (!string.IsNullOrEmpty(replacedStorageSection))
                itemsInUseQuery += " AND storageSection = '" + EscapeSqlValue(replacedStorageSection) + "'";

            if (!string.IsNullOrEmpty(replacedSerialNo))
                itemsInUseQuery += " AND " + itemTableMapping.SerialNo + " = '" + EscapeSqlValue(replacedSerialNo) + "'";

            if (!string.IsNullOrEmpty(replacedBatchNo))
            {
                // This filter is added only for products with batch management. With a batch
                // number but no batch management, positions of all batches are counted.
                if (SmartUtil.CurrentProduct is CsProduct csproduct && csproduct.BatchManagement == true)
                    itemsInUseQuery += " AND " + itemTableMapping.Batch + " = '" + EscapeSqlValue(replacedBatchNo) + "'";
            }

            if (SmartUtil.CurrentItem != null) //die Pos der aktuellen Erfassung natürlich nicht mit berücksichtigen, falls diese beim lokalen Bestand berücksichtigt wird, siehe Bug #49070
            {
                itemsInUseQuery += $" AND id != {SmartUtil.CurrentItem.Id}";
            }

            // In SQLite, TOTAL returns 0.0 when no row matches, where SUM would return NULL, so
            // currentlyInUse is never null.
            var currentlyInUse = DataAccess.ExecuteScalar<double>(SmartUtil.CurrentPluginConfig.ItemTableType, $"SELECT TOTAL({StorageInUseColumn}) FROM {itemTableMapping.TableName} WHERE {itemsInUseQuery}");

            var csStorageQuery = (string.IsNullOrEmpty(replacedProductWsId) ? "articleNo" + " = '" + EscapeSqlValue(replacedArticleNo) + "'" : "productWsId = '" + EscapeSqlValue(replacedProductWsId) + "'");

            if (!string.IsNullOrEmpty(replacedStorageLocationWsId))
                csStorageQuery += " AND storageLocationWsId = '" + EscapeSqlValue(replacedStorageLocationWsId) + "'";
            else if (!string.IsNullOrEmpty(replacedStorageBin))
                csStorageQuery += " AND storageBin = '" + EscapeSqlValue(replacedStorageBin) + "'";
            else if (!string.IsNullOrEmpty(replacedStorageSection))
                csStorageQuery += " AND storageSection = '" + EscapeSqlValue(replacedStorageSection) + "'";

            // The threshold is already-captured plus requested quantity. For example, 3 in use
            // plus 2 requested gives "inStock >= 5.00". The invariant culture keeps the decimal
            // point regardless of device culture.
            csStorageQuery += " AND inStock >= " + (currentlyInUse + expectedQuantity).ToString("0.00", CultureInfo.InvariantCulture);

            // This only filters storage headers by total stock. The branches below check the
            // individual storage items.
            var csStorage = DataAccess.GetAll<CsStorage>(csStorageQuery);

            if (csStorage == null || csStorage.Count == 0)
                return ThrowExceptionOrPerformSafeguard("lang:errorCheckStorageNoSufficientStock");

            // Wenn nach Seriennummer gesucht wird, wird mit Priorität geprüft, ob diese auf einem StorageLocation besteht
            if (!string.IsNullOrEmpty(replacedSerialNo))
            {
                foreach (var csStockTemp in csStorage)
                {
                    // Storage items are linked to their storage row through captureId.
                    var items = DataAccess.GetAll<CsStorageItem>($"captureId = {csStockTemp.Id}");
                    var serialNoMatch = items.Find(x => x.SerialNo == replacedSerialNo);

                    if (serialNoMatch != null)
                    {
                        // Quantity is nullable, and a null quantity makes this comparison false,
                        // which leads to the "already captured" failure.
                        if (serialNoMatch.Quantity >= currentlyInUse + expectedQuantity)
                        {
                            SmartUtil.CurrentStorage = csStockTemp;
                            SmartUtil.CurrentStorageItem = serialNoMatch;

                            return true;
                        }

                        return ThrowExceptionOrPerformSafeguard("lang:errorCheckStorageSerialNoAlreadyCaptured");
                    }
                }

                return ThrowExceptionOrPerformSafeguard("lang:errorCheckStorageSerialNoNotInStock");
            }
            else if (!string.IsNullOrEmpty(replacedBatchNo) && (ForceBatchManagement || (SmartUtil.CurrentProduct is CsProduct csproduct && csproduct.BatchManagement == true)))
            {
                foreach (var csStockTemp in csStorage)
                {
                    var items = DataAccess.GetAll<CsStorageItem>($"captureId = {csStockTemp.Id}");
                    var csStorageItem = items.Find(x => x.BatchNo == replacedBatchNo);

                    if (csStorageItem != null)
                    {
                        // Free quantity subtracts only the in-use amount. For example, item
                        // quantity 4 with 3 in use gives 1. If 2 are requested, the next check
                        // fails and the message reports 1.
                        var freeQuantity = csStorageItem.Quantity.GetValueOrDefault() - currentlyInUse;

                        if (freeQuantity >= expectedQuantity)
                        {
                            SmartUtil.CurrentStorage = csStockTemp;
                            SmartUtil.CurrentStorageItem = csStorageItem;

                            return true;
                        }
                        else if (freeQuantity > 0)
                        {
                            // The translated text is used as a format string with freeQuantity as
                            // its argument, so the message passed on is already translated.
                            var errorMessage = string.Format(SmartUtil.Translate("lang:errorCheckStorageStockToLow", false), freeQuantity);

                            return ThrowExceptionOrPerformSafeguard(errorMessage);
                        }

                        return ThrowExceptionOrPerformSafeguard("lang:errorCheckStorageNoSufficientStockForBatchNo");
                    }
                }

                return ThrowExceptionOrPerformSafeguard("lang:errorCheckStorageBatchNoNotInStock");
            }
            else if (!string.IsNullOrEmpty(replacedCustomQuantCharacteristic1))
            {
                foreach (var csStockTemp in csStorage)
                {
                    var items = DataAccess.GetAll<CsStorageItem>($"captureId = {csStockTemp.Id}");
                    // Matches on the string form of the dynamic field. Items without the field
                    // give null and never match.
                    var csStorageItem = items.Find(x => x.Get("CustomQuantCharacteristic1")?.ToString() == replacedCustomQuantCharacteristic1);

                    // Unlike the serial and batch branches, an insufficient match here does not
                    // fail at once. The search moves on to the next item and storage row.
                    if (csStorageItem != null)
                    {
                        if (csStorageItem.Quantity >= currentlyInUse + expectedQuantity)
                        {
                            SmartUtil.CurrentStorage = csStockTemp;
                            SmartUtil.CurrentStorageItem = csStorageItem;

                            return true;
                        }
                    }
                }

                return ThrowExceptionOrPerformSafeguard("lang:errorCheckStorageNoSufficientStock");
            }
            else if (UseWarehoseManagement3)
            {
                foreach (var csStorageTemp in csStorage)
                {
                    var items = DataAccess.GetAll<CsStorageItem>($"captureId = {csStorageTemp.Id}");
                    // Takes the first item whose ContainerProductSerialNo1 is null or empty.
                    var csStorageItem = items.Find(x => string.IsNullOrEmpty(x.Get("ContainerProductSerialNo1")?.ToString()));

                    if (csStorageItem != null)
                    {
                        if (csStorageItem.Quantity >= currentlyInUse + expectedQuantity)
                        {
                            SmartUtil.CurrentStorage = csStorageTemp;
                            SmartUtil.CurrentStorageItem = csStorageItem;

                            return true;
                        }
                    }
                }

                return ThrowExceptionOrPerformSafeguard("lang:errorCheckStorageNoSufficientStock");
            }

            // With no item-level criterion, the first storage row that passed the stock query is
            // used. CurrentStorageItem is left unchanged.
            SmartUtil.CurrentStorage = csStorage[0];
            return true;
        }

        public bool ThrowExceptionOrPerformSafeguard(string exceptionMessage)
        {
            // The preference defaults to false, so failures throw unless a page allows them.
            var allowFailedCheckStorage = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("allowFailedCheckStorage", false, true);

            // The message is passed on as given, either as a lang: key or as text already
            // translated.
            if (!allowFailedCheckStorage)
                throw new ZalraRixException(exceptionMessage);
            else
                return new PerformSafeguard() { SafeguardId = "allowFailedCheckStorage" }.Perform();
        }

        private static string EscapeSqlValue(string value)
        {
            // Doubling single quotes keeps a value inside its SQL string literal. Null input
            // returns null.
            return value?.Replace("'", "''");
        }
    }
}
