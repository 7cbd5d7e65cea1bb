/*
 * Deletes captured data in one database transaction, together with the linked orders, order items,
 * item images, image files and attachments, and then clears the current capture and item. It also
 * flattens the main menu tree and the preference entries, maps language codes to the codes that
 * are checked for support, and finds brace placeholders in text. DeleteAllCapturedData resolves
 * placeholders in the capture filter once and then applies that string to every filtered table. It
 * opens and ends a transaction only when none is already open on the chosen database. The three
 * short placeholder overloads all forward to the seven-argument overload.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        /// <summary>
        /// Returns true on success; any failure is rethrown after an owned rollback, so false is
        /// never returned. The steps run in a fixed order. Orders come first because they are found
        /// through capture rows, then images and attachments are handled while item and capture
        /// rows still exist. Items and captures are deleted last, since deleting them earlier would
        /// leave nothing to locate the linked orders, files and attachments by.
        /// </summary>
        public static bool DeleteAllCapturedData(DeleteAllCapturedData action)
        {
            // The resolved string is the filter for the capture, item and item-image tables alike,
            // so any column it names must exist in each table that is set.
            var captureWhere = ReplacePlaceholdersWithValues(action.CaptureWhere);

            // A table set to None yields null here, and each later step skips a null table.
            var captureTableType = action.OtherCaptureTable != EDataTable.None ? GetTableTypeByEnum(action.OtherCaptureTable) : null;
            var itemTableType = action.OtherItemTable != EDataTable.None ? GetTableTypeByEnum(action.OtherItemTable) : null;
            var itemImageTableType = action.OtherItemImageTable != EDataTable.None ? GetTableTypeByEnum(action.OtherItemImageTable) : null;
            var orderTableType = action.OtherOrderTable != EDataTable.None ? GetTableTypeByEnum(action.OtherOrderTable) : null;
            var orderItemTableType = action.OtherOrderItemTable != EDataTable.None ? GetTableTypeByEnum(action.OtherOrderItemTable) : null;

            // Only the item table picks the database: product item tables use Masterdata and all
            // others use DataCapture, and every delete below runs in that one transaction.
            var db = itemTableType == DataAccess.CsProductType ? EDatabase.Masterdata : EDatabase.DataCapture;
            // When a transaction is already open, this method neither commits nor rolls back,
            // which leaves the outcome to whoever opened it.
            var inTransaction = DataAccess.IsInTransaction(db);

            if (!inTransaction)
            {
                DataAccess.BeginTransaction(db);
            }

            try
            {
                // Three exclusive order modes: wipe all orders and order items regardless of the
                // filter, delete only the orders of the filtered captures, or keep those orders
                // and reset them to unprocessed.
                if (action.DeleteAllOrdersWithOrderItems)
                {
                    if (orderItemTableType != null)
                    {
                        DataAccess.DeleteAll(orderItemTableType);
                    }

                    if (orderTableType != null)
                    {
                        DataAccess.DeleteAll(orderTableType);
                    }
                }
                else if (action.DeleteAssociatedOrdersWithOrderItems && captureTableType != null)
                {
                    // Only id and orderId are loaded, and captures without an order id are dropped
                    // by the filter on the next line.
                    var capturesQuery = "SELECT id, orderId FROM " + captureTableType.Name;

                    if (!string.IsNullOrEmpty(captureWhere))
                    {
                        capturesQuery += " WHERE " + captureWhere;
                    }

                    var captures = DataAccess.SendSQL(captureTableType, capturesQuery).Cast<SDataClassCapture>().Where(x => x.OrderId.HasValue);
                    foreach (var capture in captures)
                    {
                        if (orderItemTableType != null)
                        {
                            // A capture with OrderId 42 removes the items matching "orderId = 42"
                            // and then the order matching "id = 42", so items go before their
                            // order.
                            DataAccess.DeleteAll(orderItemTableType, "orderId = " + capture.OrderId);
                        }

                        if (orderTableType != null)
                        {
                            DataAccess.DeleteAll(orderTableType, "id = " + capture.OrderId);
                        }
                    }
                }
                else if (orderTableType != null && orderItemTableType != null && captureTableType != null)
                {
                    var capturesQuery = "SELECT id, orderId FROM " + captureTableType.Name;

                    if (!string.IsNullOrEmpty(captureWhere))
                    {
                        capturesQuery += " WHERE " + captureWhere;
                    }

                    var captures = DataAccess.SendSQL(captureTableType, capturesQuery).Cast<SDataClassCapture>().Where(x => x.OrderId.HasValue);
                    foreach (var capture in captures)
                    {
                        var orderId = capture.OrderId.GetValueOrDefault();

                        // Order items with no wsID can be removed outright, and the remaining
                        // items of the order are reset below.
                        if (action.DeleteOrderItemWhereWsIdIsNull)
                        {
                            DataAccess.DeleteAll(orderItemTableType, "wsID IS NULL AND orderId = " + orderId);
                        }

                        // The quantity column is reset only when the item type has it. For order
                        // 42 with quantity this gives "UPDATE <table> SET quantity = 0,
                        // inProgress = 0, processed = 0 WHERE orderId = 42".
                        var quantityUpdate = HasProperty(orderItemTableType, "quantity") ? "quantity = 0, " : "";
                        var orderItemQuery = "UPDATE " + orderItemTableType.Name + " SET " + quantityUpdate + " inProgress = 0, processed = 0 WHERE orderId = " + orderId;
                        var orderQuery = "UPDATE " + orderTableType.Name + " SET inProgress = 0, processed = 0 WHERE id = " + orderId;

                        DataAccess.SendSqlWithoutResult(orderItemTableType, orderItemQuery);
                        DataAccess.SendSqlWithoutResult(orderTableType, orderQuery);
                    }
                }

                // Images are handled before the items are deleted, because the image rows are
                // looked up through each item's id.
                if (itemImageTableType != null)
                {
                    if (itemTableType != null)
                    {
                        var items = DataAccess.GetAll(itemTableType, captureWhere);

                        foreach (var item in items)
                        {
                            // DeleteAllImagesForItem logs its own errors instead of throwing, so a
                            // failed file delete does not roll back this transaction.
                            DeleteAllImagesForItem((SDataClassItem)item, itemImageTableType);
                        }
                    }

                    // Removes any image rows that match the filter and were not already removed
                    // per item, for example when no item table is set.
                    DataAccess.DeleteAll(itemImageTableType, captureWhere);
                }

                // Attachments are processed only when the attachment table exists and
                // DataAccess.Exists reports true. Loading only id and wsId is enough to pass each
                // capture or item as a reference.
                if (DataAccess.TableExists(typeof(CsAttachment)) && DataAccess.Exists(typeof(CsAttachment)))
                {
                    var captures = captureTableType != null ? DataAccess.GetAll(captureTableType, captureWhere, select: "id, wsId") : new List<SDataClass>();
                    foreach (var x in captures)
                    {
                        DeleteAttachmentsForReference(x);
                    }

                    var items = itemTableType != null ? DataAccess.GetAll(itemTableType, captureWhere, select: "id, wsId") : new List<SDataClass>();
                    foreach (var x in items)
                    {
                        DeleteAttachmentsForReference(x);
                    }
                }

                if (itemTableType != null)
                {
                    DataAccess.DeleteAll(itemTableType, captureWhere);
                }

                if (captureTableType != null)
                {
                    DataAccess.DeleteAll(captureTableType, captureWhere);
                }

                // For survey items, every survey product list row is deleted without the capture
                // filter.
                if (itemTableType == typeof(CsSurveyItem))
                {
                    DataAccess.DeleteAll(typeof(CsSurveyItemProductListItem));
                }

                // Cleared after the deletes so that no reference is kept to a row that may have
                // just been removed.
                CurrentCapture = null;
                CurrentItem = null;

                if (!inTransaction)
                {
                    DataAccess.CommitTransaction(db);
                }
            }
            catch
            {
                // Rolls back only a transaction this call opened; the exception is then rethrown
                // to the caller.
                if (!inTransaction)
                {
                    DataAccess.RollbackTransaction(db);
                }

                throw;
            }

            return true;
        }

        /// <summary>
        /// Null arguments make this a no-op. Files whose path is empty or missing on disk are
        /// skipped, and the files are deleted before their rows. An exception stops the remaining
        /// steps and is only logged as a warning, so rows can remain after some files are gone.
        /// </summary>
        public static void DeleteAllImagesForItem(SDataClassItem item, Type itemImageTableType)
        {
            if (itemImageTableType == null || item == null)
            {
                return;
            }

            try
            {
                var itemImages = DataAccess.GetAll(itemImageTableType, "itemId = " + item.Id);

                var filePaths = itemImages?.Cast<SDataClassImage>().Select(x => x.ImagePath).Where(x => !string.IsNullOrEmpty(x) && File.Exists(x)).ToArray();

                foreach (var itemImagePath in filePaths)
                {
                    File.Delete(itemImagePath);
                }

                DataAccess.DeleteAll(itemImageTableType, "itemId = " + item.Id);
            }
            catch (Exception ex)
            {
                LogUtil.WriteWarningToLog(ex);
            }
        }

        /// <summary>
        /// Flattens the menu tree depth-first, with each parent placed before its children and each
        /// level sorted by Position. With onlyVisible, a hidden node also drops its whole subtree.
        /// For example, A(1) with children A2(2) and A1(1), plus B(2), gives A, A1, A2, B. A parent
        /// with no submenus yields an empty list.
        /// </summary>
        public static List<SmartMainMenuNode> GetAllMainMenuNodes(bool onlyVisible = false, SmartMainMenuNode parent = null)
        {
            var result = new List<SmartMainMenuNode>();
            var new_nodes = new List<SmartMainMenuNode>();

            if (parent == null)
            {
                new_nodes = ProjectConfig.MainMenuNodes.OrderBy(x => x.Position).ToList();
            }
            else if (parent.HasSubMenus())
            {
                new_nodes = parent.SubMenus.OrderBy(x => x.Position).ToList();
            }

            foreach (var node in new_nodes.Where(x => !onlyVisible || x.IsCurrentlyVisible()))
            {
                result.Add(node);
                result.AddRange(GetAllMainMenuNodes(onlyVisible, node));
            }

            return result;
        }

        /// <summary>
        /// Support is checked for the mapped code, not the raw one.
        /// </summary>
        public static bool IsLanguageSupported(String langCode)
        {
            return DataAccess.IsLanguageSupported(LanguageMapping(langCode));
        }

        /// <summary>
        /// Maps a regional code to the code used for lookups; many regions fall back to en-GB. For
        /// example, "de-CH" becomes "de-DE" and "bs-ME" becomes "bs-Latn-BA". Unlisted codes, null
        /// included, go to the default branch and are returned unchanged.
        /// </summary>
        public static String LanguageMapping(String languageCode)
        {
            switch (languageCode)
            {
                case "bs-BA":
                    return "bs-Latn-BA";

                case "bs-ME":
                case "bs-Latn-ME":
                    return "bs-Latn-BA";

                case "da-DK":
                    return "en-GB";

                case "de-AT":
                case "de-CH":
                    return "de-DE";

                case "en-US":
                    return "en-GB";

                case "et-EE":
                    return "en-GB";

                case "fi-FI":
                    return "en-GB";

                case "fr-BE":
                case "fr-CH":
                case "fr-MA":
                    return "fr-FR";

                case "it-CH":
                    return "it-IT";

                case "lb-LU":
                    return "fr-FR";

                case "lt-LT":
                    return "en-GB";

                case "lv-LV":
                    return "en-GB";

                case "nl-BE":
                    return "nl-NL";

                case "no-NO":
                    return "en-GB";

                case "pt-PT":
                    return "en-GB";

                case "sv-SE":
                    return "en-GB";

                case "sr-RS":
                    return "sr-Latn-RS";

                default:
                    return languageCode;
            }
        }

        /// <summary>
        /// Also finds entries nested one level inside inter entries, because it searches the same
        /// flattened list.
        /// </summary>
        public static bool HasPreferenceEntry<T>(bool onlyVisible = false) where T : class
        {
            return FindPreferenceEntry<T>(onlyVisible) != default;
        }

        /// <summary>
        /// Top-level entries of all categories come first, and the entries held directly by inter
        /// entries are appended after them. The nested entries are not filtered by their own
        /// visibility, and an inter entry found among them is not expanded further.
        /// </summary>
        public static List<SPreferenceEntry> GetAllPreferenceEntries(bool onlyVisible = false)
        {
            var result = ProjectConfig?.PreferenceCategories.
                SelectMany(x => x.Entries).
                Where(x => x.IsCurrentlyVisible() || !onlyVisible).
                ToList();

            var interEntries = result.OfType<SPreferenceInterEntry>().Where(x => x.HasEntries() && (x.IsCurrentlyVisible() || !onlyVisible));
            var interEntriesResult = new List<SPreferenceEntry>();

            foreach (var x in interEntries)
            {
                interEntriesResult.AddRange(x.Entries);
            }

            result.AddRange(interEntriesResult);

            return result;
        }

        /// <summary>
        /// The first entry of type T wins, so a top-level entry is found before a nested one.
        /// </summary>
        public static T FindPreferenceEntry<T>(bool onlyVisible = false) where T : class
        {
            return GetAllPreferenceEntries(onlyVisible).OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Unlike the typed lookup, this checks IsVisible rather than IsCurrentlyVisible and
        /// searches only top-level entries. It returns null when ProjectConfig is null.
        /// </summary>
        public static SPreferenceEntry FindPreferenceEntry(string key, bool onlyVisible = false)
        {
            return ProjectConfig?.PreferenceCategories.SelectMany(x => x.Entries).FirstOrDefault(x => x.Key == key && (x.IsVisible || !onlyVisible));
        }

        /// <summary>
        /// Only categories whose plugin and module ids both equal the arguments are searched, and
        /// null equals null here. Within a category, an entry with the key matches when it has no
        /// PageId or the same PageId. With pageId 5, PageId 3 is skipped while PageId null or 5
        /// matches. The first category that yields a match wins.
        /// </summary>
        public static SPreferenceEntry FindPreferenceEntry(string key, int? pluginId, int? moduleId, int? pageId)
        {
            var result = ProjectConfig.PreferenceCategories.
                Where(x => x.PluginId == pluginId && x.ModuleId == moduleId).
                Select(x => x.Entries.Find(y =>
                {
                    if (y.Key == key)
                    {
                        return !y.PageId.HasValue || y.PageId == pageId;
                    }

                    return false;
                })
            ).FirstOrDefault(x => x != null);

            return result;
        }
        
        /// <summary>
        /// Returns the innermost brace group, from the last '{' before a closing '}', while
        /// skipping the format items {0} to {3}. For "a{b{c}d}" the opening moves to the second
        /// brace and "{c}" is returned. For "{0} {a}" the group "{0}" is passed over and "{a}" is
        /// returned. Returns null when there is no '{', when it is the last character, or when no
        /// group closes.
        /// </summary>
        public static string FindInnerReplacingPart(string replacingString)
        {
            var openIndex = replacingString.IndexOf('{');

            if (openIndex == -1 || openIndex + 1 >= replacingString.Length)
            {
                return null;
            }

            for (var i = openIndex + 1; i < replacingString.Length; i++)
            {
                switch (replacingString[i])
                {
                    case '{':
                        {
                            if (new[] { "{0}", "{1}", "{2}", "{3}" }.
                                    All(x => !replacingString.Substring(i).StartsWith(x)))
                            {
                                openIndex = i;
                            }
                        }
                        break;

                    case '}':
                        {
                            var innerValue = replacingString.Substring(openIndex, i - openIndex + 1);
                            if (new[] { "{0}", "{1}", "{2}", "{3}" }.
                                    All(x => !innerValue.EndsWith(x)))
                            {
                                return innerValue;
                            }
                        }
                        break;
                }
            }

            return null;
        }
        
        /// <summary>
        /// Forwards with no table, column, format or self object, and with both flags false.
        /// </summary>
        public static string ReplacePlaceholdersWithValues(this string replacingString)
        {
            return ReplacePlaceholdersWithValues(replacingString, EDataTable.None, null, null, null, false, false);
        }

        /// <summary>
        /// Same as the single-argument form, but also passes the object whose values the full
        /// overload can use.
        /// </summary>
        public static string ReplacePlaceholdersWithValues(this string replacingString, object selfObject)
        {
            return ReplacePlaceholdersWithValues(replacingString, EDataTable.None, null, null, selfObject, false, false);
        }

        /// <summary>
        /// Passes the table, column and optional format on, leaving the self object null and both
        /// flags false.
        /// </summary>
        public static string ReplacePlaceholdersWithValues(string replacingString, EDataTable sqlTable, string sqlColumn, string sqlFormat = null)
        {
            return ReplacePlaceholdersWithValues(replacingString, sqlTable, sqlColumn, sqlFormat, null, false, false);
        }

    }
}
