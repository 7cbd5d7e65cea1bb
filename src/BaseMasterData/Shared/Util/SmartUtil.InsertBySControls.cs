/*
 * Holds the insert and toggle steps that turn the current page's SControl inputs and preferences
 * into new data rows (items, non-items, attachments, captures, orders). Every insert follows the
 * same order: build the object (new, cloned or converted), apply default values, copy user input
 * with UpdateBySControls, set status flags and position, then call DataAccess.Insert. Item inserts
 * first run page checks, can merge into an existing position, and attach the item to a capture
 * that GetOrCreateCapture finds or creates. All methods read the shared static context
 * (CurrentPluginConfig, CurrentScm, CurrentSmartForm, CurrentUser and the current order, product
 * and capture). ToggleStorageMethodControls separately locks or unlocks the storage head-data
 * controls depending on whether an open storage closure already exists.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// Objekt für SmartUtil-Funktionen. Beinhaltet also Funktionsbausteine für die Logik von SmartDialog/SmartPage/Plugin!
    /// </summary>
    public static partial class SmartUtil
    {
        /// <summary>
        /// Aktiviert/Deaktiviert SControls, die vor/nach bestimmten Einstellungen verfügbar sein sollen.
        /// </summary>
        public static void ToggleStorageMethodControls()
        {
            // Without a plugin configuration or page context there is no preference to look up and
            // no controls to change, so nothing happens.
            if (CurrentPluginConfig == null || CurrentScm == null)
                return;

            // The "storageMethod" entry is searched from most to least specific: page, then
            // module-wide (page null), then plugin-wide (module and page null).
            SPreferenceEntry preferenceEntry = FindPreferenceEntry("storageMethod", CurrentPluginConfig.Id, CurrentScm.ModuleId, CurrentScm.PageId);
            if (preferenceEntry == null)
            {
                preferenceEntry = FindPreferenceEntry("storageMethod", CurrentPluginConfig.Id, CurrentScm.ModuleId, null);
                if (preferenceEntry == null)
                    preferenceEntry = FindPreferenceEntry("storageMethod", CurrentPluginConfig.Id, null, null);
            }

            // Controls are only changed when the storage method setting exists at some level and
            // is visible on the page; a hidden setting leaves them as they are.
            if (preferenceEntry == null || !preferenceEntry.IsVisible)
                return;

            // Both values fall back to the "off" members when no preference is stored, so a page
            // without settings takes the NoClosure branch.
            EStorageMethod storageMethod = CurrentSmartForm.GetPrefValueForCurrentPage("storageMethod", EStorageMethod.NoClosure);
            ETargetQuantityMethod targetQuantityMethod = CurrentSmartForm.GetPrefValueForCurrentPage("targetQuantityMethod", ETargetQuantityMethod.NoTargetQuantity);

            // With no storage closure, every storage head-data control, section and bin is made
            // editable again and the target quantity control is hidden.
            if (storageMethod == EStorageMethod.NoClosure)
            {
                foreach (SControlIO sControl in CurrentScm.SControls.OfType<SControlIO>().Where(x => x.IsStorageMethodHeadData))
                {
                    // The read-only flag is stored per control and product management under
                    // "StorageMethodReadOnly" before ToggleSControlEditability runs for the same
                    // control.
                    CurrentSmartForm.SetPrefValue(GenerateSControlPreferenceKey(sControl, "StorageMethodReadOnly", GetCurrentProductManagement()), false);
                    ToggleSControlEditability(sControl);
                }

                if (CurrentScm.StorageSectionSControl != null)
                {
                    CurrentSmartForm.SetPrefValue(GenerateSControlPreferenceKey(CurrentScm.StorageSectionSControl, "StorageMethodReadOnly", GetCurrentProductManagement()), false);
                    ToggleSControlEditability(CurrentScm.StorageSectionSControl);
                }

                if (CurrentScm.StorageBinSControl != null)
                {
                    CurrentSmartForm.SetPrefValue(GenerateSControlPreferenceKey(CurrentScm.StorageBinSControl, "StorageMethodReadOnly", GetCurrentProductManagement()), false);
                    ToggleSControlEditability(CurrentScm.StorageBinSControl);
                }

                if (CurrentScm.StorageMethodTargetQuantitySControl != null)
                {
                    CurrentScm.StorageMethodTargetQuantitySControl.IsVisible = false;
                    ToggleSControlVisibility(CurrentScm.StorageMethodTargetQuantitySControl);
                }
            }
            else
            {
                // With a closure active, the target quantity control is only shown when a target
                // quantity method is chosen.
                if (CurrentScm.StorageMethodTargetQuantitySControl != null)
                {
                    if (targetQuantityMethod == ETargetQuantityMethod.NoTargetQuantity)
                    {
                        CurrentScm.StorageMethodTargetQuantitySControl.IsVisible = false;
                        ToggleSControlVisibility(CurrentScm.StorageMethodTargetQuantitySControl);
                    }
                    else
                    {
                        CurrentScm.StorageMethodTargetQuantitySControl.IsVisible = true;
                        ToggleSControlVisibility(CurrentScm.StorageMethodTargetQuantitySControl);
                    }
                }


                // Loads the newest matching row of the page table (ordered by AcquisitionTime
                // descending) to see whether a storage closure is still open.
                SDataClass whereObj = DataAccess.Get(CurrentScm.PageTableType, GetWhereParams(), "AcquisitionTime DESC");
                // No row, or a processed newest row, means a new closure starts: the controls get
                // their data sources reloaded and stay editable so the user can enter new head
                // data.
                if (whereObj == null || whereObj.Processed == true)
                {
                    foreach (SControlIO sControl in CurrentScm.SControls.OfType<SControlIO>().Where(x => x.IsStorageMethodHeadData))
                    {
                        // Head-data controls are loaded with false as the second argument, while
                        // section, bin and target quantity below are loaded with true.
                        CurrentSmartForm.LoadDataSource(sControl, false);
                        CurrentSmartForm.SetPrefValue(GenerateSControlPreferenceKey(sControl, "StorageMethodReadOnly", GetCurrentProductManagement()), false);
                        ToggleSControlEditability(sControl);
                    }

                    if (CurrentScm.StorageSectionSControl != null)
                    {
                        CurrentSmartForm.LoadDataSource(CurrentScm.StorageSectionSControl, true);
                        CurrentSmartForm.SetPrefValue(GenerateSControlPreferenceKey(CurrentScm.StorageSectionSControl, "StorageMethodReadOnly", GetCurrentProductManagement()), false);
                        ToggleSControlEditability(CurrentScm.StorageSectionSControl);
                    }

                    if (CurrentScm.StorageBinSControl != null)
                    {
                        CurrentSmartForm.LoadDataSource(CurrentScm.StorageBinSControl, true);
                        CurrentSmartForm.SetPrefValue(GenerateSControlPreferenceKey(CurrentScm.StorageBinSControl, "StorageMethodReadOnly", GetCurrentProductManagement()), false);
                        ToggleSControlEditability(CurrentScm.StorageBinSControl);
                    }

                    // The target quantity control is only handled when it exists and a target
                    // quantity method is active, so it stays untouched otherwise.
                    if (CurrentScm.StorageMethodTargetQuantitySControl != null && targetQuantityMethod != ETargetQuantityMethod.NoTargetQuantity)
                    {
                        CurrentSmartForm.LoadDataSource(CurrentScm.StorageMethodTargetQuantitySControl, true);
                        CurrentSmartForm.SetPrefValue(GenerateSControlPreferenceKey(CurrentScm.StorageMethodTargetQuantitySControl, "StorageMethodReadOnly", GetCurrentProductManagement()), false);
                        ToggleSControlEditability(CurrentScm.StorageMethodTargetQuantitySControl);
                    }
                }
                else
                {
                    // An open closure exists: its stored head data is copied into the controls and
                    // they are locked, so later entries reuse the same values.
                    foreach (SControlIO sControl in CurrentScm.SControls.OfType<SControlIO>().Where(x => x.IsStorageMethodHeadData))
                    {
                        sControl.CurrentInput = whereObj.Get<string>(sControl.ColumnName);
                        CurrentSmartForm.SetPrefValue(GenerateSControlPreferenceKey(sControl, "StorageMethodReadOnly", GetCurrentProductManagement()), true);
                        ToggleSControlEditability(sControl);
                    }

                    if (CurrentScm.StorageSectionSControl != null)
                    {
                        // Section and bin are read from the fixed columns "StorageSection" and
                        // "StorageBin" rather than from the controls' ColumnName.
                        CurrentScm.StorageSectionSControl.CurrentInput = whereObj.Get<string>("StorageSection");
                        CurrentSmartForm.SetPrefValue(GenerateSControlPreferenceKey(CurrentScm.StorageSectionSControl, "StorageMethodReadOnly", GetCurrentProductManagement()), true);
                        ToggleSControlEditability(CurrentScm.StorageSectionSControl);
                    }

                    if (CurrentScm.StorageBinSControl != null)
                    {
                        CurrentScm.StorageBinSControl.CurrentInput = whereObj.Get<string>("StorageBin");
                        CurrentSmartForm.SetPrefValue(GenerateSControlPreferenceKey(CurrentScm.StorageBinSControl, "StorageMethodReadOnly", GetCurrentProductManagement()), true);
                        ToggleSControlEditability(CurrentScm.StorageBinSControl);
                    }

                    if (CurrentScm.StorageMethodTargetQuantitySControl != null && targetQuantityMethod != ETargetQuantityMethod.NoTargetQuantity)
                    {
                        // The target quantity column may hold a non-string value; it is converted
                        // with ToString, and a null value becomes an empty input.
                        CurrentScm.StorageMethodTargetQuantitySControl.CurrentInput = whereObj.Get(CurrentScm.StorageMethodTargetQuantitySControl.ColumnName)?.ToString() ?? "";
                        CurrentSmartForm.SetPrefValue(GenerateSControlPreferenceKey(CurrentScm.StorageMethodTargetQuantitySControl, "StorageMethodReadOnly", GetCurrentProductManagement()), true);
                        ToggleSControlEditability(CurrentScm.StorageMethodTargetQuantitySControl);
                    }
                }
            }
        }

        /// <summary>
        /// Item anhand der Einstellungen (SControls + SControlCollections) einfügen.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="item"></param>
        public static async Task<SDataClass> InsertItemBySControls(InsertItemBySControls action, SDataClassItem item = null)
        {
            // tableTypes ermitteln
            Type captureType = action.OtherCaptureTable == EDataTable.None ? CurrentPluginConfig.CaptureTableType : GetTableTypeByEnum(action.OtherCaptureTable);
            // A table chosen in the action (not None) overrides the plugin's default capture and
            // item table types.
            Type itemType = action.OtherItemTable == EDataTable.None ? CurrentPluginConfig.ItemTableType : GetTableTypeByEnum(action.OtherItemTable);

            // Prüfungen
            bool isMasterdataMode = await CheckMasterdataMode(CurrentScm, itemType, true);
            if (!isMasterdataMode)
                return null;
            // Checked per item table and current module.
            if (!CheckUniqueProducts(itemType, CurrentModuleId))
                return null;
            bool storageMethodOk = await CheckStorageMethod(itemType);
            if (!storageMethodOk)
                return null;
            // The message says an article with the same serial number is already captured; no row
            // is written in that case.
            if (IsArticleWithSerialNumberAlreadyCaptured(itemType, null))
                throw new ZalraRixException("Artikel mit der gleichen Seriennummer bereits erfasst!");

            // With "mergeEqualPositions" on, an existing row with the same head data is reused as
            // the item instead of creating a new one.
            SDataClassItem newItem = null;
            if (CurrentSmartForm.GetPrefValueForCurrentPage("mergeEqualPositions", false))
            {
                newItem = (SDataClassItem)GetDataByIsHeadData(itemType);
            }

            // Merging decides the later path: a merged item is updated and its quantity summed, a
            // new one is inserted.
            bool merged = newItem != null;
            if (!merged)
            {
                if (item != null)
                {
                    // Cloning keeps the source item's field values but clears identity, status and
                    // send data, so Insert creates a separate new row instead of reusing the
                    // source's ids.
                    newItem = (SDataClassItem)item.Clone();
                    newItem.Id = 0;
                    newItem.Processed = false;
                    newItem.InProgress = false;
                    newItem.IsSended = false;
                    newItem.SendedTime = null;
                    newItem.WsId = null;
                    newItem.Hash = null;
                    newItem.ModuleId = null;
                    newItem.TransactionId = null;
                }
                else if (CurrentProduct != null)
                {
                    // Without a source item, a current product supplies the initial field values;
                    // only when neither exists is an empty object built.
                    newItem = (SDataClassItem)AssumeFromProduct(CurrentProduct, itemType, action.SetProductWsIdIfPossible);
                }
                else
                {
                    // The item type needs a public parameterless constructor; otherwise an
                    // exception is thrown.
                    ConstructorInfo constructorInfo = itemType.GetConstructor(new Type[] { });
                    if (constructorInfo == null)
                        throw new ZalraRixException("Konstruktor nicht gefunden, das Objekt konnte nicht erzeugt werden!");
                    newItem = (SDataClassItem)constructorInfo.Invoke(new object[] { });
                }

                //hier werden die zusätzlichen Felder des Items hinzugefügt & gesetzt
                if (action.AdditionalInsertColumns.Count != action.AdditionalInsertValues.Count)
                    throw new ZalraRixException("Die Anzahl der AdditionalInsertColumns stimmt nicht mit der Anzahl der AdditionalInsertValues überein!");

                // Placeholders in each value are resolved before it is set, e.g. column i=0 gets
                // the resolved value at index 0.
                for (int i = 0; i < action.AdditionalInsertColumns.Count; i++)
                    newItem.Set(action.AdditionalInsertColumns[i], ReplacePlaceholdersWithValues(action.AdditionalInsertValues[i]));
            }

            // Read before UpdateBySControls overwrites the field: for a merged item this is its
            // stored quantity, which is added back later; no mapped quantity counts as 0.
            double quantity = newItem.GetMapped<double?>(EMappingColumns.Quantity) ?? 0;

            // benötigte Default-Werte setzen
            UpdateDefaultValuesForSDataClass(newItem, action.SetOrderWsIdIfPossible, action.SetOrderItemWsIdIfPossible, action.CurrentOrderObject, action.CurrentOrderItemObject);

            // alle SDataClassCaptures anpassen (individueller Bezug für Kopf- und Positionsbezug)
            SDataClassCapture capture = GetCurrentCaptureObjectByEnum(action.CurrentCaptureObject);
            // A capture is only found or created when a capture table exists and the action allows
            // it; otherwise the capture from the action's reference object (possibly null) is
            // kept.
            if (captureType != null && action.CreateCaptureIfNecessary)
            {
                capture = GetOrCreateCapture(capture, captureType, itemType, action.TrySetCaptureByDateGridOrDb, action.SetCaptureProcessed, action.SetOrderWsIdIfPossible,
                    action.SplitCaptureMaxItemCount, action.CurrentOrderObject);
            }
            if (capture != null)
            {
                // Links the item to its capture header; with no capture the CaptureId stays as it
                // was.
                newItem.CaptureId = capture.Id;
            }

            // The customer name comes from the form preference and is an empty string when none is
            // stored.
            newItem.Set("customerName", CurrentSmartForm.GetPrefValue("customerName", ""));

            // Benutzereingaben auf Item übertragen
            if (action.UpdateBySControls)
            {
                // User input from the page controls is copied after defaults, so it overrides
                // them.
                UpdateBySControls(newItem);
            }

            // falls keine Menge angegeben, dann Default setzen
            if (newItem.Quantity == null)
                newItem.SetMapped(EMappingColumns.Quantity, CurrentScm.QuantityDefault);

            // falls Lagerort aktiv, dann diesen als default setzen
            if (CurrentStorageLocation != null)
            {
                // The storage location is only set when the item type has that property, so other
                // tables ignore it.
                if (newItem.HasProperty("storageLocationId"))
                    newItem.Set("storageLocationId", CurrentStorageLocation.WsId);
            }

            // Pos auf in bearbeitung setzen
            if (action.SetItemInProgress)
            {
                newItem.InProgress = true;
            }

            // Pos auf processed setzen
            if (action.SetItemProcessed && CurrentSmartForm.GetPrefValueForCurrentPage("storageMethod", EStorageMethod.NoClosure) == EStorageMethod.NoClosure)
            {
                newItem.Processed = true;
            }

            // Position eintragen
            string where = CurrentScm.ModuleId > 0 ? $"moduleId = {CurrentScm.ModuleId}" : null;
            // When captures are split by item count, positions run across all captures of the
            // module instead of per capture.
            if (capture != null && action.SplitCaptureMaxItemCount == null)
            {
                if (where != null)
                    where += " AND ";
                where += $"captureId = {capture.Id}";
            }
            newItem.SetMapped(EMappingColumns.Position, DataAccess.GetMaxPosition(itemType, where) + 1);

            // erfasstes Item einfügen
            if (!merged)
            {
                // Insert fills newItem.Id, which the shipment step further down needs.
                DataAccess.Insert(newItem);

                // Grenzwert von erfesten Artikeln eines Erfassungsauftrags
                if (action.CheckItemCountThreshold)
                {
                    int itemCount = DataAccess.Count(itemType, $"captureId = {newItem.CaptureId}");
                    // Exact equality shows the warning once, when the count reaches the threshold:
                    // with a threshold of 50 it appears on the 50th item, not on the 51st.
                    if (itemCount == action.ItemCountThreshold)
                    {
                        await CurrentSmartForm.Show($"Es wurden {itemCount} Artikel erfasst. Bitte senden Sie die Daten bei nächster Gelegenheit!", "lang:warning",
                            EMessageBoxButton.OK, null, EBeep.BadBeep, EMessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                // Merged case: the item's quantity now holds the newly entered amount, and the
                // stored amount is added, e.g. stored 3 plus input 2 gives 5.
                if (newItem.Quantity != null)
                    newItem.Quantity += quantity;
                DataAccess.Update(newItem);
                // The merged row was given a new highest position above, so positions in the
                // module are renumbered to keep them consecutive.
                DataAccess.ReenumeratePositions(itemType, CurrentScm.ModuleId > 0 ? $"moduleId = {CurrentScm.ModuleId}" : null);
            }

            // Erfassung als in Bearbeitung markieren
            if (captureType != null && capture != null)
            {
                // The status is written by direct SQL on the capture table and mirrored on the
                // in-memory object so later checks see the new value.
                if (!capture.InProgress)
                {
                    DataAccess.SendSqlWithoutResult(captureType, $"UPDATE {captureType.Name} SET inProgress = 1 WHERE id = {capture.Id}");
                    capture.InProgress = true;
                }

                // Processed is only written when requested and not already set, so a processed
                // capture is not written again.
                if (action.SetCaptureProcessed && capture.Processed != true)
                {
                    DataAccess.SendSqlWithoutResult(captureType, $"UPDATE {captureType.Name} SET processed = 1 WHERE id = {capture.Id}");
                    capture.Processed = true;
                }
            }

            // Sendung für Auslieferungs-Ergänzungslist-Position anlegen
            if (action.CreateShipmentForDeliveryShiplistItem)
            {
                // The shipment gets the same defaults, user input and capture as the item, and
                // points to it through ItemId.
                CsShipment shipment = new CsShipment();
                UpdateDefaultValuesForSDataClass(shipment, action.SetOrderWsIdIfPossible, action.SetOrderItemWsIdIfPossible, action.CurrentOrderObject, action.CurrentOrderItemObject);
                UpdateBySControls(shipment);
                if (capture != null)
                {
                    shipment.CaptureId = capture.Id;
                }

                shipment.ItemId = newItem.Id;

                DataAccess.Insert(shipment);

                // The item is updated a second time so that it holds the new shipment's id.
                newItem.Set("ShipmentId", shipment.Id);
                DataAccess.Update(newItem);
            }

            // The found or created capture is stored back into the reference slot the action
            // names, so the next insert can reuse it.
            SetCurrentCaptureObjectByEnum(action.CurrentCaptureObject, capture);

            return newItem;
        }

        /// <summary>
        /// Attachment anhand der Einstellungen (SControls + SControlCollections) einfügen.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static CsAttachment InsertAttachmentsBySControls(string fileName, string filePath)
        {
            // The attachment gets defaults without order references, then user input, and is
            // always stored in progress.
            CsAttachment attachment = new CsAttachment() { FileName = fileName, FilePath = filePath };
            UpdateDefaultValuesForSDataClass(attachment, false, false, null, null);
            UpdateBySControls(attachment);
            attachment.InProgress = true;

            DataAccess.Insert(attachment);

            return attachment;
        }
 
        /// <summary>
        /// NonItems anhand der Einstellungen (SControls + SControlCollections) einfügen.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public static SDataClass InsertNonItemBySControls(InsertNonItemBySControls action, SDataClass item = null)
        {
            // tableType ermitteln
            Type tableType = action.OtherNonItemTable == EDataTable.None ? CurrentScm.PageTableType : GetTableTypeByEnum(action.OtherNonItemTable);

            // The non-item type is the page table unless the action names another table.
            SDataClass newNonItem;

            // Without a source object a fresh instance is built and the action's extra columns are
            // applied; a cloned source keeps its own values instead.
            if (item == null)
            {
                ConstructorInfo constructorInfo = tableType.GetConstructor(new Type[] { });
                if (constructorInfo == null)
                    throw new ZalraRixException("Konstruktor nicht gefunden, das Objekt konnte nicht erzeugt werden!");
                newNonItem = (SDataClass)constructorInfo.Invoke(new object[] { });

                //hier werden die zusätzlichen Felder des Items hinzugefügt
                if (action.AdditionalInsertColumns.Count != action.AdditionalInsertValues.Count)
                    throw new ZalraRixException("Die Anzahl der AdditionalInsertColumns stimmt nicht mit der Anzahl der AdditionalInsertValues überein!");

                // Extra columns and values are paired by index after their placeholders are
                // resolved, as for items.
                for (int i = 0; i < action.AdditionalInsertColumns.Count; i++)
                    newNonItem.Set(action.AdditionalInsertColumns[i], ReplacePlaceholdersWithValues(action.AdditionalInsertValues[i]));
            }
            else
            {
                // Cloning resets identity, status and send fields so the copy is inserted as a new
                // row.
                newNonItem = (SDataClass)item.Clone();
                newNonItem.Id = 0;
                newNonItem.Processed = false;
                newNonItem.InProgress = false;
                newNonItem.IsSended = false;
                newNonItem.SendedTime = null;
                newNonItem.WsId = null;
                newNonItem.Hash = null;
                newNonItem.ModuleId = null;
                newNonItem.TransactionId = null;
            }



            // benötigte Default-Werte setzen
            UpdateDefaultValuesForSDataClass(newNonItem, action.SetOrderWsIdIfPossible, action.SetOrderItemWsIdIfPossible);
            // Here the customer name is always set from the form preference, even if a cloned
            // source already had one.
            newNonItem.Set("customerName", CurrentSmartForm.GetPrefValue("customerName", ""));
            // Default quantity is only set when the table maps a quantity column and it is still
            // empty.
            if (newNonItem.HasPropertyMapped(EMappingColumns.Quantity) && newNonItem.GetMapped(EMappingColumns.Quantity) == null)
                newNonItem.SetMapped(EMappingColumns.Quantity, CurrentScm.QuantityDefault);

            // Benutzereingaben auf Item übertragen
            if (action.UpdateBySControls)
            {
                UpdateBySControls(newNonItem);
            }

            // setze die alte PredecessorShipmentId, WsId und Hash, falls das alte ein CsShipment ist
            if (newNonItem is CsShipment shipment && item is CsShipment oldShipment)
            {
                shipment.PredecessorShipmentId = oldShipment.Id;
                shipment.PredecessorShipmentWsId = oldShipment.WsId;
                shipment.WsId = oldShipment.WsId;
                shipment.Hash = oldShipment.Hash;
            }

            // Pos auf in bearbeitung setzen
            if (action.SetNonItemInProgress)
            {
                // Status flags come only from the action; unlike items, the storage method is not
                // checked here.
                newNonItem.InProgress = true;
            }

            // Pos processed setzen
            if (action.SetNonItemProcessed)
            {
                newNonItem.Processed = true;
            }

            // Position eintragen
            string where = CurrentScm.ModuleId > 0 ? $"moduleId = {CurrentScm.ModuleId}" : null;
            // Non-item positions are counted per module only, e.g. a highest position of 4 in the
            // module gives 5.
            newNonItem.Set("position", DataAccess.GetMaxPosition(tableType, where) + 1);

            // erfasstes NonItem einfügen
            DataAccess.Insert(newNonItem);

            // The returned object carries the id assigned by Insert.
            return newNonItem;
        }

        /// <summary>
        /// suche passenden Capture oder erstelle ihn, wenn nicht vorhanden
        /// </summary>
        /// <param name="capture"></param>
        /// <param name="captureType"></param>
        /// <param name="itemType"></param>
        /// <param name="trySetCaptureByDataGridOrDb"></param>
        /// <param name="setCaptureProcessed"></param>
        /// <returns></returns>
        public static SDataClassCapture GetOrCreateCapture(SDataClassCapture capture, Type captureType, Type itemType, bool trySetCaptureByDataGridOrDb, bool setCaptureProcessed, bool setOrderWsIdIfPossible = false,
            int? splitCaptureMaxItemCount = null, ECurrentOrderObject? currentOrderObject = null)
        {
            // The mapping table gives the item table's client column name for the query below.
            MappingTable mappingTable = new MappingTable(itemType);

            // ohne globales CurrentCapture, daher noch prüfen, ob CurrentCapture (nun lokal) aus der SmartPage gesetzt werden kann (hier: auch Client beachten)
            if (capture == null & trySetCaptureByDataGridOrDb == true)
            {
                // With a data grid and no splitting, the capture of the first listed item is used;
                // if the grid is empty none is found and a new one is created later.
                if (CurrentScm.DataGridSControl != null && !(splitCaptureMaxItemCount > 0))
                {
                    // aus den ListItems der SmartPage versuchen
                    if (CurrentScm.ListItems?.Any() == true && CurrentScm.PageTableType.IsSubclassOf(typeof(SDataClassItem)))
                    {
                        // Only item tables carry a CaptureId, which is why the page table type is
                        // checked before the cast.
                        int? captureId = ((SDataClassItem)CurrentScm.ListItems[0]).CaptureId;
                        capture = DataAccess.Get(captureType, $"id = {captureId}") as SDataClassCapture;
                    }
                }
                else
                {
                    // Without a data grid (or when splitting), the first unprocessed capture of
                    // the module is used, limited to the user's client when clients are in use.
                    string where = "processed = 0";
                    if (CurrentScm.ModuleId > 0)
                        where += $" AND moduleId = {CurrentScm.ModuleId}";
                    if (ProjectConfig.UseClient)
                        where += $" AND {mappingTable.Client} = {CurrentUser.ClientId}";
                    capture = DataAccess.Get(captureType, where) as SDataClassCapture;
                }
            }

            DateTime? acquisitionTime = null;

            // When splitting is on, a capture that already holds the maximum number of items is
            // dropped, e.g. a maximum of 100 with 100 items leads to a new capture.
            if (splitCaptureMaxItemCount != null && capture != null)
            {
                int itemCount = DataAccess.Count(itemType, $"captureId = {capture.Id}");
                if (itemCount >= splitCaptureMaxItemCount)
                {
                    // The full capture's acquisition time is kept so the new capture continues
                    // with the same time.
                    acquisitionTime = capture.GetMapped<DateTime?>(EMappingColumns.AcquisitionTime);
                    capture = null;
                }
            }

            // An existing capture is only reused when every head-data control with a column on it
            // matches the stored value; one mismatch discards it.
            if (capture != null)
            {
                // aktueller Kopfbezug muss mit vorhandenem Kopfbezug übereinstimmen, sonst wird derzeit kein vorhandener Kopfbezug verwendet!
                foreach (SControlIO item in CurrentScm.SControls.OfType<SControlIO>().Where(x => x.IsCaptureHeadData && !string.IsNullOrEmpty(x.ColumnName) && capture.HasProperty(x.ColumnName)))
                {
                    object prop = GetPropertyValue(capture, item.ColumnName);
                    // Empty stored values are skipped, so they never cause a mismatch.
                    if (prop != null)
                    {
                        string comparableInput;
                        if (item is SControlDate sControlDate)
                        {
                            // Dates are formatted with the control's own format and the current
                            // culture, so the text compares with what the user typed.
                            comparableInput = ((DateTime)prop).ToString(sControlDate.DateFormat, CurrentCulture);
                            if (!item.CurrentInput.Equals(comparableInput))
                            {
                                capture = null;
                                break;
                            }
                        }
                        else if (!item.CurrentInput.Equals(prop.ToString()))
                        {
                            capture = null;
                            break;
                        }
                    }
                }
            }

            // A matching existing capture is returned unchanged; nothing is inserted.
            if (capture != null)
                return capture;

            // The constructor is checked even when the capture is built from an order, so a
            // capture type without a parameterless constructor always throws.
            ConstructorInfo constructorInfo = captureType.GetConstructor(new Type[] { });
            if (constructorInfo == null)
                throw new ZalraRixException("Konstruktor nicht gefunden, das Capture konnte nicht erzeugt werden!");

            // The order comes from the given reference slot, or from CurrentOrder when none is
            // named; with an order the capture starts from the order's data.
            SDataClassOrder order = currentOrderObject == null ? CurrentOrder : GetCurrentOrderObjectByEnum(currentOrderObject.Value);
            if (order != null)
                capture = SmartUtilWs.ConvertFromOrderToCapture(captureType, order);
            else
                capture = (SDataClassCapture)constructorInfo.Invoke(new object[] { });
            // Defaults come first and user input second, as in the other insert methods.
            UpdateDefaultValuesForSDataClass(capture, setOrderWsIdIfPossible, false, currentOrderObject);
            UpdateBySControls(capture);
            if (acquisitionTime != null)
            {
                // The time is set both by the literal column name and by its mapping column.
                capture.Set("acquisitionTime", acquisitionTime);
                capture.SetMapped(EMappingColumns.AcquisitionTime, acquisitionTime);
            }
            // A processed flag here marks the capture finished from the moment it is created.
            if (setCaptureProcessed)
                capture.Processed = true;
            // Only newly created captures are inserted and logged with their new id.
            DataAccess.Insert(capture);
            LogUtil.WriteInfoToLog($"Capture inserted: type = {captureType.Name}, id = {capture.Id}");

            return capture;
        }

        /// <summary>
        /// Capture anhand der Einstellungen (SControls + SControlCollections) ermitteln oder einfügen.
        /// </summary>
        /// <param name="order">wenn die Erfassung von einem Auftrag aus geöffnet wird</param>
        /// <returns></returns>
        public static SDataClassCapture InsertCaptureBySControls(SDataClassOrder order = null)
        {
            // Always uses the plugin's capture table; unlike GetOrCreateCapture there is no search
            // for an existing capture.
            Type captureType = CurrentPluginConfig.CaptureTableType;

            // The constructor is checked before the branch, so the order path also needs it.
            ConstructorInfo constructorInfo = captureType.GetConstructor(new Type[] { });
            if (constructorInfo == null)
                throw new ZalraRixException("Konstruktor nicht gefunden, das Objekt konnte nicht erzeugt werden!");

            SDataClassCapture newCapture;
            if (order != null)
                newCapture = SmartUtilWs.ConvertFromOrderToCapture(captureType, order);
            else
                newCapture = (SDataClassCapture)constructorInfo.Invoke(new object[] { });

            UpdateDefaultValuesForSDataClass(newCapture, false, false);
            // The preference customer name only replaces an empty string; a non-empty value from
            // the order stays, and a null value is not replaced because null is not equal to "".
            if (newCapture.HasProperty("customerName"))
            {
                if (newCapture.Get("customerName")?.ToString() == "")
                {
                    newCapture.Set("customerName", CurrentSmartForm.GetPrefValue("customerName", ""));
                }
            }
            // User input is applied last and can still override the customer name and order
            // values.
            UpdateBySControls(newCapture);
            DataAccess.Insert(newCapture);
            LogUtil.WriteInfoToLog("Capture inserted: type = " + captureType.Name + ", id = " + newCapture.Id);

            return newCapture;
        }

        /// <summary>
        /// Auftrag anhand der Einstellungen (SControls + SControlCollections) einfügen.
        /// </summary>
        /// <returns></returns>
        public static SDataClassOrder InsertOrderBySControls()
        {
            // The page table type must be an order type with a parameterless constructor;
            // otherwise the constructor check or the cast fails.
            ConstructorInfo constructorInfo = CurrentScm.PageTableType.GetConstructor(new Type[] { });
            if (constructorInfo == null)
                throw new ZalraRixException("Konstruktor nicht gefunden, das Objekt konnte nicht erzeugt werden!");
            SDataClassOrder newOrder = (SDataClassOrder)constructorInfo.Invoke(new object[] { });

            // benötigte Default-Werte setzen
            UpdateDefaultValuesForSDataClass(newOrder, false, false);
            // The customer name is set before UpdateBySControls, so a control bound to that column
            // can still override it.
            newOrder.Set("customerName", CurrentSmartForm.GetPrefValue("customerName", ""));

            // Benutzereingaben auf Order übertragen
            UpdateBySControls(newOrder);

            // erfasste Order einfügen
            DataAccess.Insert(newOrder);

            return newOrder;
        }
    }
}
