/*
 * Turns every product whose userdefined1 matches a palette code into a stock transfer item of the
 * current capture, inside a DataCapture transaction. Perform resolves placeholders in PaletteCode,
 * then joins a running transaction or opens its own. It makes sure a stock transfer capture is
 * current, and for each matching product builds an item, copies product fields onto it, gives it
 * the next free position and inserts it. Only a transaction that Perform opened itself is
 * committed or rolled back here.
 */
using System;
using AndroidCommon;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class GenerateStockTransferItemsFromCsProducts_SOLNEBEX : IBaseSAction
    {
        public string PaletteCode;

        public override bool Perform()
        {
            //Variablen ersetzen:
            string _PaletteCode_ = SmartUtil.ReplacePlaceholdersWithValues(PaletteCode);

            // Records whether a caller already holds a transaction. This action commits or rolls
            // back only one it began itself, and otherwise works inside the caller's unit of work.
            bool _InTransactionOld_ = DataAccess.IsInTransaction(EDatabase.DataCapture);
            if (!_InTransactionOld_)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }
            try
            {
            SDataClassCapture oldCapture = SmartUtil.CurrentCapture;

            Type typeCapture = typeof(CsStockTransfer);
            Type typeItem = typeof(CsStockTransferItem);
            // The capture returned here replaces the current capture and stays current after
            // Perform returns; every item below takes its Id.
            SmartUtil.CurrentCapture = SmartUtil.GetOrCreateCapture(oldCapture, typeCapture, typeItem, trySetCaptureByDataGridOrDb:false, setCaptureProcessed:false);

            // Single quotes in the code are doubled so the value stays one SQL string literal
            // inside the filter.
            foreach (var article in DataAccess.GetAll<CsProduct>("userdefined1 = '" + _PaletteCode_?.Replace("'", "''") + "'", null))
            {
                CsStockTransferItem item = SmartUtilWs.AssumeFromOrderItemWs<CsStockTransferItem>(article);



                //defaultwerte
                SmartUtil.UpdateDefaultValuesForSDataClass(item);

                // These assignments run after the defaults are applied, so they override any
                // default set for the same fields.
                item.ArticleText1 = article.Text1;
                item.ArticleText2 = article.Text2;

                item.ProductWsId = article.WsId;
                item.ClientId = article.Client;

                item.CaptureId = SmartUtil.CurrentCapture.Id;

                // Builds the filter for the highest existing position. Module 5 and capture 12
                // give "moduleId = 5 AND captureId = 12", while module 0 gives only "captureId =
                // 12".
                string s = SmartUtil.CurrentScm.ModuleId > 0 ? "moduleId = " + SmartUtil.CurrentScm.ModuleId : null;
                if (SmartUtil.CurrentCapture != null)
                {
                    if (s != null)
                    {
                        s += " AND ";
                    }
                    s += "captureId = " + SmartUtil.CurrentCapture.Id;
                }

                // The maximum is queried again for each product, after the previous insert, and
                // the new item takes that value plus one.
                item.SetMapped(EMappingColumns.Position, DataAccess.GetMaxPosition(SmartUtil.CurrentScm.PageTableType, s)+1);

                item.ContainerId = article.Userdefined1;
                item.Custom1 = article.Custom;
                item.Poscomment = article.Comment;
                item.Poscomment2 = article.Comment2;
                item.Temporary = article.Discountable;
                item.InProgress = true;
                item.Processed = false;
                item.CustomInt1 = 1; // in BC ist count nicht favorabel --> leere strecken werden heraus gefiltert, deshalb CustomInt1
                item.Quantity = 1;
                item.WsId = null;
                DataAccess.Insert(item);

            }
            }
            catch
            {
                // The rollback happens only if this action opened the transaction; the bare throw
                // passes the original exception on to the caller.
                if (!_InTransactionOld_)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }
                throw;
            }

            if (!_InTransactionOld_)
            {
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }

            return true;
        }
    }
}
