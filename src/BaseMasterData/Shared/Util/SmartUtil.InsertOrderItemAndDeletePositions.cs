/*
 * Creates and removes order positions, item images and attachments in the current page's tables,
 * keeping position numbers, parent order or capture flags and the static Current* objects in step.
 * Insertion resolves the order and order-item table types from the action or the plugin config,
 * builds a new row or merges into an existing one, links it to a found or newly inserted order,
 * assigns the next position number and saves it. The delete methods share one pattern: optionally
 * confirm by dialog, then either flag the row as deleted and update it or delete it outright,
 * renumber the remaining positions of the same module and order or capture, and clear or refresh
 * the Current* objects that pointed at the removed row. DeletePositionsBySControls builds a where
 * string for DeletePositionsByWhere, which loads the matching rows and passes them to DeleteItems.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        /// <summary>
        /// Returns the inserted or merged row, or null when the foundling check rejects the
        /// order-item table; throws if the order-item type lacks a parameterless constructor.
        /// </summary>
        public static async Task<SDataClass> InsertOrderItemBySControls(InsertOrderItemBySControls action)
        {
            // Each table type can be overridden independently; EDataTable.None falls back to the
            // plugin config type.
            Type orderTableType = action.OtherOrderTable != EDataTable.None ? GetTableTypeByEnum(action.OtherOrderTable) : CurrentPluginConfig.OrderTableType;
            Type orderItemTableType = action.OtherOrderItemTable != EDataTable.None ? GetTableTypeByEnum(action.OtherOrderItemTable) : CurrentPluginConfig.OrderItemTableType;

            // The constructor lookup runs first, so a type without a parameterless constructor
            // fails before the foundling check or any database access.
            ConstructorInfo ctorOrderItem = orderItemTableType.GetConstructor(new Type[0]);
            if (ctorOrderItem == null)
                throw new ZalraRixException("Konstruktor nicht gefunden, das Objekt konnte nicht erzeugt werden!");

            if (action.UseFoundlingLogic && !(await CheckMasterdataMode(CurrentScm, orderItemTableType, true)))
                return null;

            SDataClass sdc = null;
            // Merging needs both the action flag and the page preference mergeEqualPositions; a
            // non-null row from GetDataByIsHeadData switches the method to the update path further
            // down.
            if (action.UseMergeEqualPositionsLogic && CurrentSmartForm.GetPrefValueForCurrentPage<bool>("mergeEqualPositions"))
                sdc = GetDataByIsHeadData(orderItemTableType);
            bool foundPosition = sdc != null;

            // For a new row with a current product, the row starts from the product's web-service
            // mapping, and Gtin and Text1 are then overwritten only when the product supplies
            // non-null values.
            if (!foundPosition && CurrentProduct != null)
            {
                sdc = (SDataClass)SmartUtilWs.AssumeFromOrderItemWs(CurrentProduct, orderItemTableType);
                if (CurrentProduct.Ean != null)
                    sdc.SetMapped("Gtin", CurrentProduct.Ean);
                if (CurrentProduct.Text1 != null)
                    sdc.SetMapped("Text1", CurrentProduct.Text1);
                if (CurrentProduct is CsProduct csp)
                {
                    if (csp.Text2 != null)
                        sdc.SetMapped("Text2", csp.Text2);
                    // If the table has ProductWsId it takes the product's WsId and ProductId takes
                    // the local Id; if only ProductId exists, it receives the WsId instead. This
                    // applies only to CsProduct products.
                    if (CurrentProduct.WsId != null)
                        if (sdc.HasProperty("ProductWsId"))
                        {
                            sdc.Set("ProductWsId", CurrentProduct.WsId);
                            if (sdc.HasProperty("ProductId"))
                                sdc.Set("ProductId", CurrentProduct.Id);
                        }
                        else if (sdc.HasProperty("ProductId"))
                            sdc.Set("ProductId", CurrentProduct.WsId);
                }
            }
            else if (!foundPosition)
            {
                // With no merge target and no current product the row starts as an empty instance
                // of the order-item type.
                sdc = (SDataClass)ctorOrderItem.Invoke(new object[0]);
            }

            // The quantity is read before defaults and SControls are applied, so the merge branch
            // can add the stored amount to the new one: stored 3 and a new entry of 2 are saved as
            // 5.
            double oldQuantity = sdc.GetMapped<double?>(EMappingColumns.Quantity) ?? 0;

            if (action.SetOrderItemInProgress)
                sdc.InProgress = true;
            if (action.SetOrderItemProcessed)
                sdc.Processed = true;

            UpdateDefaultValuesForSDataClass(sdc, true, true, action.CurrentOrderObject, action.CurrentOrderItemObject);

            SDataClassOrder order = GetCurrentOrderObjectByEnum(action.CurrentOrderObject);
            // An order is looked up or created only when none is current, an order table exists,
            // the action allows it and the page shows this order-item table.
            if (order == null && orderTableType != null && action.CreateOrderIfNecessary && CurrentScm.PageTableType == orderItemTableType)
            {
                ObservableCollection<SDataClass> items = CurrentScm.ListItems;
                if (items != null && items.Count > 0)
                {
                    // With rows already listed, the order referenced by the first row is reused.
                    order = DataAccess.Get(orderTableType, "id = " + items[0].Get("orderId")?.ToString()) as SDataClassOrder;
                }
                else if (CurrentScm.DataGridSControl == null)
                {
                    // Without a data grid, the unprocessed order is reused, restricted to the
                    // page's module when ModuleId is positive.
                    string whereOrder = "processed = 0";
                    if (CurrentScm.ModuleId > 0)
                        whereOrder += $" AND moduleId = {CurrentScm.ModuleId}";
                    order = DataAccess.Get(orderTableType, whereOrder) as SDataClassOrder;
                }
                if (order == null)
                {
                    // Otherwise a new order is built, given defaults and SControl values, and
                    // inserted so it has an Id before the position references it.
                    ConstructorInfo ctor = orderTableType.GetConstructor(new Type[0]);
                    if (ctor == null)
                        throw new ZalraRixException("Konstruktor nicht gefunden, die Order konnte nicht erzeugt werden!");
                    order = (SDataClassOrder)ctor.Invoke(new object[0]);
                    UpdateDefaultValuesForSDataClass(order, true, true, action.CurrentOrderObject, action.CurrentOrderItemObject);
                    UpdateBySControls(order);
                    DataAccess.Insert(order);
                }
            }
            // The result is stored even when it is null, so the current order object always
            // matches what this call used.
            SetCurrentOrderObjectByEnum(action.CurrentOrderObject, order);

            if (order != null)
            {
                sdc.Set("orderId", order.Id);
                sdc.Set(CurrentScm.MappingTable.OrderNo, order.GetMapped(EMappingColumns.OrderNo));
            }

            sdc.Set("customerName", CurrentSmartForm.GetPrefValue<string>("customerName"));

            // setze zusätzliche Controls um, die in SControls verortet sind aber nicht gemappt wurden:
            UpdateBySControls(sdc);

            if (CurrentStorageLocation != null && sdc.HasProperty("storageLocationId"))
                sdc.Set("storageLocationId", CurrentStorageLocation.WsId);

            // The scope for position numbers is module plus order: module 4 and order 17 give
            // "moduleId = 4 AND orderId = 17"; with neither it stays null.
            string where = CurrentScm.ModuleId > 0 ? $"moduleId = {CurrentScm.ModuleId}" : null;
            if (order != null)
            {
                if (where != null)
                    where += " AND ";
                where += $"orderId = " + order.Id.ToString();
            }
            // The next position is the highest in that scope plus one, so positions 1 to 3 make
            // this row 4; a merged row gets this too and is renumbered after its update.
            sdc.Set(CurrentScm.MappingTable.Position, DataAccess.GetMaxPosition(orderItemTableType, where) + 1);

            if (!foundPosition)
            {
                DataAccess.Insert(sdc);
            }
            else
            {
                // Quantities are summed only when the row has a quantity value; otherwise the
                // update saves the row as it stands.
                if (sdc.Get("quantity") != null)
                    sdc.Set("quantity", sdc.Get<double>("quantity") + oldQuantity);
                DataAccess.Update(sdc);
                // After a merge, the updated position received max+1 like a new row would.
                // Renumbering closes the gap so positions stay consecutive within the module and order.
                DataAccess.ReenumeratePositions(orderItemTableType, where);
            }

            return sdc;
        }

        /// <summary>
        /// Builds an unsaved order item of the plugin's order-item type with defaults; with an
        /// order it copies the order's Id, WsId and order number, and with null it stays unlinked.
        /// </summary>
        public static SDataClassOrderItem GenerateNewOrderItemByOrder(SDataClassOrder order)
        {
            SDataClassOrderItem order2 = (SDataClassOrderItem)SmartHelper.GetNewInstanceOfType(CurrentPluginConfig.OrderItemTableType);
            UpdateDefaultValuesForSDataClass(order2, true, true);
            if (order != null)
            {
                order2.OrderId = order.Id;
                order2.OrderWsId = order.WsId;
                order2.SetMapped(EMappingColumns.OrderNo, order.GetMapped(EMappingColumns.OrderNo));
            }
            return order2;
        }

        /// <summary>
        /// Always returns true once the row is inserted; failures surface as exceptions, including
        /// a missing parameterless constructor.
        /// </summary>
        public static bool InsertPicture(string filename, string fullImagePath, EDataTable otherItemImageTable = EDataTable.None)
        {
            Type table = otherItemImageTable == EDataTable.None ? CurrentPluginConfig.ItemImageTableType : GetTableTypeByEnum(otherItemImageTable);
            ConstructorInfo ctorOrderItem = table.GetConstructor(new Type[0]);
            if (ctorOrderItem == null)
                throw new ZalraRixException("Konstruktor nicht gefunden, das Objekt konnte nicht erzeugt werden!");
            SDataClassImage sdc = (SDataClassImage)ctorOrderItem.Invoke(new object[0]);
            UpdateBySControls(sdc);
            if (CurrentCapture != null)
                sdc.CaptureId = CurrentCapture.Id;
            if (CurrentOrder != null)
                sdc.OrderId = CurrentOrder.Id;
            if (CurrentOrderItem != null)
                sdc.OrderItemId = CurrentOrderItem.Id;
            // ItemId takes the first present of current item, shipment or product, so an item wins
            // over a shipment and a shipment over a product.
            if (CurrentItem != null)
                sdc.ItemId = CurrentItem.Id;
            else if (CurrentShipment != null)
                sdc.ItemId = CurrentShipment.Id;
            else if (CurrentProduct != null)
                sdc.ItemId = CurrentProduct.Id;
            sdc.AcquisitionTime = DateTime.Now;
            sdc.ModuleId = CurrentScm.ModuleId;

            sdc.ImageFile = filename;
            sdc.ImagePath = fullImagePath;
            DataAccess.Insert(sdc);
            // The new image becomes the current item image, and the item's HasPictures flag is set
            // and saved only for its first picture.
            CurrentItemImage = sdc;
            if (CurrentItem != null && !CurrentItem.HasPictures)
            {
                CurrentItem.HasPictures = true;
                DataAccess.Update(CurrentItem);
            }
            return true;
        }

        /// <summary>
        /// Löscht Positionen nach der angegebenen Where-Klausel
        /// </summary>
        /// <example>DeletePositionsByWhere args:[true, "lang:areYouSureToReallyDeleteAllDataWs", "", true, true]</example>
        /// <param name="askQuestionReallyDelete">Bestätigung vom Anwender erfragen?</param>
        /// <param name="questionReallyDelete">Einstellungssequenz zum Sprachtext der Bestätigung</param>
        /// <param name="where">Where-Klausel, welche die Positionen bestimmt</param>
        /// <param name="setNotProcessed">Die verbleibenden Positionen/Aufnahme werden als nicht bearbeitet markiert</param>
        /// <param name="setProcessed">Die verbleibenden Positionen/Aufnahme werden als bearbeitet markiert</param>
        public static async Task<bool> DeletePositionsByWhere(bool askQuestionReallyDelete, string questionReallyDelete, string where, bool setNotProcessed, bool setProcessed)
        {
            // A null result counts as success with nothing deleted and no question asked. The
            // fixed flags delete neither shipments nor order items, never mark by WsId, but delete
            // a capture left without items.
            List<SDataClass> items = DataAccess.GetAll(CurrentScm.PageTableType, where);
            if (items == null)
                return true;

            return await DeleteItems(items, askQuestionReallyDelete, questionReallyDelete, false, true, false, false, setNotProcessed, setProcessed);
        }

        /// <summary>
        /// Löscht die Positionen anhand der Werte des zugrunde liegenden SControls
        /// </summary>
        /// <param name="askQuestionReallyDelete">Bestätigung vom Anwender erfragen?</param>
        /// <param name="questionReallyDelete">Einstellungssequenz zum Sprachtext der Bestätigung</param>
        /// <param name="scontrolIds">Zugrunde liegendes SControls</param>
        /// <param name="setPositionsNotProcessed">Die verbleibenden Positionen/Aufnahme werden als nicht bearbeitet markiert</param>
        /// <param name="setPositionsProcessed">Die verbleibenden Positionen/Aufnahme werden als bearbeitet markiert</param>
        public static async Task<bool> DeletePositionsBySControls(bool askQuestionReallyDelete, string questionReallyDelete, List<int> scontrolIds, bool setPositionsNotProcessed, bool setPositionsProcessed)
        {
            // Each id is resolved to the current page's SControl, in the order the ids are given.
            List<SControl> sControls = scontrolIds.Select(scId => CurrentScm.SControls.Find(x => x.Id == scId)).ToList();
            // Each control adds "column = value", joined by AND after an optional module filter:
            // module 2, Name "O'Neil" and Qty 5 give "moduleId = 2 AND Name = 'O''Neil' AND Qty =
            // 5". String columns are always quoted with inner quotes doubled.
            string where = CurrentScm.ModuleId > 0 ? $"moduleId = {CurrentScm.ModuleId}" : "";
            foreach (SControl sControl in sControls)
            {
                if (!where.Equals(""))
                    where += " AND ";
                Type propType = GetPropertyType(CurrentScm.PageTableType, sControl.ColumnName);
                if (propType == typeof(string))
                    where += $"{sControl.ColumnName} = '{Convert.ToString(sControl.CurrentInput)?.Replace("'", "''")}'";
                else
                    where += $"{sControl.ColumnName} = {ToSqlValueLiteral(sControl.CurrentInput)}";
            }
            return await DeletePositionsByWhere(askQuestionReallyDelete, questionReallyDelete, where, setPositionsNotProcessed, setPositionsProcessed);
        }

        /// <summary>
        /// Booleans and values that parse as invariant decimals are returned unquoted, so 3.5 stays
        /// 3.5 and true becomes True; anything else is quoted with doubled inner quotes, and null
        /// becomes an empty quoted string because Convert.ToString returns an empty string for
        /// null.
        /// </summary>
        private static string ToSqlValueLiteral(object value)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (value is bool || decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out _))
                return text?.Trim();
            return $"'{text?.Replace("'", "''")}'";
        }

        /// <summary>
        /// Without a data grid the newest item in the database by AcquisitionTime goes to
        /// DeletePosition, which receives only the question text, so the other flags apply only to
        /// the grid path. With a grid the newest listed row is taken, and an empty list returns
        /// false.
        /// </summary>
        public static async Task<bool> DeleteLastItem(bool askQuestionReallyDelete, string questionReallyDelete, bool deleteShipmentForItem, bool deleteCaptureIfNoItemsLeft, bool setDeletedIfWsIdNotNull, bool deleteOrderItemForItemIfOrderItemWsIdNull)
        {
            SDataClass sdc;
            if (CurrentScm.DataGridSControl == null)
            {
                sdc = DataAccess.Get(CurrentPluginConfig.ItemTableType, GetWhereParams(), "AcquisitionTime DESC", "*");
                return sdc != null && await DeletePosition(questionReallyDelete, sdc);
            }
            sdc = CurrentScm.ListItems.OrderByDescending(x => x.Get<DateTime>("AcquisitionTime")).FirstOrDefault();
            if (sdc == null)
                return false;
            return await DeleteItems(new List<SDataClass> { sdc }, askQuestionReallyDelete, questionReallyDelete, deleteShipmentForItem, deleteCaptureIfNoItemsLeft, setDeletedIfWsIdNotNull, deleteOrderItemForItemIfOrderItemWsIdNull, false, false);
        }

        /// <summary>
        /// Deletes the grid's selected row through DeleteItems; no selection throws instead of
        /// returning false.
        /// </summary>
        public static async Task<bool> DeleteSelectedItem(bool askQuestion, string question, bool deleteShipmentForItem = false, bool deleteCaptureIfNoItemsLeft = false, bool setDeletedIfWsIdNotNull = false, bool deleteOrderItemForItemIfOrderItemWsIdNull = false, bool setNotProcessed = false)
        {
            int selectedPosition = CurrentSmartForm.GetSelectedDataGridPosition();
            if (selectedPosition == -1)
                throw new ZalraRixException("Nichts ausgewählt!");
            SDataClass sdc = CurrentScm.ListItems[selectedPosition];

            return await DeleteItems(new List<SDataClass> { sdc }, askQuestion, question, deleteShipmentForItem, deleteCaptureIfNoItemsLeft, setDeletedIfWsIdNotNull, deleteOrderItemForItemIfOrderItemWsIdNull, setNotProcessed, false);
        }



        /// <summary>
        /// One confirmation covers the whole list; the result is false only when the user answers
        /// No, otherwise true after all positions are handled.
        /// </summary>
        public static async Task<bool> DeleteItems(
            List<SDataClass> positions,
            bool askQuestion, string question,
            bool deleteShipmentForItem = false,
            bool deleteCaptureIfNoItemsLeft = false,
            bool setDeletedIfWsIdNotNull = false,
            bool deleteOrderItemForItemIfOrderItemWsIdNull = false,
            bool setNotProcessed = false, bool setProcessed = false)
        {
            if (askQuestion)
            {
                EMessageBoxResult mbResult = await CurrentSmartForm.ShowImportantQuestionDialog(question);
                if (mbResult == EMessageBoxResult.No)
                    return false;
            }

            foreach (SDataClass position in positions)
            {
                // A position is flagged instead of deleted when the page preference
                // markPositionAsDeleted is set, or when the caller asks for it and the row already
                // has a WsId.
                bool markAsDeleted = CurrentSmartForm.GetPrefValueForCurrentPage<bool>("markPositionAsDeleted") || (setDeletedIfWsIdNotNull && !string.IsNullOrEmpty(position.WsId));
                if (position is CsShipment shipment && !string.IsNullOrEmpty(shipment.PredecessorShipmentWsId))
                    markAsDeleted = false; // sendown shipments should never be marked as deleted
                SDataClassItem sdcItem = position as SDataClassItem;
                // Only item rows are flagged: shipments get the Deleted status, other items the
                // mapped Deleted column. IsSended is reset, and setNotProcessed takes precedence
                // over setProcessed.
                if (sdcItem != null && markAsDeleted)
                {
                    if (position is CsShipment cssItem)
                        cssItem.ShipmentStatus = (int)EqShipmentStatus.Deleted;
                    else
                        position.SetMapped(EMappingColumns.Deleted, true);
                    sdcItem.IsSended = false;
                    if (setNotProcessed)
                        position.Processed = false;
                    else if (setProcessed)
                        position.Processed = true;
                    DataAccess.Update(position);
                }
                else
                {
                    DataAccess.Delete(position);
                    // Non-item rows are only deleted; none of the follow-up work below runs for
                    // them.
                    if (sdcItem == null)
                        continue;
                    if (deleteShipmentForItem)
                        DataAccess.SendSqlWithoutResult(typeof(CsShipment), $"DELETE FROM csshipment WHERE itemId = {sdcItem.Id}");
                    // The SQL removes the linked order item only while its wsID is null.
                    if (deleteOrderItemForItemIfOrderItemWsIdNull && sdcItem.OrderItemId > 0)
                    {
                        DataAccess.SendSqlWithoutResult(CurrentPluginConfig.OrderItemTableType, $"DELETE FROM {CurrentPluginConfig.OrderItemTable} WHERE id = {sdcItem.OrderItemId} AND wsID IS NULL");
                        if (CurrentOrderItem != null && CurrentOrderItem.Id == sdcItem.OrderItemId)
                            CurrentOrderItem = null;
                    }
                    if (CurrentPluginConfig.CaptureTable != EDataTable.None && sdcItem.CaptureId > 0)
                    {
                        SDataClassCapture sdcCapture = DataAccess.Get(CurrentPluginConfig.CaptureTableType, $"id = {sdcItem.CaptureId}") as SDataClassCapture;
                        // If the capture has no items left it is either deleted with its
                        // attachments or, if processed, reopened and written back to
                        // CurrentCapture; otherwise the remaining positions are renumbered and its
                        // in-progress state updated.
                        if (sdcCapture != null && !DataAccess.Exists(CurrentPluginConfig.ItemTableType, $"captureId = {sdcCapture.Id}"))
                        {
                            if (deleteCaptureIfNoItemsLeft)
                            {
                                DataAccess.Delete(sdcCapture);
                                DeleteAttachmentsForReference(sdcCapture);
                                if (CurrentCapture != null && CurrentCapture.Id == sdcCapture.Id)
                                    CurrentCapture = null;
                            }
                            else if (sdcCapture.Processed)
                            {
                                sdcCapture.Processed = false;
                                DataAccess.Update(sdcCapture);
                                if (CurrentCapture != null && CurrentCapture.Id == sdcCapture.Id)
                                    CurrentCapture = sdcCapture;
                            }
                        }
                        else
                        {
                            string where2 = (CurrentScm.ModuleId > 0 ? $"moduleId = {CurrentScm.ModuleId}" : null);
                            // The renumbering scope is module plus capture, e.g. module 3 and
                            // capture 8 give "moduleId = 3 AND captureId = 8".
                            if (sdcItem.CaptureId is int captId && captId > 0)
                            {
                                if (where2 != null)
                                    where2 += " AND ";
                                where2 += $"captureId = {captId}";
                                DataAccess.ReenumeratePositions(CurrentScm.PageTableType, where2);
                                UpdateInProgressForCapture(captId);
                            }
                        }
                    }
                }
                // A current capture marked as sent is reset and saved for each position processed,
                // soft-deleted or deleted.
                if (CurrentCapture?.IsSended == true)
                {
                    CurrentCapture.IsSended = false;
                    DataAccess.Update(CurrentCapture);
                }
                // This follow-up runs for flagged and deleted items alike: images, attachments,
                // order-item quantity and in-progress state, and the parent order's state are all
                // updated.
                if (CurrentPluginConfig.ItemImageTable != EDataTable.None)
                    DeleteAllImagesForItem(sdcItem, CurrentPluginConfig.ItemImageTableType);
                DeleteAttachmentsForReference(sdcItem);
                if (CurrentPluginConfig.OrderItemTable != EDataTable.None)
                {
                    UpdateInProgressAndQuantityForOrderItem(sdcItem.OrderItemId);
                    // Unprocessed order items sharing the removed item's order-item WsId are
                    // merged back together.
                    MergeNotProcessedOrderItemsWithSameWsId(CurrentPluginConfig.OrderItemTableType, sdcItem.OrderItemWsId);
                    UpdateInProgressForOrder(sdcItem.OrderId);
                }
                // The current item is cleared when it is the one just handled, so later actions do
                // not use it.
                if (CurrentItem != null && CurrentItem.Id == sdcItem.Id)
                    CurrentItem = null;
            }
            return true;
        }

        public static async Task<bool> DeleteSelectedOrderItem(DeleteSelectedOrderItem action)
        {
            // The selection is checked before the question, so an empty selection throws without a
            // dialog.
            int selectedPosition = CurrentSmartForm.GetSelectedDataGridPosition();
            if (selectedPosition == -1)
                throw new ZalraRixException("Kein Artikel ausgewählt!");

            if (action.AskQuestionReallyDelete)
            {
                EMessageBoxResult mbResult = await CurrentSmartForm.ShowImportantQuestionDialog(action.QuestionReallyDelete);
                if (mbResult == EMessageBoxResult.No)
                    return false;
            }

            Type otherOrderTableType = action.OtherOrderTable != EDataTable.None ? GetTableTypeByEnum(action.OtherOrderTable) : CurrentPluginConfig.OrderTableType;
            Type otherOrderItemTableType = action.OtherOrderItemTable != EDataTable.None ? GetTableTypeByEnum(action.OtherOrderItemTable) : CurrentPluginConfig.OrderItemTableType;

            SDataClass sdc = CurrentScm.ListItems[selectedPosition];
            bool markAsDeleted = CurrentSmartForm.GetPrefValueForCurrentPage<bool>("markPositionAsDeleted") || (action.SetDeletedIfWsIdNotNull && !string.IsNullOrEmpty(sdc.WsId));
            // Only order-item rows can be flagged as deleted; the button images are refreshed
            // after the update.
            if (sdc is SDataClassOrderItem sdcOrderItem && markAsDeleted)
            {
                sdc.SetMapped(EMappingColumns.Deleted, true);
                sdcOrderItem.IsSended = false;
                DataAccess.Update(sdc);
                CurrentSmartForm.ToggleButtonImages();
            }
            else
            {
                DataAccess.Delete(sdc);
                // Rows that are not order items return right after deletion, without touching the
                // order or the current order-item object.
                if (!(sdc is SDataClassOrderItem))
                    return true;
                if (otherOrderTableType != null)
                {
                    SDataClassOrder sdcOrder = DataAccess.Get(otherOrderTableType, "id = " + (sdc as SDataClassOrderItem).OrderId) as SDataClassOrder;
                    // An order left without items is either deleted or, if processed, reopened and
                    // stored as the current order object; otherwise positions are renumbered
                    // within module and order and the order's in-progress state updated.
                    if (sdcOrder != null && !DataAccess.Exists(otherOrderItemTableType, "orderId = " + sdcOrder.Id))
                    {
                        if (action.DeleteOrderIfNoItemsLeft)
                            DataAccess.Delete(sdcOrder);
                        else if (sdcOrder.Processed)
                        {
                            sdcOrder.Processed = false;
                            DataAccess.Update(sdcOrder);
                            SetCurrentOrderObjectByEnum(action.CurrentOrderObject, sdcOrder, true);
                        }
                    }
                    else
                    {
                        string whereOrderItem = (CurrentScm.ModuleId > 0 ? $"moduleId = {CurrentScm.ModuleId}" : null);
                        if ((sdc as SDataClassOrderItem).OrderId > 0)
                        {
                            if (whereOrderItem != null)
                                whereOrderItem += " AND ";
                            whereOrderItem += $"orderId = {(sdc as SDataClassOrderItem).OrderId}";
                        }
                        DataAccess.ReenumeratePositions(CurrentScm.PageTableType, whereOrderItem);
                        UpdateInProgressForOrder((sdc as SDataClassOrderItem).OrderId);
                    }
                }
            }
            SetCurrentOrderItemObjectByEnum(action.CurrentOrderItemObject, sdc as SDataClassOrderItem, true);
            return true;
        }

        /// <summary>
        /// Löschen des ausgewählen Attachment
        /// </summary>
        public static async Task<bool> DeleteSelectedAttachment(string questionReallyDelete)
        {
            // Unlike the order-item delete, the question comes before the selection check.
            EMessageBoxResult mbResult = await CurrentSmartForm.ShowImportantQuestionDialog(questionReallyDelete);
            if (mbResult == EMessageBoxResult.No)
                return false;
            int selectedPosition = CurrentSmartForm.GetSelectedDataGridPosition();
            if (selectedPosition == -1)
                throw new ZalraRixException("Nichts ausgewählt!");
            CsAttachment sdc = CurrentScm.ListItems[selectedPosition] as CsAttachment;
            if (sdc == null)
                throw new ZalraRixException("Kein CsAttachment!");

            // The database row is deleted first; the file is removed only when a path is set and
            // the file exists.
            DataAccess.Delete(sdc);
            if (!string.IsNullOrEmpty(sdc.FilePath) && File.Exists(sdc.FilePath))
                File.Delete(sdc.FilePath);
            return true;
        }

        /// <summary>
        /// Löschen des ausgewählten ItemImage
        /// </summary>
        public static async Task<bool> DeleteSelectedItemImage(string questionReallyDelete)
        {
            EMessageBoxResult mbResult = await CurrentSmartForm.ShowImportantQuestionDialog(questionReallyDelete);
            if (mbResult == EMessageBoxResult.No)
                return false;
            int selectedPosition = CurrentSmartForm.GetSelectedDataGridPosition();
            if (selectedPosition == -1)
                throw new ZalraRixException("Nichts ausgewählt!");
            SDataClassImage sdc = CurrentScm.ListItems[selectedPosition] as SDataClassImage;
            if (sdc == null)
                throw new ZalraRixException("Kein SDataClassImage!");
            DataAccess.Delete(sdc);
            // The image file is kept while a DataCapture transaction is open, since the row
            // deletion could still be rolled back.
            if (File.Exists(sdc.ImagePath) && !DataAccess.IsInTransaction(EDatabase.DataCapture))
                File.Delete(sdc.ImagePath);
            return true;
        }

        /// <summary>
        /// Löschen des letzten in der Datenbank gelaufenen Eintrags
        /// </summary>
        public static async Task<bool> DeleteLastOrderItem()
        {
            SDataClass sdc;
            // Without a data grid the newest order item in the database is handed to
            // DeletePosition; with a grid the newest listed row is selected before
            // DeleteCurrentOrderItem, which deletes CurrentOrderItem, runs.
            if (CurrentScm.DataGridSControl == null)
            {
                sdc = DataAccess.Get(CurrentPluginConfig.OrderItemTableType, GetWhereParams(), "AcquisitionTime DESC", "*");
                return sdc != null && await DeletePosition("lang:questionReallyDeleteOrderItem", sdc);
            }
            else
            {
                sdc = CurrentScm.ListItems.OrderByDescending(x => x.Get<DateTime>("AcquisitionTime")).FirstOrDefault();
                if (sdc == null)
                    return false;
                await CurrentSmartForm.SetSelectedDataGridPosition(CurrentScm.ListItems.IndexOf(sdc));
                return await DeleteCurrentOrderItem();
            }
        }

        /// <summary>
        /// When items still reference the current order item, a warning with a bad beep replaces
        /// the normal question; the referencing items themselves are not deleted.
        /// </summary>
        public static async Task<bool> DeleteCurrentOrderItem()
        {
            EMessageBoxResult retval;
            if (DataAccess.Exists(CurrentPluginConfig.ItemTableType, $"orderItemId = {CurrentOrderItem.Id}"))
            {
                retval = await CurrentSmartForm.ShowWarningQuestionDialog("lang:questionReallyDeleteOrderItemAlthoughItemExists", "lang:warning", EBeep.BadBeep);
                if (retval == EMessageBoxResult.No)
                    return false;
            }
            else
            {
                retval = await CurrentSmartForm.ShowImportantQuestionDialog("lang:questionReallyDeleteOrderItem");
                if (retval == EMessageBoxResult.No)
                    return false;
            }
            DataAccess.Delete(CurrentOrderItem);
            // After deletion the remaining positions of the same module and order are renumbered,
            // using the removed row's in-memory OrderId.
            string where = CurrentScm.ModuleId > 0 ? $"moduleId = {CurrentScm.ModuleId}" : null;
            if (CurrentOrderItem.OrderId > 0)
            {
                if (where != null)
                    where += " AND ";
                where += $"orderId = {CurrentOrderItem.OrderId}";
            }
            DataAccess.ReenumeratePositions(CurrentScm.PageTableType, where);
            return true;
        }
    }
}
