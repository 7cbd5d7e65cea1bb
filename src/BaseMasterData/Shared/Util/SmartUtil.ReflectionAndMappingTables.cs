/*
 * Looks up public properties and fields by name, ignoring case, and caches the lookup per type; it
 * also caches one MappingTable per data table enum. It runs database routines that reset a single
 * order item or a whole order inside the DataCapture transaction, and picks which table types to
 * create or drop. Both reset routines end by calling MergeNotProcessedOrderItemsWithSameWsId,
 * which relies on the reflection and mapping helpers to check that the quantity columns exist. The
 * reset routines start a transaction only when none is open. They roll it back and rethrow on
 * failure, so a caller's outer transaction stays in the caller's hands.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        /// <summary>
        /// Merges all not processed order items with same ws Id and has quantity nothing to capture => No items to capture (quantity? and quantity = 0)
        /// If there are merged items, this item gets the sum of the merging items.
        /// All other (merged) items will be deleted.
        /// </summary>
        /// <param name="orderItemType"></param>
        /// <param name="wsId"></param>
        public static void MergeNotProcessedOrderItemsWithSameWsId(Type orderItemType, string wsId)
        {
            // Returns without change when the type or wsId is missing, when the type lacks a
            // quantity property or a TargetQuantity mapping, or when fewer than two rows carry
            // this wsId. The count covers processed and unprocessed rows alike.
            if (orderItemType == null || string.IsNullOrEmpty(wsId) || !HasProperty(orderItemType, "quantity") ||
                !HasPropertyMapped(orderItemType, EMappingColumns.TargetQuantity) ||
                DataAccess.Count(orderItemType, "wsId = '" + EscapeSqlLiteral(wsId) + "'") < 2)
            {
                return;
            }

            // Only unprocessed rows whose quantity column is null or 0 take part in a merge. Their
            // mapped TargetQuantity values are what get summed.
            var notProcessedItemsWithoutQuantity = DataAccess.GetAll(orderItemType,
                $"wsId = '{EscapeSqlLiteral(wsId)}' AND processed = 0 AND (quantity IS NULL OR quantity = 0)");

            if (notProcessedItemsWithoutQuantity.Count == 0)
            {
                return;
            }

            // The first returned row is the candidate survivor, and its id also limits the search
            // below.
            var singleItemToKeep = notProcessedItemsWithoutQuantity[0];

            // First, get all items which were added BEFORE the single-item.
            // In that case, don't merge them into the single-item, but update the other items quantity and delete the single-item
            // This is the desired behaviour.

            var firstItemWithQuantity = DataAccess.Get(orderItemType,
                $"wsId = '{EscapeSqlLiteral(wsId)}' AND processed = 0 " +
                $"AND quantity IS NOT NULL AND quantity > 0 AND id <= {singleItemToKeep.Id}");

            // Example: rows id 3 (quantity 5, target 10), id 7 (quantity 0, target 4) and id 9
            // (quantity null, target 2). The keeper is id 7, and id 3 has quantity with id <= 7,
            // so id 3's target becomes 10 + 4 + 2 = 16 and ids 7 and 9 are deleted. Without id 3,
            // id 7 would get 6 and only id 9 would be deleted.
            if (firstItemWithQuantity != null)
            {
                // The sum includes the keeper's own target, because in this branch the keeper is
                // deleted together with the others.
                firstItemWithQuantity.SetMapped(EMappingColumns.TargetQuantity,
                    firstItemWithQuantity.GetMapped<double>(EMappingColumns.TargetQuantity) +
                    notProcessedItemsWithoutQuantity.Sum(x => x.GetMapped<double>(EMappingColumns.TargetQuantity)));

                DataAccess.Update(firstItemWithQuantity);
            }
            else
            {
                // There are only items with 0 quantity with this wsid.
                // Merge them all into one item.
                singleItemToKeep.SetMapped(EMappingColumns.TargetQuantity,
                    notProcessedItemsWithoutQuantity.Sum(x => x.GetMapped<double>(EMappingColumns.TargetQuantity)));

                DataAccess.Update(singleItemToKeep);

                // Taking the keeper out of the list keeps the delete loop below from removing the
                // row that now holds the sum.
                notProcessedItemsWithoutQuantity.Remove(singleItemToKeep);
            }

            // Deletes every listed zero-quantity row: all of them after the first branch, and all
            // but the keeper after the else branch.
            foreach (var item in notProcessedItemsWithoutQuantity)
            {
                DataAccess.Delete(item);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b. Null stays null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value?.Replace("'", "''");
        }

        #region Property / Field - Helpers

        /// <summary>
        /// GetProperty throws on a null type or name, so this check throws in those cases too
        /// instead of returning false.
        /// </summary>
        public static bool HasProperty(Type type, string name)
        {
            return GetProperty(type, name) != null;
        }
        
        /// <summary>
        /// Translates the mapping column enum to a property name through the type's mapping table.
        /// A mapping with no name, or naming a property the type lacks, gives false.
        /// </summary>
        public static bool HasPropertyMapped(Type type, EMappingColumns mappingName)
        {
           var mappingTable = GetMappingTable(type);
           var propertyName = mappingTable.GetByFieldName(mappingName.ToString());
           return propertyName != null && HasProperty(type, propertyName);
        }

        public static PropertyInfo GetProperty(Type type, string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            // Cache keys are lowercase property names, so a lookup with any case, plus surrounding
            // spaces, finds the property.
            name = name.ToLower().Trim();

            var dictionary = GetPropertyDictionary(type);

            return !dictionary.TryGetValue(name, out var info) ? null : info;
        }

        public static Dictionary<string, PropertyInfo> GetPropertyDictionary(Type type)
        {
            // The per-type cache is created on first use and then shared by all later calls.
            if (propertyDictionaries == null)
            {
                propertyDictionaries = new ConcurrentDictionary<string, Dictionary<string, PropertyInfo>>();
            }

            // Cached by the type's full name, so the reflection scan and dictionary build happen
            // once per type.
            if (propertyDictionaries.TryGetValue(type.FullName, out var retVal))
            {
                return retVal;
            }

            // Keeping one property per lowercased name stops ToDictionary from throwing on a
            // duplicate key, such as two properties that differ only in case.
            retVal = DistinctBy(type.GetProperties(), x => x.Name.ToLower()) // For Db inheritance apparently sometimes duplicates are added...
                .ToDictionary(x => x.Name.ToLower());

            // If another thread already stored a dictionary for this type, TryAdd leaves it in
            // place and this call still returns the one it built.
            propertyDictionaries.TryAdd(type.FullName, retVal);

            return retVal;
        }

        /// <summary>
        /// A null type gives null here rather than an exception, but a null name still throws
        /// inside GetProperty.
        /// </summary>
        public static Type GetPropertyType(Type type, string name)
        {
            if (type == null)
            {
                return null;
            }

            var property = GetProperty(type, name);

            return property?.PropertyType;
        }

        /// <summary>
        /// Gives null both when the property is missing and when its value is null.
        /// </summary>
        public static object GetPropertyValue(this object ob, string propName)
        {
            var info = GetProperty(ob.GetType(), propName);
            return info?.GetValue(ob, null);
        }

        /// <summary>
        /// Gives null when the mapping table has no entry for this column, as HasPropertyMapped
        /// expects.
        /// </summary>
        public static string GetPropertyNameMapped(Type type, EMappingColumns mappingName)
        {
            return GetMappingTable(type).GetByFieldName(mappingName.ToString());
        }

        /// <summary>
        /// Returns false only when the property is missing. Values are converted to the target type
        /// through their string form before assignment, so "3.5" becomes 3.5 for a double or
        /// double? property. Parse errors propagate as exceptions. Types other than string, double,
        /// int and bool are assigned unchanged.
        /// </summary>
        public static bool SetPropertyValue(this object ob, string propName, object value)
        {
            var propertyInfo = GetProperty(ob.GetType(), propName);
            if (propertyInfo == null)
            {
                return false;
            }

            if (value != null)
            {
                if (propertyInfo.PropertyType == typeof(string))
                {
                    value = value.ToString();
                }
                // ASP sometimes send doubles as string...
                else if (propertyInfo.PropertyType == typeof(double) ||
                         Nullable.GetUnderlyingType(propertyInfo.PropertyType) == typeof(double))
                {
                    // double.Parse uses the current culture, so the decimal separator accepted
                    // depends on it.
                    value = double.Parse(value.ToString());
                }
                else if (propertyInfo.PropertyType == typeof(int) ||
                         Nullable.GetUnderlyingType(propertyInfo.PropertyType) == typeof(int))
                {
                    value = int.Parse(value.ToString());
                }
                else if (propertyInfo.PropertyType == typeof(bool) ||
                         Nullable.GetUnderlyingType(propertyInfo.PropertyType) == typeof(bool))
                {
                    value = bool.Parse(value.ToString());
                }
            }

            propertyInfo.SetValue(ob, value, null);
            return true;
        }

        /// <summary>
        /// GetField throws on a null type or name, so this check throws in those cases too.
        /// </summary>
        public static bool HasField(Type type, string name)
        {
            return GetField(type, name) != null;
        }

        /// <summary>
        /// Unlike GetProperty, the name is lowercased but not trimmed, so surrounding spaces make
        /// the lookup miss.
        /// </summary>
        public static FieldInfo GetField(Type type, string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            name = name.ToLower();

            var dictionary = GetFieldDictionary(type);

            return !dictionary.TryGetValue(name, out var info) ? null : info;
        }

        /// <summary>
        /// Same per-type caching as GetPropertyDictionary, but over the type's public fields.
        /// </summary>
        public static Dictionary<string, FieldInfo> GetFieldDictionary(Type type)
        {
            if (fieldDictionaries == null)
            {
                fieldDictionaries = new ConcurrentDictionary<string, Dictionary<string, FieldInfo>>();
            }

            if (fieldDictionaries.TryGetValue(type.FullName, out var retVal))
            {
                return retVal;
            }

            // Collapsing names that differ only in case avoids duplicate dictionary keys.
            retVal = DistinctBy(type.GetFields(), x => x.Name.ToLower()) // For Db inheritance apparently sometimes duplicates are added...
                .ToDictionary(prop => prop.Name.ToLower());

            fieldDictionaries.TryAdd(type.FullName, retVal);

            return retVal;
        }

        /// <summary>
        /// Gives null both for a missing field and for a null value.
        /// </summary>
        public static object GetFieldValue(object ob, string fieldName)
        {
            var info = GetField(ob.GetType(), fieldName);
            return info?.GetValue(ob);
        }

        /// <summary>
        /// Only string fields get a conversion, via ToString. Any exception from SetValue, such as
        /// a type mismatch, is swallowed and reported as false, unlike SetPropertyValue.
        /// </summary>
        public static bool SetFieldValue(object ob, string fieldName, object value)
        {
            var info = GetField(ob.GetType(), fieldName);

            if (info == null)
            {
                return false;
            }

            if (value != null)
            {
                if (info.FieldType == typeof(string))
                {
                    value = value.ToString();
                }
            }

            try
            {
                info.SetValue(ob, value);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion Property / Field - Helpers

        #region Helper functions for work with enums and types of an masterdata dll of a project

        /// <summary>
        /// Resolves the table enum for the type and reuses the enum-keyed cache below.
        /// </summary>
        public static MappingTable GetMappingTable(Type tableType)
        {
            return GetMappingTable(GetTableEnumByType(tableType));
        }

        /// <summary>
        /// Holds one MappingTable per EDataTable, built on first request and shared afterwards.
        /// </summary>
        public static MappingTable GetMappingTable(EDataTable table)
        {
            if (mappingTableDictionary == null)
            {
                mappingTableDictionary = new ConcurrentDictionary<EDataTable, MappingTable>();
            }

            if (mappingTableDictionary.TryGetValue(table, out var retVal))
            {
                return retVal;
            }
            
            retVal = new MappingTable(table);
            mappingTableDictionary.TryAdd(table, retVal);

            return retVal;
        }

        #endregion Helper functions for work with enums and types of an masterdata dll of a project

        #region Database

        /// <summary>
        /// Removes or soft-deletes the item rows of an order item, resets the order item's state,
        /// merges zero-quantity rows sharing its wsId, and rereads the order item from the
        /// database.
        /// </summary>
        public static SDataClassOrderItem ResetOrderItem(SDataClassOrderItem orderItem, Type itemType,
            bool deleteOrderItemIfWsIdIsNull, bool useMarkPositionAsDeleted = false,
            bool resetOrderItemsWithSameWsId = false, bool resetOrderItemQuantity = true)
        {
            Type orderItemType = orderItem.GetType();

            // When the caller already holds a DataCapture transaction, this method joins it and
            // leaves begin, commit and rollback to the caller.
            var wasInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            if (!wasInTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            try
            {
                // Item rows are matched by the order item id, and the filter widens with OR to
                // rows recorded under the same wsId when requested.
                var baseWhereClause = $"orderItemId = {orderItem.Id}";

                if (resetOrderItemsWithSameWsId && !string.IsNullOrEmpty(orderItem.WsId))
                {
                    baseWhereClause += $" OR orderItemWsId = '{EscapeSqlLiteral(orderItem.WsId)}'";
                }

                // Delete all items
                if (useMarkPositionAsDeleted &&
                    CurrentSmartForm.GetPrefValueForCurrentPage("markPositionAsDeleted", false, true))
                {
                    // Soft delete runs only when both the flag and the page preference allow it.
                    // It sets the mapped Deleted column to 1 and isSended to 0 rather than
                    // removing the rows.
                    var itemMappingTable = new MappingTable(itemType);

                    DataAccess.SendSqlWithoutResult(itemType,
                        $"UPDATE {itemType.Name} SET {itemMappingTable.Deleted} = 1, isSended = 0 WHERE {baseWhereClause}");
                }
                else
                {
                    // Otherwise the matching item rows are removed outright.
                    DataAccess.DeleteAll(itemType, baseWhereClause);
                }

                // If there is no wsid...we can delete the orderitem...
                // Otherwise reset item.
                if (deleteOrderItemIfWsIdIsNull && string.IsNullOrEmpty(orderItem.WsId))
                {
                    // An order item without wsId is deleted only when the caller asks for that.
                    // Otherwise it is kept and reset below.
                    DataAccess.Delete(orderItem);
                }
                else
                {
                    if (resetOrderItemQuantity)
                    {
                        if (resetOrderItemsWithSameWsId && !string.IsNullOrEmpty(orderItem.WsId))
                        {
                            // Resets every row with this wsId in one statement. The default
                            // quantity is written as SQL text, or null when no default exists.
                            DataAccess.SendSqlWithoutResult(orderItemType,
                                $"UPDATE {orderItemType.Name} SET quantity = {orderItem.GetDefault("Quantity") ?? "null"}, inProgress = 0, processed = 0 WHERE wsId = '{EscapeSqlLiteral(orderItem.WsId)}'");
                        }
                        else
                        {
                            // The single-item path resets quantity to its default and clears both
                            // progress flags before saving.
                            orderItem.SetToDefault("Quantity");
                            orderItem.InProgress = false;
                            orderItem.Processed = false;
                            DataAccess.Update(orderItem);
                        }
                    }
                    else
                    {
                        // Without a quantity reset, only the progress flags are reset, on every row
                        // sharing the wsId when requested, otherwise on this item alone.
                        if (resetOrderItemsWithSameWsId && !string.IsNullOrEmpty(orderItem.WsId))
                        {
                            DataAccess.SendSqlWithoutResult(orderItemType,
                                $"UPDATE {orderItemType.Name} SET inProgress = 0, processed = 0 WHERE wsId = '{EscapeSqlLiteral(orderItem.WsId)}'");
                        }
                        else
                        {
                            orderItem.InProgress = false;
                            orderItem.Processed = false;
                            DataAccess.Update(orderItem);
                        }
                    }
                }

                // Merging runs only after a quantity reset. With an empty wsId the merge returns
                // at once.
                if (resetOrderItemQuantity && HasProperty(orderItemType, "quantity"))
                {
                    MergeNotProcessedOrderItemsWithSameWsId(orderItemType, orderItem.WsId);
                }
            }
            catch (Exception e)
            {
                // Rolls back only a transaction this method opened, then rethrows so the caller
                // sees the failure.
                if (!wasInTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }
                throw;
            }

            // The commit happens after the try block, so it is reached only when every step
            // succeeded. The reread that follows can yield null when the order item was deleted
            // above.
            if (!wasInTransaction)
            {
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }

            // ReReadOrderItem when needed by repeat order task.
            return (SDataClassOrderItem)DataAccess.Get(orderItemType, "id = " + orderItem.Id);
        }

        /// <summary>
        /// Deletes child rows before parents: parcel items of this shipment's parcels, then the
        /// parcels, then the shipment. Only rows without a wsId are removed, and the parcel tables
        /// are touched only if they exist.
        /// </summary>
        public static void DeleteShipmentWithParcelsAndParcelItems(int shipmentId)
        {
            // Delete capture data first if in csorder
            if (DataAccess.TableExists(typeof(CsParcel)))
            {
                if (DataAccess.TableExists(typeof(CsParcelItem)))
                {
                    DataAccess.DeleteAll(typeof(CsParcelItem),
                        $"parcelId IN (SELECT id FROM csparcel WHERE shipmentId = {shipmentId}) AND wsId IS NULL");
                }

                DataAccess.DeleteAll(typeof(CsParcel), $"shipmentId = {shipmentId} AND wsId IS NULL");
            }

            DataAccess.DeleteAll(typeof(CsShipment), $"id = {shipmentId} AND wsId IS NULL");
        }

        /// <summary>
        /// Returns an order to an untouched state in one DataCapture transaction. It removes
        /// capture data, attachments and shipments, clears or soft-deletes captures and items,
        /// resets order items and merges them per wsId, then clears the order's own flags.
        /// </summary>
        public static void ResetOrder(SDataClassOrder order, bool useMarkPositionAsDeleted = false)
        {
            var wasInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            if (!wasInTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            try
            {
                // For each capture of the order, attachments and any linked shipment are removed
                // before the captures themselves.
                foreach (var toRefObject in DataAccess.GetAll(CurrentPluginConfig.CaptureTableType,
                    $"orderId = {order.Id}"))
                {
                    DeleteAttachmentsForReference(toRefObject);

                    // The pattern match skips null captures and shipmentId values that are not a
                    // boxed int.
                    if (toRefObject?.Get("shipmentId") is int shipmentId)
                    {
                        DeleteShipmentWithParcelsAndParcelItems(shipmentId);
                    }
                }

                // Delete all captures and items for order
                if (useMarkPositionAsDeleted &&
                    CurrentSmartForm.GetPrefValueForCurrentPage("markPositionAsDeleted", false, true))
                {
                    // Soft delete marks items and captures with their mapped Deleted column and
                    // isSended 0, keeping the rows.
                    var itemMappingTable = new MappingTable(CurrentPluginConfig.ItemTableType);
                    var captureMappingTable = new MappingTable(CurrentPluginConfig.CaptureTableType);

                    DataAccess.SendSqlWithoutResult(CurrentPluginConfig.ItemTableType,
                        $"UPDATE {CurrentPluginConfig.ItemTableType.Name} SET {itemMappingTable.Deleted} = 1, isSended = 0 WHERE orderId = {order.Id}");

                    DataAccess.SendSqlWithoutResult(CurrentPluginConfig.CaptureTableType,
                        $"UPDATE {CurrentPluginConfig.CaptureTableType.Name} SET {captureMappingTable.Deleted} = 1, isSended = 0 WHERE orderId = {order.Id}");
                }
                else
                {
                    DataAccess.DeleteAll(CurrentPluginConfig.ItemTableType, $"orderId = {order.Id}");
                    DataAccess.DeleteAll(CurrentPluginConfig.CaptureTableType, $"orderId = {order.Id}");
                }

                // The item image table is optional in the plugin configuration, so it is cleared
                // only when configured.
                if (CurrentPluginConfig.ItemImageTableType != null)
                {
                    DataAccess.DeleteAll(CurrentPluginConfig.ItemImageTableType, $"orderId = {order.Id}");
                }

                // Delete all orderitems which have no wsId (from view or by user)
                DataAccess.DeleteAll(CurrentPluginConfig.OrderItemTableType,
                    $"orderId = {order.Id} AND wsId IS NULL");

                // Reset all orderitems to inprogress = 0, captureid = 0 and capturetype = 0
                var sqlForResetQuantity =
                    GetPropertyType(CurrentPluginConfig.OrderItemTableType, "quantity") == typeof(double)
                        ? "0"
                        : "NULL";

                // The reset value follows the property type: "0" for a non-nullable double and
                // NULL for anything else, including double?.
                if (HasProperty(CurrentPluginConfig.OrderItemTableType, "quantity"))
                {
                    DataAccess.SendSqlWithoutResult(CurrentPluginConfig.OrderItemTableType,
                        $"UPDATE {CurrentPluginConfig.OrderItemTable} SET quantity = {sqlForResetQuantity}, inProgress = 0, processed = 0, isSended = 0, captureId = 0 WHERE orderId = {order.Id}");
                }
                else
                {
                    DataAccess.SendSqlWithoutResult(CurrentPluginConfig.OrderItemTableType,
                        $"UPDATE {CurrentPluginConfig.OrderItemTable} SET inProgress = 0, processed = 0, isSended = 0, captureId = 0 WHERE orderId = {order.Id}");
                }

                // Merge order items (needed when wsIds are the same for different positions (Colly))
                if (HasProperty(CurrentPluginConfig.OrderItemTableType, "quantity"))
                {
                    // Each wsId present on the order's items gets its own merge pass. The distinct
                    // query returns order item objects carrying the wsId.
                    var wsIds = DataAccess.GetAll(CurrentPluginConfig.OrderItemTableType,
                        $"orderId = {order.Id}", null, -1, "DISTINCT wsId");

                    foreach (var wsId in wsIds.Where(x => !string.IsNullOrEmpty(x.WsId)))
                    {
                        MergeNotProcessedOrderItemsWithSameWsId(CurrentPluginConfig.OrderItemTableType, wsId.WsId);
                    }
                }

                // Set order to inprogress = 0 and THEN set processed to 0 and isSended 0
                // because if it is not processed, other users can see this order in NEW TASK window (inprogress = false)
                DataAccess.SendSqlWithoutResult(CurrentPluginConfig.OrderTableType,
                    $"UPDATE {CurrentPluginConfig.OrderTable} SET inProgress = 0, processed = 0, isSended = 0 WHERE id = {order.Id}");
            }
            catch
            {
                // Rolls back only a transaction opened here and rethrows.
                if (!wasInTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                throw;
            }

            if (!wasInTransaction)
            {
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }
        }

        /// <summary>
        /// Collects compiled types from this assembly: Cs types in the CsProduct namespace that are
        /// not compiler-generated. Because of the operator grouping, any type named BaseCs or
        /// ArchivedCs is included regardless of namespace or attribute.
        /// </summary>
        public static List<Type> GetAllDataTables()
        {
            return Assembly.GetExecutingAssembly().GetTypes().Where(x => (!x.IsDefined(typeof(CompilerGeneratedAttribute), false) && x.Namespace != null && x.Namespace.StartsWith(typeof(CsProduct).Namespace) && x.Name.StartsWith("Cs")) || x.Name.StartsWith("BaseCs") || x.Name.StartsWith("ArchivedCs")).ToList();
        }

        public static List<Type> GetAllUsedDataTables()
        {
            var allTables = AllDataTables;

            // Without the only-needed-tables setting, every data table type counts as used.
            if (!ProjectConfig.DatabaseTryCreateOnlyNeededTables)
            {
                return allTables;
            }

            // Set CsProductType - not the greatest place, but I really don't want to have to call this manually in every Xamarin app somewhere...
            DataAccess.CsProductType = ProjectConfig.UseBaseCsProductTable ? typeof(BaseCsProduct) : typeof(CsProduct);

            // The product table type chosen just above always heads the list.
            var tablesToCreate = new List<Type>
            {
                DataAccess.CsProductType
            };

            // Each plugin contributes its five table types and one page table type per scm. Any of
            // them may be null, and nulls are removed at the end.
            foreach (var pluginConfig in ProjectConfig.PluginConfigs)
            {
                tablesToCreate.Add(pluginConfig.CaptureTableType);
                tablesToCreate.Add(pluginConfig.ItemTableType);
                tablesToCreate.Add(pluginConfig.ItemImageTableType);
                tablesToCreate.Add(pluginConfig.OrderTableType);
                tablesToCreate.Add(pluginConfig.OrderItemTableType);

                // Also solve UI dependencies of the workflows.
                foreach (var scm in pluginConfig.Scms)
                {
                    tablesToCreate.Add(scm.PageTableType);
                }
            }

            tablesToCreate.AddRange(ProjectConfig.AdditionalUsedTables.Select(GetTableTypeByEnum));

            // Always create user tables
            tablesToCreate.Add(typeof(CsUser));
            tablesToCreate.Add(typeof(CsUserRole));
            tablesToCreate.Add(typeof(CsUserRight));
            tablesToCreate.Add(typeof(CsUserRoleItems));

            // Temporary solution
            if (tablesToCreate.Contains(typeof(CsStore)))
            {
                // Link tables are added only when the table they depend on is already in the list.
                tablesToCreate.Add(typeof(CsUserStore));
            }
            if (tablesToCreate.Contains(typeof(CsStorageLocationGroup)))
            {
                tablesToCreate.Add(typeof(CsUserStorageLocationGroup));
            }
            // The null check is needed because the list may still hold unset plugin table types at
            // this point.
            if (tablesToCreate.Any(x => x != null && x.IsSubclassOf(typeof(SDataClassOrderWithOrderSpec))))
            {
                tablesToCreate.Add(typeof(CsOrderSpec));
            }

            if (ProjectConfig.UseClient)
            {
                tablesToCreate.Add(typeof(CsClient));
            }

            // Dropping nulls and duplicates and sorting by name yields one entry per type in a
            // stable order.
            return
                tablesToCreate.Where(x => x != null)
                    .Distinct()
                    .OrderBy(x => x.Name)
                    .ToList();
        }

        /// <summary>
        /// Creates every needed masterdata table with its configured indices, optionally drops
        /// unneeded masterdata tables, and logs the elapsed time.
        /// </summary>
        public static void InitMasterdataTables()
        {
            var sw = System.Diagnostics.Stopwatch.StartNew();

            // The full masterdata set is kept so the drop step can tell which tables are not
            // needed.
            var allTablesExceptStartEnter = AllDataTables.Where(DataAccess.IsMasterDataTable).ToList();
            var tablesToCreate = AllUsedDataTables.Where(DataAccess.IsMasterDataTable).ToList();

            // Databases for which scm has ModuleId
            bool useScmModuleTable = ProjectConfig.PluginConfigs.Any(pluginConfig =>
                pluginConfig.Scms.Any(scm => scm.ModuleId > 0));

            // Tables are created in the name order produced by GetAllUsedDataTables.
            foreach (var table in tablesToCreate)
            {
                DataAccess.CreateTable(table);

                // For database of a scm add an index for ModuleId
                if (useScmModuleTable)
                {
                    // When any scm has a ModuleId, every created table gets a non-unique ModuleId
                    // index.
                    DataAccess.CreateIndex(table, "ModuleId", false);
                }

                // Create or drop masterdata indices when needed for this table
                foreach (var index in ProjectConfig.ModifiedDatabaseIndices.Where(x => GetTableTypeByEnum(x.Table) == table))
                {
                    // Each configured index modification applies only to the table it names. It
                    // either creates the index with its unique flag or drops it.
                    if (index.ModifierType == SmartDatabaseIndexModifierType.Create)
                    {
                        DataAccess.CreateIndex(GetTableTypeByEnum(index.Table), index.ColumnName, index.Unique);
                    }
                    else
                    {
                        DataAccess.DropIndex(GetTableTypeByEnum(index.Table), index.ColumnName);
                    }
                }
            }

            // Drop database tables if wanted
            if (ProjectConfig.DatabaseDropNotNeededTables)
            {
                // Drops every masterdata table outside the needed list, only when the project
                // enables it.
                var tablesToDelete = allTablesExceptStartEnter.Where(x => !tablesToCreate.Contains(x));

                foreach (var table in tablesToDelete)
                {
                    DataAccess.DropTable(table);
                }
            }

            // Reports total initialization time in milliseconds from the stopwatch started at
            // entry.
            LogUtil.WriteDebugToLog("Initializing database 'Masterdata': " + sw.ElapsedMilliseconds + "ms");
        }

        #endregion Database
    }
}
