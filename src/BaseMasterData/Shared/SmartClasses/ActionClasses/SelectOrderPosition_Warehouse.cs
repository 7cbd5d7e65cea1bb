/*
 * Selects the order position for a scanned product or for a selected grid row, then sends the user
 * to the matching capture page. The order item, product, item and order are held in SmartUtil's
 * shared current-object state. SetCurrentObjectById and SetCurrentItemByCurrentOrderItem fill that
 * state before later steps read it. A position with a WsId, or one picked from the grid, is
 * captured as new, or re-entered if its item was already saved. Otherwise the product becomes an
 * extra position, subject to page preferences, a safeguard and a choice between several extra
 * positions. ForkByCaptureMode maps the capture mode, and whether the position is extra, to a page
 * id.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable()]
    public class SelectOrderPosition_Warehouse : IBaseSAction
    {
        public bool UseCurrentProduct;
        public bool UseSelectedDataGridItem = false; // der selektierte Artikel wird genommen
        /// <summary>
        /// Page ids for ordinary positions. The ExtraPosition fields below are used instead when
        /// ForkByCaptureMode is called with extraPosition set.
        /// </summary>
        public int SimpleCapturePageId;
        public int OrderItemSplittingPageId;
        public int OrderItemPositionsPageId;
        public int ExtraPositionSimpleCapturePageId;
        public int ExtraPositionOrderItemSplittingPageId;
        public int ExtraPositionOrderItemPositionsPageId;

        public override bool Perform()
        {
            // In grid mode, SetToCurrentOrderItem decides whether the selected row may still be
            // captured. The product is then loaded from that order item.
            if (UseSelectedDataGridItem)
            {
                // schau ob der selektierte Artikel noch zu erfassen ist
                if (!new SetToCurrentOrderItem().Perform())
                    return false;
                new SetCurrentObjectById()
                {
                    CurrentObject = ECurrentObject.CurrentProduct,
                    Where = "id = {CurrentOrderItem.ProductId}"
                }.Perform();
            }
            else
            {
                // Scan mode needs a current product to be set already.
                if (SmartUtil.CurrentProduct == null)
                    throw new Exception("Fehler in der Konfiguration (SelectOrderPosition_Warehouse)");

                ESelectOrderPositionViaScanStrategy strategy = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<ESelectOrderPositionViaScanStrategy>("selectOrderPositionViaScanStrategy", ESelectOrderPositionViaScanStrategy.Auto, true);
                // Under the Manual strategy, a scan is not resolved automatically when the grid
                // lists more than one entry.
                if (strategy == ESelectOrderPositionViaScanStrategy.Manual && SmartUtil.CurrentScm.ListItems.Count > 1)
                    return false;

                var orderBy = SmartUtil.CurrentScm.DataGridSControl.OrderBy;

                // Picks the first order item of the product within the grid's current filter,
                // using the grid's sort order, without error messages. A false result from the
                // action stops the selection here.
                if (!new SetCurrentObjectById()
                {
                    CurrentObject = ECurrentObject.CurrentOrderItem,
                    Where = "ProductId = {CurrentProduct.Id} AND ({CurrentDataGridWhere})",
                    OrderBy = orderBy,
                    ShowErrorIfObjectIsNull = false,
                    ShowErrorIfObjectIsInProgress = false,
                    ShowErrorIfObjectIsProcessed = false
                }.Perform())
                    return false;

                // The order is loaded only when an order item was found, again without messages.
                if (SmartUtil.CurrentOrderItem != null)
                {
                    new SetCurrentObjectById()
                    {
                        CurrentObject = ECurrentObject.CurrentOrder,
                        Where = "Id = {CurrentOrderItem.OrderId}",
                        // wird aktuell (noch) nicht angezeigt, von weiteren Warning in diesem Fall abwenden
                        ShowErrorIfObjectIsNull = false,
                        ShowErrorIfObjectIsInProgress = false,
                        ShowErrorIfObjectIsProcessed = false
                    }.Perform();
                }
            }

            if (SmartUtil.CurrentOrderItem != null)
            {
                // An order item with an empty WsId that came from a scan skips this branch and is
                // handled further down as an existing extra position.
                if (UseSelectedDataGridItem || !string.IsNullOrEmpty(SmartUtil.CurrentOrderItem.WsId))
                {
                    bool storageLocationProposalsEnabled = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<bool>("storageLocationProposalsEnabled", false, true);
                    if (storageLocationProposalsEnabled)
                    {
                        // A position whose storage bin code equals the translated no-proposal
                        // label has no stock and is refused.
                        if (SmartUtil.CurrentOrderItem.Get<string>("storageBinCode") == SmartUtil.Translate(WarehouseUtil.NoStorageLocationProposalLabel, false))
                            throw new Exception("Position kann nicht bearbeitet werden, da kein Bestand vorhanden ist!");
                    }

                    // Creates a new item when none belongs to the order item yet. An Id of 0 then
                    // marks that new item.
                    new SetCurrentItemByCurrentOrderItem()
                    {
                        ShowErrorIfItemIsNull = false,
                        GenerateNewIfItemIsNull = true
                    }.Perform();

                    if (SmartUtil.CurrentItem.Id == 0)
                    {
                        // nur wenn in OCE als Eingabehilfe "Wert aus vorheriger Erfassung verwenden" selektiert ist
                        SmartUtil.CurrentItem.SetMapped(EMappingColumns.Quantity, WarehouseUtil.UseIncrementQuantityByScan() && !UseSelectedDataGridItem ? 1 : 0);
                        SmartUtil.CurrentItem.Set("storageBin", null);
                        SmartUtil.CurrentItem.Set("storageBinCode", null);
                        SmartUtil.UpdateBySControls(SmartUtil.CurrentItem);
                        // The position either has a WsId here or was picked from the grid, so the
                        // ordinary page ids are used.
                        return ForkByCaptureMode();
                    }
                    else
                        return ReenterPosition();
                }
            }

            // Everything below handles extra positions, which require the allowExtraPositions
            // preference.
            if (!SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<bool>("allowExtraPositions", false, true))
                return new ThrowException() { ExceptionMessage = "Der Artikel ist nicht Teil des Auftrags." }.Perform();

            // Set when the user has already confirmed through a dialog, so the extraPositions
            // safeguard is not run a second time.
            bool extraPositionsSafeguardAlreadyPerformed = false;
            if (SmartUtil.CurrentOrderItem != null)
            {
                // A non-null order item here came from a scan and has an empty WsId. The dialog
                // texts treat it as an extra position already captured for this product.
                EMultipleExtraPositionsPerArticleMode multipleExtraPositionsPerArticle = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<EMultipleExtraPositionsPerArticleMode>("multipleExtraPositionsPerArticle", EMultipleExtraPositionsPerArticleMode.Disabled, true);
                switch (multipleExtraPositionsPerArticle)
                {
                    // Disabled: the existing extra position is loaded and re-entered instead of
                    // adding another.
                    case EMultipleExtraPositionsPerArticleMode.Disabled:
                        new SetCurrentItemByCurrentOrderItem()
                        {
                            ShowErrorIfItemIsNull = false,
                            GenerateNewIfItemIsNull = false
                        }.Perform();
                        return ReenterPosition();
                    case EMultipleExtraPositionsPerArticleMode.Always:
                        // Dropping the order item starts a new extra position instead of editing
                        // the existing one.
                        SmartUtil.CurrentOrderItem = null;
                        break;
                    case EMultipleExtraPositionsPerArticleMode.Ask:
                        if (!new ShowQuestionMessageBox() { MessageBoxMessage = "Zu diesem Artikel wurde bereits eine Zusatzposition erfasst. Neue Zusatzposition erfassen?" }.Perform())
                            return false;
                        SmartUtil.CurrentOrderItem = null;
                        extraPositionsSafeguardAlreadyPerformed = true;
                        break;
                    case EMultipleExtraPositionsPerArticleMode.Select:
                        // The three custom buttons map in order to Custom1 (new), Custom2 (edit
                        // the existing position) and Custom3 (cancel).
                        var showCustomMessageBox = new ShowCustomMessageBox()
                        {
                            MessageBoxMessage = "Zu diesem Artikel wurde bereits eine Zusatzposition erfasst. Wie fortfahren?",
                            MessageBoxButtons = EMessageBoxButton.Custom,
                            CustomMessageBoxButtons = new List<string>() { "Neu", "Bearbeiten", "Abbrechen" },
                            MessageBoxIcon = EMessageBoxIcon.Question,
                            MessageBoxCaption = "Frage"
                        };
                        showCustomMessageBox.Perform();

                        // Any result other than the three custom buttons cancels, like
                        // "Abbrechen".
                        switch (ShowCustomMessageBox.LastCustomMessageBoxResult)
                        {
                            case EMessageBoxResult.Custom1:
                                SmartUtil.CurrentOrderItem = null;
                                break;
                            case EMessageBoxResult.Custom2:
                                new SetCurrentItemByCurrentOrderItem()
                                {
                                    ShowErrorIfItemIsNull = false,
                                    GenerateNewIfItemIsNull = false
                                }.Perform();
                                return ReenterPosition();
                            case EMessageBoxResult.Custom3:
                            default:
                                return false;
                        }
                        // Only the new-position choice reaches this line.
                        extraPositionsSafeguardAlreadyPerformed = true;
                        break;
                }
            }

            if (!extraPositionsSafeguardAlreadyPerformed)
            {
                // Runs the extraPositions safeguard with this action's list. Failing it stops the
                // selection.
                if (!new PerformSafeguard() { ActionList = ActionList, SafeguardId = "extraPositions" }.Perform())
                    return false;
            }

            // Order item errors are turned off because the order item may have been cleared above.
            new SetCurrentItemByCurrentOrderItem()
            {
                ShowErrorIfItemIsNull = false,
                ShowErrorIfOrderItemIsNull = false,
                GenerateNewIfItemIsNull = true
            }.Perform();

            // With several current orders, the extra position is not tied to any one of them, so
            // the current order is cleared.
            if (SmartUtil.CurrentOrders.Count > 1)
            {
                new SetCurrentAttributesToNull()
                {
                    SetCurrentOrderToNull = true
                }.Perform();
            }

            // The controls update the item first. Article number and GTIN are then taken from the
            // current product, so control values do not overwrite them.
            SmartUtil.UpdateBySControls(SmartUtil.CurrentItem);
            SmartUtil.CurrentItem.SetMapped(EMappingColumns.ArticleNo, SmartUtil.CurrentProduct.ArticleNo);
            SmartUtil.CurrentItem.SetMapped(EMappingColumns.Gtin, SmartUtil.CurrentProduct.Ean);

            return ForkByCaptureMode(true);
        }

        /// <summary>
        /// Re-enters a position that already has an item. It requires the allowEdit preference and
        /// the edit safeguard, then opens the page for the capture mode.
        /// </summary>
        private bool ReenterPosition()
        {
            if (!SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<bool>("allowEdit", false, true))
                return new ThrowException() { ExceptionMessage = "Die Position wurde bereits bearbeitet!" }.Perform();

            if (!new PerformSafeguard() { ActionList = ActionList, SafeguardId = "edit" }.Perform())
                return false;

            // In positions mode, the item is rebuilt from the order item with quantity 0 and no
            // storage bin. Only the old comment is kept: it is saved before the rebuild and
            // restored after the controls update.
            if (WarehouseUtil.GetCurrentCaptureMode() == ECaptureMode.OrderItemPositions)
            {
                string Comment = SmartUtil.CurrentItem.Get<string>("Comment");
                SmartUtil.CurrentItem = SmartUtilWs.ConvertFromOrderItemToItem(SmartUtil.CurrentItem.GetType(), SmartUtil.CurrentOrderItem, SmartUtil.CurrentProduct, 0);
                SmartUtil.CurrentItem.SetMapped(EMappingColumns.Quantity, 0);
                SmartUtil.CurrentItem.Set("storageBin", null);
                SmartUtil.CurrentItem.Set("storageBinCode", null);
                SmartUtil.UpdateBySControls(SmartUtil.CurrentItem);
                SmartUtil.CurrentItem.Set("Comment", Comment);
            }

            // An empty WsId marks an extra position, so the extra-position page ids are used.
            if (string.IsNullOrEmpty(SmartUtil.CurrentOrderItem.WsId))
                return ForkByCaptureMode(true);
            else
                return ForkByCaptureMode();
        }

        /// <summary>
        /// Chooses the target page by capture mode, and extraPosition swaps in the ExtraPosition
        /// page ids. Returns false for an extra position with no capture page, and for an unlisted
        /// mode.
        /// </summary>
        private bool ForkByCaptureMode(bool extraPosition = false)
        {
            var CaptureMode = WarehouseUtil.GetCurrentCaptureMode();
            switch (CaptureMode)
            {
                case ECaptureMode.Simple:
                    return new GotoPage() { PageId = extraPosition ? ExtraPositionSimpleCapturePageId : SimpleCapturePageId, ActionList = ActionList }.Perform();
                case ECaptureMode.OrderItemSplitting:
                    // Same split check as in ForkByCaptureMode_Warehouse: a saved item whose WsId
                    // is shared by more than one order item record cannot be edited.
                    if (SmartUtil.CurrentOrderItem != null && SmartUtil.CurrentItem.Id > 0 && DataAccess.Count(SmartUtil.CurrentOrderItem.GetType(), "wsId = '" + (SmartUtil.CurrentOrderItem.WsId ?? "").Replace("'", "''") + "'") > 1)
                        return new ThrowException() { ExceptionMessage = "Eine aufgeteilte Position kann nicht bearbeitet werden. Bei Bedarf Position zurücksetzen und neu erfassen." }.Perform();
                    return new GotoPage() { PageId = extraPosition ? ExtraPositionOrderItemSplittingPageId : OrderItemSplittingPageId, ActionList = ActionList }.Perform();
                case ECaptureMode.OrderItemPositions:
                    return new GotoPage() { PageId = extraPosition ? ExtraPositionOrderItemPositionsPageId : OrderItemPositionsPageId, ActionList = ActionList }.Perform();
                case ECaptureMode.Disabled:
                    throw new Exception(WarehouseUtil.GetProductManagementDisabledMessage(WarehouseUtil.GetCurrentProductManagement()));
                case ECaptureMode.None:
                    // With no capture page, an ordinary position is inserted directly from the
                    // order item and the GUI is refreshed.
                    if (!extraPosition)
                    {
                        new InsertItemByCurrentOrderItem() { ActionList = ActionList }.Perform();
                        return new UpdateGUI() { ActionList = ActionList }.Perform();
                    }
                    break;
            }

            return false;
        }
    }
}
