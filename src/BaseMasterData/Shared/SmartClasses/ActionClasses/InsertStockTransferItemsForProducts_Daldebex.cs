/*
 * Creates stock transfer items for one or more article numbers inside a DataCapture transaction.
 * On a product page the checked grid rows supply the numbers; elsewhere the resolved ArticleNos
 * value is used as one number. Each number is refreshed from the web service and checked for an
 * existing item in the module, the product, its stock and bin, and its customer link, then built
 * via AssumeFromProduct and inserted. A transaction the caller already opened is left to the
 * caller; one opened here is committed only after every number succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidCommon;
using AndroidCommon.Adapters;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class InsertStockTransferItemsForProducts_Daldebex : IBaseSAction
    {
        public string ArticleNos;

        public override bool Perform()
        {
            // Requires the current form to be a SmartActivity whose grid adapter is a
            // SmartAdapter; its items are cast to CsProduct only on a product page.
            var datagridAdapter = ((SmartActivity)SmartUtil.CurrentSmartForm).DataGrid.ListAdapter;
            var products = ((SmartAdapter)datagridAdapter).Items;

            // Off the product page ArticleNos is not split, so a value like A,B is treated as one
            // article number.
            var articleNos = SmartUtil.CurrentScm.PageTable != EDataTable.CsProduct
                ? new List<string>() {SmartUtil.ReplacePlaceholdersWithValues(ArticleNos)}
                : products.Cast<CsProduct>().Where(x => x.IsChecked).Select(x => x.ArticleNo).ToList();

            if (articleNos.Count == 0)
                throw new ZalraRixException("Keine Schlüssel ausgewählt!");

            // Commit and rollback below happen only when the transaction was opened here.
            var inTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
            if (!inTransaction)
                DataAccess.BeginTransaction(EDatabase.DataCapture);

            try
            {

            foreach (var articleNo in articleNos)
            {
                var sqlArticleNo = articleNo?.Replace("'", "''");

                // An article number may be captured once per module; a second attempt throws.
                if (DataAccess.Exists<CsStockTransferItem>(string.Format(
                    "moduleId = {0} AND articleNo = '{1}'", SmartUtil.CurrentScm.ModuleId, sqlArticleNo)))
                    throw new ZalraRixException("Schlüssel '" + articleNo + "' bereits erfasst!");

                // The local product is refreshed before being read; a false result returns false,
                // and the finally block then rolls back items already inserted in this run if the
                // transaction was opened here.
                if (!new WsUpdateLocalProductsByFilters() {ArticleNo = articleNo}.Perform())
                    return false;

                var product = DataAccess.Get<CsProduct>("articleno = '" + sqlArticleNo + "'");
                if (product == null)
                    throw new ZalraRixException("Schlüssel '" + articleNo + "' nicht gefunden!");

                if (!new WsUpdateLocalStoragesByFilters()
                    {
                        Articleno = articleNo,
                        ErrorEmptyResult = "Kein Lagerbestand gefunden!"
                    }.Perform())
                    return false;

                var storage = DataAccess.Get<CsStorage>("articleno = '" + sqlArticleNo + "'");
                if (storage == null)
                    throw new ZalraRixException("Kein Bestand für Schlüssel '" + articleNo + "' gefunden!");
                // Stock on either of the two listed bins is refused, with the bin named in the
                // error.
                if (storage.StorageBin.In("Endgültig", "Verlust"))
                    throw new ZalraRixException("Schlüssel '" + articleNo + "' liegt auf Lagerplatz '" +
                                                     storage.StorageBin + "'!");

                // A non-empty product comment only raises a warning without aborting; the item is
                // still created and gets the comment in Comment1.
                if (!string.IsNullOrEmpty(product.Comment))
                    new ShowWarningMessageBox()
                    {
                        MessageBoxMessage = "Zu dem Schlüssel '" + articleNo + "' existiert eine rote Liste!",
                        MessageBoxButtons = EMessageBoxButton.OK,
                        AbortActionListOnFail = false
                    }.Perform();

                var customerProduct = DataAccess.Get<CsCustomerProduct>(
                    "productWsId = '" + product.WsId?.Replace("'", "''") + "'", null, "customerWsId");
                if (customerProduct == null)
                    throw new ZalraRixException("Kein customerProduct für Schlüssel '" + articleNo + "' gefunden!");

                var customer = DataAccess.Get<CsCustomer>("wsId = '" + customerProduct.CustomerWsId?.Replace("'", "''") + "'", null,
                    "customerno,name1");
                if (customer == null)
                    throw new ZalraRixException("Kein Objekt für Schlüssel '" + articleNo + "' gefunden!");

                // The item built from the product then receives customer, product and storage
                // values on the lines below.
                var item = (CsStockTransferItem) SmartUtil.AssumeFromProduct(product, typeof(CsStockTransferItem), true);

                item.Comment1 = product.Comment;
                item.Custom2 = customer.Name1;
                item.CustomLocalInt1 = product.CustomInt;
                item.CustomLocalString1 = product.Comment2;
                item.CustomLocalString2 = customer.CustomerNo;
                item.CustomLocalString3 = product.Text1;
                item.StorageLocationWsId = storage.StorageLocationWsId;

                // UpdateBySControls is turned off; .Result blocks until the insert finishes, and a
                // null result aborts like the other failures.
                var insertItemBySControls = new InsertItemBySControls {UpdateBySControls = false};
                if (SmartUtil.InsertItemBySControls(insertItemBySControls, item).Result == null)
                    return false;
            }

            if (!inTransaction)
                DataAccess.CommitTransaction(EDatabase.DataCapture);

            return true;
            }
            finally
            {
                // Runs on every exit; after an exception or an early false return the transaction
                // opened here is rolled back, and the IsInTransaction check skips the rollback
                // when no transaction is open.
                if (!inTransaction && DataAccess.IsInTransaction(EDatabase.DataCapture))
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
            }
        }
    }
}
