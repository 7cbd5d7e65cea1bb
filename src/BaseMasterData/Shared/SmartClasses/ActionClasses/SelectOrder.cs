/*
 * Selects an order and, unless several orders are being collected, starts order processing through
 * the action list StartOrderProcessingActionListId. In grid mode the selected grid item becomes
 * the current order and is marked checked. In scan mode the order number typed into the
 * OrderNoSControlId control is looked up, limited by the current grid condition, rejected if
 * already checked and then marked checked. Each failure in scan mode clears the input control.
 * Whenever processing is started, SetToCurrentOrders runs just before it.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Wählt einen Auftrag aus und startet ggf. die Auftragsbearbeitung. Auftragsauswahl entweder über OrderNoSControlId oder über SelectedDataGridItem. Nutzt Preference multiOrderProcessing (default false) und indirekt multiOrderProcessingMaxOrders (default 0). Filtert mit CurrentDataGridWhere
    /// </summary>
    [Description("Wählt einen Auftrag aus und startet ggf. die Auftragsbearbeitung. Auftragsauswahl entweder über OrderNoSControlId oder über SelectedDataGridItem. Nutzt Preference multiOrderProcessing (default false) und indirekt multiOrderProcessingMaxOrders (default 0). Filtert mit CurrentDataGridWhere")]
    [Serializable()]
    public class SelectOrder : IBaseSAction
    {
        public int OrderNoSControlId;
        public string CustomOrderNotFoundErrorMessage;
        public bool UseSelectedDataGridItem = false;
        public bool OnlyUseSelectedDataGridItemIfNothingChecked = false;
        public int StartOrderProcessingActionListId;
        public override bool Perform()
        {
            // Placeholders in the custom message are resolved once, up front, although only scan
            // mode uses the message.
            var customErrorMessage = SmartUtil.ReplacePlaceholdersWithValues(CustomOrderNotFoundErrorMessage);

            bool multiOrderComissioning = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("multiOrderProcessing", false);

            if (UseSelectedDataGridItem)
            {
                // An empty result for the CheckedOrders Id placeholder is taken to mean that no
                // order is checked yet.
                bool currentIdIsEmpty = string.IsNullOrEmpty(SmartUtil.ReplacePlaceholdersWithValues("{CheckedOrders." + nameof(COrder.Id) + "}"));

                // The selected grid item is used when nothing is checked or when
                // OnlyUseSelectedDataGridItemIfNothingChecked is off; otherwise the already
                // checked orders are processed as they are.
                if (currentIdIsEmpty || !OnlyUseSelectedDataGridItemIfNothingChecked)
                {
                    new SetToCurrentOrder().Perform();
                    new SetCurrentOrderChecked().Perform();
                }
                new SetToCurrentOrders().Perform();
                return new ExecuteActionList { ActionListId = StartOrderProcessingActionListId, ActionList = ActionList }.Perform();
            }
            else
            {
                var orderNoSCtrl = SmartUtil.FindSControl(null, null, this.OrderNoSControlId);
                string orderNo = orderNoSCtrl.CurrentInput;
                var setCurrentOrderById = new SetCurrentObjectById { CurrentObject = ECurrentObject.CurrentOrder };
                // Single quotes are doubled because the number is spliced into the filter, so
                // O'Neil becomes OrderNo = 'O''Neil'; a null input becomes an empty number.
                setCurrentOrderById.Where = "OrderNo = '" + (orderNo ?? "").Replace("'", "''") + "'";
                var currentDataGridWhere = SmartUtil.ReplacePlaceholdersWithValues("{CurrentDataGridWhere}");
                if (!string.IsNullOrEmpty(currentDataGridWhere))
                    setCurrentOrderById.Where += " AND " + currentDataGridWhere;

                if (!string.IsNullOrEmpty(customErrorMessage))
                    setCurrentOrderById.CustomErrorMessageForObjectIsNull = customErrorMessage;
                else
                    setCurrentOrderById.CustomErrorMessageForObjectIsNull = "Der Auftrag " + orderNo + " konnte nicht gefunden werden.";
                // A failed lookup clears the scan field before the exception is passed on.
                try
                {
                    setCurrentOrderById.Perform();
                }
                catch (Exception ex)
                {
                    orderNoSCtrl.CurrentInput = "";
                    throw ex;
                }

                // Scanning an order that is already checked clears the field and ends through the
                // ThrowException action.
                if (SmartUtil.CurrentOrder.IsChecked)
                {
                    orderNoSCtrl.CurrentInput = "";
                    return new ThrowException { ActionList = this.ActionList, ExceptionMessage = "Auftrag " + orderNo + " wurde bereits ausgewählt!" }.Perform();
                }

                if (!new SetCurrentOrderChecked().Perform())
                {
                    orderNoSCtrl.CurrentInput = "";
                    return false;
                }

                // Once the order is checked, the current order is set back to null.
                new SetCurrentAttributesToNull() { SetCurrentOrderToNull = true }.Perform();

                // With multiOrderProcessing on, which is read from the page preferences with
                // default false, each scan only adds the order to the checked set and returns true
                // without starting processing.
                if (multiOrderComissioning)
                {
                    new ShowToast { ActionList = ActionList, ToastText = "Auftrag " + orderNo + " ausgewählt" }.Perform();
                    orderNoSCtrl.ClearCurrentInput();
                    return true;
                }

                new SetToCurrentOrders().Perform();
                return new ExecuteActionList { ActionListId = StartOrderProcessingActionListId, ActionList = ActionList }.Perform();
            }
        }
    }
}
