/*
 * Loads one record by a configured query and stores it in a chosen current-object slot. The table
 * comes from CustomCurrentObjectTable when that is set. Otherwise it follows the slot kind, with
 * plugin-configured types for captures, items, item images, orders and order items. Where, OrderBy
 * and Select have their placeholders replaced before the query. A missing record can run a
 * fallback action list, throw, or clear the slot; a found record can be rejected when it is
 * processed or in progress.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetCurrentObjectById: IBaseSAction
    {
        public ECurrentObject CurrentObject;
        public EDataTable CustomCurrentObjectTable;
        public string Where;
        public string OrderBy;
        public string Select = "*";
        /// <summary>
        /// The fallback action list is used only when this id is greater than zero; null or zero
        /// disables it.
        /// </summary>
        public int? ObjectIsNullActionListId;
        /// <summary>
        /// The three ShowError flags are checked in order: missing, then processed, then in
        /// progress; only the missing check is on by default.
        /// </summary>
        public bool ShowErrorIfObjectIsNull = true;
        /// <summary>
        /// Custom messages have their placeholders replaced and are then translated; a null or
        /// empty message falls back to the built-in text.
        /// </summary>
        public string CustomErrorMessageForObjectIsNull;
        public bool ShowErrorIfObjectIsProcessed;
        public string CustomErrorMessageForObjectIsProcessed;
        public bool ShowErrorIfObjectIsInProgress;
        public string CustomErrorMessageForObjectIsInProgress;
        public override bool Perform()
        {
            Type currentObjectType;
            // The table override changes only which table is read; the slot that receives the
            // result is still CurrentObject.
            if (CustomCurrentObjectTable != EDataTable.None)
            {
                currentObjectType = SmartUtil.GetTableTypeByEnum(CustomCurrentObjectTable);
            }
            else
            {
                switch (CurrentObject)
                {
                    case ECurrentObject.CurrentAttachment:
                        currentObjectType = typeof(CsAttachment);
                        break;
                    // Paired slots such as CurrentCapture and CurrentCapture2 read the same table
                    // and differ only in which slot is written.
                    case ECurrentObject.CurrentCapture:
                    case ECurrentObject.CurrentCapture2:
                        currentObjectType = SmartUtil.CurrentPluginConfig.CaptureTableType;
                        break;
                    case ECurrentObject.CurrentComment:
                        currentObjectType = typeof(CsComment);
                        break;
                    case ECurrentObject.CurrentContainerType:
                        currentObjectType = typeof(CsContainerType);
                        break;
                    case ECurrentObject.CurrentCustomer:
                        currentObjectType = typeof(CsCustomer);
                        break;
                    case ECurrentObject.CurrentCustomerBalance:
                        currentObjectType = typeof(CsCustomerBalance);
                        break;
                    case ECurrentObject.CurrentCustomerStorageLocation:
                        currentObjectType = typeof(CsCustomerStorageLocation);
                        break;
                    case ECurrentObject.CurrentEnum:
                        currentObjectType = typeof(CsEnum);
                        break;
                    case ECurrentObject.CurrentFreightCarrier:
                        currentObjectType = typeof(CsFreightCarrier);
                        break;
                    case ECurrentObject.CurrentInventoryInstance:
                        currentObjectType = typeof(CsInventoryInstance);
                        break;
                    case ECurrentObject.CurrentInventorySection:
                        currentObjectType = typeof(CsInventorySection);
                        break;
                    case ECurrentObject.CurrentItem:
                    case ECurrentObject.CurrentItem2:
                        currentObjectType = SmartUtil.CurrentPluginConfig.ItemTableType;
                        break;
                    case ECurrentObject.CurrentItemImage:
                        currentObjectType = SmartUtil.CurrentPluginConfig.ItemImageTableType;
                        break;
                    case ECurrentObject.CurrentMeasurement:
                        currentObjectType = typeof(CsMeasurement);
                        break;
                    case ECurrentObject.CurrentOrder:
                    case ECurrentObject.CurrentOrder2:
                        currentObjectType = SmartUtil.CurrentPluginConfig.OrderTableType;
                        break;
                    case ECurrentObject.CurrentOrderItem:
                    case ECurrentObject.CurrentOrderItem2:
                        currentObjectType = SmartUtil.CurrentPluginConfig.OrderItemTableType;
                        break;
                    case ECurrentObject.CurrentParcel:
                        currentObjectType = typeof(CsParcel);
                        break;
                    case ECurrentObject.CurrentPrint:
                        currentObjectType = typeof(CsPrint);
                        break;
                    case ECurrentObject.CurrentPrinter:
                        currentObjectType = typeof(CsPrinter);
                        break;
                    case ECurrentObject.CurrentProduct:
                        currentObjectType = DataAccess.CsProductType;
                        break;
                    case ECurrentObject.CurrentShipment:
                        currentObjectType = typeof(CsShipment);
                        break;
                    case ECurrentObject.CurrentStorage:
                        currentObjectType = typeof(CsStorage);
                        break;
                    case ECurrentObject.CurrentStorageItem:
                        currentObjectType = typeof(CsStorageItem);
                        break;
                    case ECurrentObject.CurrentStorageLocation:
                        currentObjectType = typeof(CsStorageLocation);
                        break;
                    case ECurrentObject.CurrentStore:
                        currentObjectType = typeof(CsStore);
                        break;
                    // Any other slot kind throws, so a new ECurrentObject value needs a case here
                    // or a table override.
                    default:
                        throw new ZalraRixException($"ECurrentObject {CurrentObject} nicht verfügbar!");
                }
            }

            // Reached when the plugin config or GetTableTypeByEnum yields no type for the chosen
            // slot.
            if (currentObjectType == null)
            {
                throw new ZalraRixException("currentObjectType = null!");
            }

            // All three strings are expanded, so placeholders may also appear in the column list
            // and the sort order.
            string strWhere = SmartUtil.ReplacePlaceholdersWithValues(Where);
            string strOrderBy = SmartUtil.ReplacePlaceholdersWithValues(OrderBy);
            string strSelect = SmartUtil.ReplacePlaceholdersWithValues(Select);

            SDataClass oResult = DataAccess.Get(currentObjectType, strWhere, strOrderBy, strSelect);
            // The lifted comparison is false when the id is null, so a null id behaves like 0.
            // When the fallback runs, its result is returned directly: the slot is not written,
            // nothing is logged, and the processed and in-progress checks are skipped.
            if (oResult == null && ObjectIsNullActionListId > 0)
            {
                return SmartUtil.CurrentSmartForm.PerformActionList(ObjectIsNullActionListId.Value, "ObjectIsNullActionList in SetCurrentObjectById", ActionList.IsProjectActionList, ActionList.ActionLists, false).Result;
            }
            else if (oResult == null && ShowErrorIfObjectIsNull)
            {
                throw new ZalraRixException(!string.IsNullOrEmpty(CustomErrorMessageForObjectIsNull) ? SmartUtil.Translate(SmartUtil.ReplacePlaceholdersWithValues(CustomErrorMessageForObjectIsNull)) : "Objekt konnte nicht befüllt werden!");
            }

            // The processed check comes first, so a record that is both processed and in progress,
            // with both flags on, reports the processed message.
            if (oResult != null && oResult.Processed && ShowErrorIfObjectIsProcessed)
            {
                throw new ZalraRixException(!string.IsNullOrEmpty(CustomErrorMessageForObjectIsProcessed) ? SmartUtil.Translate(SmartUtil.ReplacePlaceholdersWithValues(CustomErrorMessageForObjectIsProcessed)) : "Bereits abgeschlossen!");
            }

            if (oResult != null && oResult.InProgress && ShowErrorIfObjectIsInProgress)
            {
                throw new ZalraRixException(!string.IsNullOrEmpty(CustomErrorMessageForObjectIsInProgress) ? SmartUtil.Translate(SmartUtil.ReplacePlaceholdersWithValues(CustomErrorMessageForObjectIsInProgress)) : "Bereits abgeschlossen!");
            }

            // The slot is written only after all checks pass, so a rejected record leaves the
            // previous value in place.
            SmartUtil.SetCurrentObject(CurrentObject, oResult);

            // Only a found record is logged, with both its local Id and its WsId.
            if (oResult != null)
            {
                LogUtil.WriteInfoToLog($"Set {CurrentObject} to ID = {oResult.Id}, WsID = {oResult.WsId}");
            }

            return true;
        }
    }
}
