/*
 * Writes one CsCustomItem history row per stock transfer item of the current capture, holding the
 * article number, the target storage location's text1, the product's storage bin, a linked
 * customer's number and the current time. It does nothing when there is no current capture.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class InsertCustomItemHistoryEntries_Daldebex : IBaseSAction
    {
        public override bool Perform()
        {
            if (SmartUtil.CurrentCapture == null)
                return true;
            
            // Only the three columns the entry reads are loaded.
            var items = DataAccess.GetAll<CsStockTransferItem>(
                    $"captureId = {SmartUtil.CurrentCapture.Id}", null, "articleno, productWsId, targetStorageLocationWsId");

            foreach (var item in items)
            {
                // Each lookup may find no row, leaving that field null; the customer comes from
                // the first cscustomerproduct row for the product (LIMIT 1), with single quotes
                // doubled in every value.
                var entry = new CsCustomItem
                {
                    CustomString1 = item.ArticleNo,
                    CustomString2 = DataAccess.Get<CsStorageLocation>("wsId = '" + item.TargetStorageLocationWsId?.Replace("'", "''") + "'", null, "text1")?.Text1,
                    CustomString3 = DataAccess.Get<CsProduct>("articleno = '" + item.ArticleNo?.Replace("'", "''") + "'", null, "storageBin")?.StorageBin,
                    CustomString4 = DataAccess.Get<CsCustomer>("wsId = (SELECT customerWsId FROM cscustomerproduct WHERE productWsId = '" + item.ProductWsId?.Replace("'", "''") + "' LIMIT 1)")?.CustomerNo,
                    CustomDateTime1 = DateTime.Now
                };

                DataAccess.Insert(entry);
            }


            return true;
        }
    }
}
