/*
 * Loads the goods receipt items of one purchase order item from the REST webservice. Perform
 * resolves placeholders in PurchaseOrderItemId and builds an equality filter on that column, both
 * as a where string and as a custom filter. SmartUtilWs.WsUpdateLocal then runs the download
 * delegate and checks the local table with the same where string.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalGoodsReceiptItemsByFilters : WsUpdateLocalByFilters
    {
        /// <summary>
        /// May contain placeholders, which are replaced at the start of Perform.
        /// </summary>
        public string PurchaseOrderItemId;

        public override bool Perform()
        {
            string purchaseOrderItemId = SmartUtil.ReplacePlaceholdersWithValues(PurchaseOrderItemId);

            List<string> andWhere = new List<string>();
            List<CustomFilter> customFilters = new List<CustomFilter>();

            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsGoodsReceiptItem), "PurchaseOrderItemId"), purchaseOrderItemId, andWhere, customFilters, "=");
            var where = String.Join(" AND ", andWhere);

            // With the single filter added above, the list holds one entry and FilterListCondition
            // stays null.
            var customFilterList = customFilters.Count > 0 ? new CustomFilter() { FilterListCondition = customFilters.Count > 1 ? "AND" : null, Filters = customFilters, } : null;

            return
                SmartUtilWs.WsUpdateLocal(this
                    , delegate
                    {
                        // Under SOAP the action throws only when the project is set to fail on
                        // webservice types that are not available.
                        if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                            throw new WebserviceNotImplementedException();
                        // Unlike most sibling actions, this call passes a literal empty-result
                        // message to WsUpdateLocal instead of null.
                        return SmartUtilWsREST.WsUpdateLocalGoodsReceiptItemsByFilters(this, where, customFilterList);
                    }
                    , delegate { return DataAccess.Exists(typeof(CsGoodsReceiptItem), where); }
                    , "Es konnte keine Wareneingangsposition gefunden werden!", "Die Übertragung der Wareneingangspositionen war nicht erfolgreich!");
        }
    }
}
