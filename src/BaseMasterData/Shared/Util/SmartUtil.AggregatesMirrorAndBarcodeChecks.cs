/*
 * Keeps form controls in step with barcode, selection and aggregate state, and removes captured or
 * order data for a plugin. CheckBarcodeSControl drives the barcode flow: it searches a product,
 * calls the mirror methods to copy product text into target controls, runs found or not-found
 * actions and can switch serial-number and batch fields through ToggleSerialNoBatch. The other
 * mirror methods copy a formatted value from an autocomplete or master-table selection into the
 * target SControl of each mirror entry. All methods share SmartUtil's static state, such as
 * CurrentScm, CurrentSmartForm, CurrentProduct and the Current* object fields, which
 * SetToCurrentObject fills from the selected grid row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using Seldanix.Decoding.Scanner;
using DataAccess = BaseMasterData.Shared.Util.DataAccess;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        /// <summary>
        /// Refreshes AggregateLabels that contain the given row in their aggregate index.
        /// </summary>
        /// <param name="currentSControl">SControl that contains a value that may influence the result of AggregateLabels</param>
        public static async Task RefreshAggregateLabels(SControl currentSControl)
        {
            // Without a control manager or form there are no labels to refresh, so the method does
            // nothing rather than failing on null.
            if (CurrentScm == null || CurrentSmartForm == null) return;

            CurrentSmartForm.DataBindGuiControlWithSControl(currentSControl);

            // Only aggregate rows whose influencing id list includes the changed control are
            // recomputed; rows that do not depend on it keep their current text.
            foreach (AggregateRow ar in CurrentScm.SControls.OfType<AggregateRow>().Where(x => x.InfluencingSControlIds.Contains(currentSControl.Id)))
            {
                if (ar.InfluencingSControlIds.Count > 0)
                {
                    bool validated = true;
                    foreach (int scId in ar.InfluencingSControlIds)
                    {
                        // An influencing id with no matching SControlIO ends the check with
                        // validated still true, so the row is then updated normally.
                        SControlIO g = CurrentScm.SControls.OfType<SControlIO>().FirstOrDefault(x => x.Id == scId);
                        if (g == null) break;
                        try
                        {
                            // Any exception from validation counts as a failed check for this row;
                            // the exception is swallowed and the rest of the ids are not checked.
                            await g.Validate(true);
                        }
                        catch
                        {
                            validated = false;
                            break;
                        }
                    }
                    if (validated)
                        ar.Update();
                    else
                    {
                        // On failed validation the fallback text is resolved and parsed with the
                        // current culture; for example a fallback of "12.5" with NumericFormat
                        // "0.00" gives "12.50", while non-numeric text leaves the label empty.
                        if (double.TryParse(ReplacePlaceholdersWithValues(ar.FallbackValue), out double number))
                            ar.CurrentInput = number.ToString($"{ar.NumericFormat}");
                        else
                            ar.CurrentInput = "";
                    }
                }
            }
        }

        /// <summary>
        /// Deletes all orders and order items for the plugin after a confirmation, with the wait
        /// cursor shown over the whole operation.
        /// </summary>
        public static async Task DeleteOrderDataForPlugin(SmartPluginConfig pluginConfig)
        {
            CurrentSmartForm.ShowWaitingCursor();

            // Task.Run unwraps the async lambda, so the await below finishes only after the
            // dialogs and the delete are done, and the cursor is hidden afterwards.
            await Task.Run(async () =>
            {
                // Deleting is refused only when both order tables are empty; if either holds rows
                // the user is asked.
                if (DataAccess.IsTableEmpty(pluginConfig.OrderItemTableType) && DataAccess.IsTableEmpty(pluginConfig.OrderTableType))
                {
                    await CurrentSmartForm.ShowError(Translate("lang:errorDatabaseEmptyNoDelete"));
                    return;
                }
                if (EMessageBoxResult.No == await CurrentSmartForm.ShowImportantQuestionDialog(pluginConfig.DataDeleteOrdersMenuQuestionDelete, "lang:questionDelete"))
                    return;

                // The success dialog appears only when the delete call reports true.
                if (DeleteAllCapturedData(pluginConfig, false, true, null))
                    await CurrentSmartForm.ShowInfoDialog(pluginConfig.DataDeleteOrdersMenuInfoAllDeleted, "lang:infoDeleteSuccessfull", EBeep.GoodBeep);
            });

            CurrentSmartForm.HideWaitingCursor();
        }

        /// <summary>
        /// Deletes captured data and items for the plugin, together with the orders linked to them,
        /// after the user confirms.
        /// </summary>
        public static async Task DeleteCapturedDataForPlugin(SmartPluginConfig pluginConfig)
        {
            CurrentSmartForm.ShowWaitingCursor();

            // StartNew with an async lambda returns a task of a task; Unwrap makes the outer await
            // wait for the inner work, so the cursor is not hidden while dialogs are still open.
            await Task.Factory.StartNew(async () =>
            {
                if (DataAccess.IsTableEmpty(pluginConfig.CaptureTableType) && DataAccess.IsTableEmpty(pluginConfig.ItemTableType))
                {
                    await CurrentSmartForm.ShowError(Translate("lang:errorDatabaseEmptyNoDelete"));
                    return;
                }
                if (EMessageBoxResult.No == await CurrentSmartForm.ShowImportantQuestionDialog(pluginConfig.DataDeleteMenuQuestionDelete, "lang:questionDelete"))
                    return;

                // The plugin's own tables are passed in; linked orders and their items are
                // deleted, while unlinked orders are kept because DeleteAllOrdersWithOrderItems is
                // false.
                DeleteAllCapturedData(new DeleteAllCapturedData
                {
                    OtherCaptureTable = pluginConfig.CaptureTable,
                    OtherItemTable = pluginConfig.ItemTable,
                    OtherItemImageTable = pluginConfig.ItemImageTable,
                    OtherOrderTable = pluginConfig.OrderTable,
                    OtherOrderItemTable = pluginConfig.OrderItemTable,
                    DeleteAssociatedOrdersWithOrderItems = true,
                    DeleteAllOrdersWithOrderItems = false
                });                    
                
                await CurrentSmartForm.ShowInfoDialog(pluginConfig.DataDeleteMenuInfoAllDeleted, "lang:infoDeleteSuccessfull", EBeep.GoodBeep);
            }).Unwrap();

            CurrentSmartForm.HideWaitingCursor();
        }

        /// <summary>
        /// Writes text built from CurrentProduct into each target control listed in the barcode
        /// control's found-article mirrors.
        /// </summary>
        public static void MirrorFoundArticle(Barcode barcodeSControl)
        {
            foreach (SSelectedItemMirror foundArticleMirror in barcodeSControl.FoundArticleMirrors)
            {
                SControl target = CurrentScm.SControls.Find(x => x.Id == foundArticleMirror.TargetSControlId);
                // A target id that is not found ends the whole loop, so mirror entries after it
                // are not applied.
                if (target == null) return;

                // The format may hold the literal characters backslash-r-backslash-n, which are
                // turned into a real line break; with no current product the mirror text is empty.
                string mirror = CurrentProduct != null ? 
                    ReplacePlaceholdersWithValues(foundArticleMirror.SelectedItemFormat,
                            GetTableEnumByType(DataAccess.CsProductType),
                            null, null, CurrentProduct).Replace("\\r\\n", "\r\n") : "";
                // An empty result clears every other target but never the barcode control itself,
                // so clearing a product does not wipe the code the user just typed.
                if (mirror != "" || target != barcodeSControl)
                    // just empty it directly when deleting, but dont empty it when we already are the barcode scontrol
                    // (because we are the target when we delete the barcode scontrol content)
                    target.CurrentInput = mirror;
            }           
        }

        /// <summary>
        /// Writes text built from the autocomplete selection into each mirror target; a deactivated
        /// control mirrors nothing.
        /// </summary>
        public static void MirrorAutoComplete(SControlIO scIO)
        {
            if (scIO.IsCurrentlyDeactivated()) return;

            foreach (SSelectedItemMirror autoCompleteMirror in scIO.AutoCompleteMirrors)
            {
                SControl target = CurrentScm.SControls.Find(x => x.Id == autoCompleteMirror.TargetSControlId);
                // As with found-article mirrors, a missing target stops the loop, leaving later
                // mirrors unchanged.
                if (target == null) return;

                // Placeholders resolve against the control's master table and selected row; with
                // no selection the text is empty, and written only to targets other than the
                // source control.
                string mirror = scIO.AutoCompleteSelectedItem != null ? 
                    ReplacePlaceholdersWithValues(autoCompleteMirror.SelectedItemFormat, 
                        scIO.SelectionValuesMasterTable, null, null, scIO.AutoCompleteSelectedItem).Replace("\\r\\n", "\r\n") : "";
                if (mirror != "" || target != scIO) 
                    // just empty it directly when deleting, but dont empty it when we already are the scIO
                    // (because we are the target when we delete the scIOs content)
                    target.CurrentInput = mirror;
            }
        }

        /// <summary>
        /// Copies values of an explicitly chosen master-table row into the mirror targets; unlike
        /// the other mirror methods no line-break replacement is done.
        /// </summary>
        public static void MirrorSelectionValuesMasterTable(SControlIO scIO, SDataClass selectedItem)
        {
            if (scIO.IsCurrentlyDeactivated()) return;

            foreach (SSelectedItemMirror selectedItemMirror in scIO.SelectionValuesMasterTableMirrors)
            {
                SControl target = CurrentScm.SControls.Find(x => x.Id == selectedItemMirror.TargetSControlId);
                // A missing target or a null selection skips only this entry, so the loop goes on;
                // with a null selection no target is changed at all.
                if (target == null || selectedItem == null) continue;

                string mirror = ReplacePlaceholdersWithValues(selectedItemMirror.SelectedItemFormat, scIO.SelectionValuesMasterTable, null, null, selectedItem);
                target.CurrentInput = mirror;
            }
        }

        /// <summary>
        /// Shows or hides the serial-number, batch and quantity controls of the current page to
        /// match what the product defines.
        /// </summary>
        public static void ToggleSerialNoBatch(bool serialNoDefined, bool batchDefined)
        {
            // Only controls bound to a column are looked at; each is matched against the item
            // table's serial and batch column names without regard to case.
            foreach (SControlIO serialPosBatch in CurrentScm.SControls.OfType<SControlIO>().Where(x => !string.IsNullOrEmpty(x.ColumnName)))
            {
                bool deactivate, hide;
                MappingTable itemTable = new MappingTable(CurrentPluginConfig.ItemTable);
                if (serialPosBatch.ColumnName.Equals(itemTable.SerialNo, StringComparison.OrdinalIgnoreCase))
                {
                    // Example: serialNoDefined true shows the serial field and keeps it active,
                    // while false hides it, deactivates it and clears any stale input.
                    hide = serialNoDefined;
                    deactivate = !hide;
                    if (deactivate) serialPosBatch.CurrentInput = "";
                }
                else if (serialPosBatch.ColumnName.Equals(itemTable.Batch, StringComparison.OrdinalIgnoreCase))
                {
                    hide = batchDefined;
                    deactivate = !hide;
                    if (deactivate) serialPosBatch.CurrentInput = "";
                }
                else if (serialPosBatch is Quantity)
                {
                    // Quantity is the reverse of the serial field: with a serial number it is
                    // hidden and forced to "1", since one serial identifies one piece; it is never
                    // deactivated.
                    hide = !serialNoDefined;
                    deactivate = false;
                    if (serialNoDefined) serialPosBatch.CurrentInput = "1";
                }
                else
                {
                    continue;
                }

                serialPosBatch.IsDeactivated = deactivate;
                // The page preference stores true when the control should be shown, so it receives
                // the negation of hide before visibility is re-applied.
                CurrentSmartForm.SetPrefValueForCurrentPage($"hideSControl{serialPosBatch.Id.ToString()}", !hide);
                ToggleSControlVisibility(serialPosBatch);
            }
        }

        /// <summary>
        /// Stores the grid's selected row into the static field picked by currentObject, checking
        /// that the row has the right type first.
        /// </summary>
        public static void SetToCurrentObject(ECurrentObject currentObject, bool showErrorIfObjectIsNull, string errorMessage = null)
        {
            object datagridObject = CurrentSmartForm.GetSelectedDataGridItem();

            // With no selection, showErrorIfObjectIsNull decides between throwing (custom message
            // or a fixed default) and clearing the target field to null.
            if (datagridObject == null && showErrorIfObjectIsNull)
                throw new ZalraRixException(!string.IsNullOrEmpty(errorMessage) ? errorMessage : "Nichts ausgewählt!");

            // cast the datagridObject to field's type
            switch (currentObject)
            {
                // Each named case uses a pattern match, so a subclass of the expected data class
                // is accepted; any other type throws and leaves the field unchanged.
                case ECurrentObject.CurrentCapture:
                    if (datagridObject == null)
                    {
                        CurrentCapture = null;
                    }
                    else if (datagridObject is SDataClassCapture datagridObjectCapture)
                    {
                        CurrentCapture = datagridObjectCapture;
                    }
                    else
                    {
                        throw new ZalraRixException($"Das Objekt ist nicht vom Typ '{typeof(SDataClassCapture).Name}'");
                    }
                    break;
                case ECurrentObject.CurrentCapture2:
                    if (datagridObject == null)
                    {
                        CurrentCapture2 = null;
                    }
                    else if (datagridObject is SDataClassCapture datagridObjectCapture)
                    {
                        CurrentCapture2 = datagridObjectCapture;
                    }
                    else
                    {
                        throw new ZalraRixException($"Das Objekt ist nicht vom Typ '{typeof(SDataClassCapture).Name}'");
                    }
                    break;
                case ECurrentObject.CurrentItem:
                    if (datagridObject == null)
                    {
                        CurrentItem = null;
                    }
                    else if (datagridObject is SDataClassItem datagridObjectItem)
                    {
                        CurrentItem = datagridObjectItem;
                    }
                    else
                    {
                        throw new ZalraRixException($"Das Objekt ist nicht vom Typ '{typeof(SDataClassItem).Name}'");
                    }
                    break;
                case ECurrentObject.CurrentItem2:
                    if (datagridObject == null)
                    {
                        CurrentItem2 = null;
                    }
                    else if (datagridObject is SDataClassItem datagridObjectItem)
                    {
                        CurrentItem2 = datagridObjectItem;
                    }
                    else
                    {
                        throw new ZalraRixException($"Das Objekt ist nicht vom Typ '{typeof(SDataClassItem).Name}'");
                    }
                    break;
                case ECurrentObject.CurrentItemImage:
                    if (datagridObject == null)
                    {
                        CurrentItemImage = null;
                    }
                    else if (datagridObject is SDataClassImage datagridObjectImage)
                    {
                        CurrentItemImage = datagridObjectImage;
                    }
                    else
                    {
                        throw new ZalraRixException($"Das Objekt ist nicht vom Typ '{typeof(SDataClassImage).Name}'");
                    }
                    break;
                case ECurrentObject.CurrentOrder:
                    if (datagridObject == null)
                    {
                        CurrentOrder = null;
                    }
                    else if (datagridObject is SDataClassOrder datagridObjectOrder)
                    {
                        CurrentOrder = datagridObjectOrder;
                    }
                    else
                    {
                        throw new ZalraRixException($"Das Objekt ist nicht vom Typ '{typeof(SDataClassOrder).Name}'");
                    }
                    break;
                case ECurrentObject.CurrentOrder2:
                    if (datagridObject == null)
                    {
                        CurrentOrder2 = null;
                    }
                    else if (datagridObject is SDataClassOrder datagridObjectOrder)
                    {
                        CurrentOrder2 = datagridObjectOrder;
                    }
                    else
                    {
                        throw new ZalraRixException($"Das Objekt ist nicht vom Typ '{typeof(SDataClassOrder).Name}'");
                    }
                    break;
                case ECurrentObject.CurrentOrderItem:
                    if (datagridObject == null)
                    {
                        CurrentOrderItem = null;
                    }
                    else if (datagridObject is SDataClassOrderItem datagridObjectOrderItem)
                    {
                        CurrentOrderItem = datagridObjectOrderItem;
                    }
                    else
                    {
                        throw new ZalraRixException($"Das Objekt ist nicht vom Typ '{typeof(SDataClassOrderItem).Name}'");
                    }
                    break;
                case ECurrentObject.CurrentOrderItem2:
                    if (datagridObject == null)
                    {
                        CurrentOrderItem2 = null;
                    }
                    else if (datagridObject is SDataClassOrderItem datagridObjectOrderItem)
                    {
                        CurrentOrderItem2 = datagridObjectOrderItem;
                    }
                    else
                    {
                        throw new ZalraRixException($"Das Objekt ist nicht vom Typ '{typeof(SDataClassOrderItem).Name}'");
                    }
                    break;
                case ECurrentObject.CurrentProduct:
                    if (datagridObject == null)
                    {
                        CurrentProduct = null;
                    }
                    else if (datagridObject is BaseCsProduct datagridObjectProduct)
                    {
                        CurrentProduct = datagridObjectProduct;
                    }
                    else
                    {
                        throw new ZalraRixException($"Das Objekt ist nicht vom Typ '{typeof(BaseCsProduct).Name}'");
                    }
                    break;
                // Other enum values are resolved by reflection: the enum name must match a static
                // field of SmartUtil, which is set with a null instance.
                default:
                    FieldInfo field = GetField(typeof(SmartUtil), currentObject.ToString());
                    if (field == null)
                        throw new ZalraRixException($"Field '{currentObject}' nicht gefunden!");

                    if (datagridObject == null)
                    {
                        field.SetValue(null, null);
                    }
                    else
                    {
                        // This branch demands the exact field type, so a subclass instance is
                        // rejected here although the named cases above would accept it.
                        if (datagridObject.GetType() != field.FieldType)
                            throw new ZalraRixException($"Das Objekt ist nicht vom Typ '{field.FieldType.Name}'");
                        field.SetValue(null, datagridObject);
                    }
                    break;
            }

            // Only data-class rows are logged, with both their Id and WsId; a cleared field writes
            // no log line.
            if (datagridObject is SDataClass datagridObjectDataClass)
                LogUtil.WriteInfoToLog($"Set {currentObject} to ID = {datagridObjectDataClass.Id}, WsID = {datagridObjectDataClass.WsId}");
        }

        /// <summary>
        /// Searches articles and depending on the result triggers action lists and mirrors variables accordingly.
        /// </summary>
        public static async Task<bool> CheckBarcodeSControl()
        {
            // Without CsProducts the product is cleared and the mirrors are refreshed so targets
            // show empty text, and the check counts as passed.
            if (!UseCsProducts())
            {
                CurrentProduct = null;
                MirrorCurrentProductAndSetArticleText();
                MirrorCurrentProductVariant();
                return true;
            }

            SControlManager scm = CurrentScm;

            // In proof mode the scan must match the product that is already current; the search
            // result is used only for that comparison.
            if (scm.BarcodeSControl.ProofCurrentProduct)
            {
                // Empty input with no required validation returns false without searching.
                if (scm.BarcodeSControl.CurrentInput == "" && !scm.BarcodeSControl.MustBeValidated())
                    // Dont do anything if nothing was inputted
                    return false;

                // The finally block restores this value, so the product in use is the same after
                // the proof whether the search matched, missed or threw.
                BaseCsProduct oldCurrentProduct = CurrentProduct;
                try
                {
                    bool found = await SearchCsProduct(scm.BarcodeSControl);

                    if (!found)
                    {
                        // A miss is passed to the master-data handling for the item table instead
                        // of raising an error here.
                        await CheckMasterdataMode(scm, CurrentPluginConfig.ItemTableType);
                    }
                    else if (CurrentProduct?.Id != oldCurrentProduct?.Id)
                    {
                        // Input that the user cannot see or edit is cleared before throwing, since
                        // it could not be corrected on the form.
                        if (!scm.BarcodeSControl.IsCurrentlyVisible() || !scm.BarcodeSControl.IsCurrentlyEditable())
                            scm.BarcodeSControl.CurrentInput = "";
                        throw new ZalraRixException("Falscher Artikel!");
                    }
                    return found;
                }
                finally
                {
                    CurrentProduct = oldCurrentProduct;
                }
            }
            else // The default case: CsProducts are used AND we do not proof if the current product is equal to the found CsProduct.
            {
                // Default mode: the product found by the scan becomes current and is mirrored
                // before the actions run, so the action lists can see its values.
                bool found = await SearchCsProduct(scm.BarcodeSControl);

                MirrorCurrentProductAndSetArticleText();
                MirrorCurrentProductVariant();

                // An action list that returns false turns a found product into a failed check.
                if (!await ExecuteArticleWasFoundOrNotFoundActions(found))
                    found = false;

                // The blocked check comes after mirroring and the actions, so targets already hold
                // the blocked article's text when the error is thrown.
                if (scm.BarcodeSControl.CheckIfArticleIsBlocked &&
                    CurrentProduct is CsProduct x &&
                    x.Blocked == true)
                {
                    throw new ZalraRixException("lang:errorArticleIsBlocked");
                }

                if (scm.BarcodeSControl.ToggleSerialNoBatch)
                {
                    ToggleSerialNoBatch(
                        IsSerialNoDefined(CurrentProduct),
                        IsBatchDefined(CurrentProduct));
                }
                return found;
            }
        }

        /// <summary>
        /// Runs either the configured action list or the plain delegate for the found or not-found
        /// case; an action list has priority.
        /// </summary>
        public static async Task<bool> ExecuteArticleWasFoundOrNotFoundActions(bool articleWasFound)
        {
            if (articleWasFound)
            {
                // A null list id compares as not greater than zero, so the delegate runs; only the
                // action list's result can make this method return false.
                if (CurrentScm.BarcodeSControl.ArticleWasFoundActionListId > 0)
                    return await CurrentSmartForm.PerformActionList(
                        CurrentScm.BarcodeSControl.ArticleWasFoundActionListId.Value, "ArticleWasFound");
                else
                    CurrentScm.BarcodeSControl.ArticleWasFoundAction?.Invoke();
            }
            else
            {
                if (CurrentScm.BarcodeSControl.ArticleWasNotFoundActionListId > 0)
                    return await CurrentSmartForm.PerformActionList(
                        CurrentScm.BarcodeSControl.ArticleWasNotFoundActionListId.Value, "ArticleWasNotFound");
                else
                    CurrentScm.BarcodeSControl.ArticleWasNotFoundAction?.Invoke();
            }
            return true;
        }

        public static DecodeEventArgs ParseDecodeEventArgs(string barcode)
        {
            try
            {
                // The barcode is passed by reference to a local copy, so any change Parse makes to
                // it is not seen by the caller.
                return DecodeEventArgs.Parse(ref barcode, false);
            }
            catch (Exception ex)
            {
                // Any parse failure is logged as a warning and turns into null, so callers must
                // check for null instead of catching.
                LogUtil.WriteWarningToLog(ex, "Exception while parsing DecodeEventArgs");
                return null;
            }
        }

        /// <summary>
        /// Convenience overload that checks the control's current input with its current barcode
        /// type.
        /// </summary>
        public static Task<bool> CheckBarcodeSplitters(SControlIO scIO)
        {
            return CheckBarcodeSplitters(scIO, scIO.CurrentInput, scIO.CurrentBarcodeType);
        }
    }
}
