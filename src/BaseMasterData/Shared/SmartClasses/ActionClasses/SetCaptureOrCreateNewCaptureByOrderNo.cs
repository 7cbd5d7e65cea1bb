/*
 * Resolves one or more order numbers to capture records, reusing each order's existing capture or
 * inserting a new one from the scanner mask controls. If no order table is configured, it instead
 * looks up a capture by the mask's orderno input. Otherwise all lookups and inserts share one
 * DataCapture transaction, unless the caller already holds one, in which case commit and rollback
 * are left to the caller.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetCaptureOrCreateNewCaptureByOrderNo: IBaseSAction
    {
        public string OrderNo;
        public override bool Perform()
        {
            // Sonderfall: keine Auftragstabelle konfiguriert
            if (SmartUtil.CurrentPluginConfig.OrderTable == EDataTable.None)
            {
                // Single quotes are doubled for the SQL literal, and a null input yields the
                // filter "orderno = ''".
                SDataClassCapture currentCapture = DataAccess.Get(SmartUtil.CurrentPluginConfig.CaptureTableType, "orderno = '" + SmartUtil.CurrentScm.SControls.Find((x) => { return x.ColumnName.Equals("orderno", StringComparison.OrdinalIgnoreCase); }).CurrentInput?.Replace("'", "''") + "'") as SDataClassCapture;
                SmartUtil.CurrentCapture = currentCapture ?? SmartUtil.InsertCaptureBySControls();
                return true;
            }

            string strOrderNo = SmartUtil.ReplacePlaceholdersWithValues(OrderNo);

            // Wenn die Auftragsnummern-Varibale leer ist, holen wir die Auftragsnummern-Variable von der ScannerMaske
            string[] strOrderNos;
            if (!string.IsNullOrEmpty(strOrderNo))
            {
                // A comma takes precedence over a semicolon, so "A1,B2;C3" splits into "A1" and
                // "B2;C3".
                if (strOrderNo.Contains(","))
                {
                    strOrderNos = strOrderNo.Split(',');
                }
                else if (strOrderNo.Contains(";"))
                {
                    strOrderNos = strOrderNo.Split(';');
                }
                else
                {
                    strOrderNos = new string[] { strOrderNo };
                }
            }
            else
            {
                // The mask value is not split, so a list typed there is treated as one order
                // number.
                strOrderNos = new string[] { SmartUtil.CurrentScm.SControls.Find(x => x.ColumnName.Equals("orderno", StringComparison.OrdinalIgnoreCase)).CurrentInput };
            }

            bool alreadyInDataCaptureTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
            string strOrderNoColumn = new MappingTable(SmartUtil.CurrentPluginConfig.OrderTableType).OrderNo;

            try
            {
                // The transaction is opened only when not nested, so an outer caller's transaction
                // is never committed here.
                if (!alreadyInDataCaptureTransaction)
                {
                    // Wir packen alles in eine TRANSACTION, weil sonst die .wsDb-Datei sehr häufig von Clouddiensten gesperrt wird (was sehr lange dauert)!
                    DataAccess.BeginTransaction(EDatabase.DataCapture);
                }

                foreach (string oneOrderNo in strOrderNos)
                {
                    // Quotes are stripped rather than escaped, so "O'12" is searched as "O12".
                    string oneTrimmedOrderNo = oneOrderNo.Replace("'", "").Trim();

                    SDataClassOrder currentOrder = DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderTableType, strOrderNoColumn + " = '" + oneTrimmedOrderNo + "'") as SDataClassOrder;
                    if (currentOrder == null)
                    {
                        // The exception reaches the catch block below, which rolls back captures
                        // already inserted for earlier orders if this action owns the transaction.
                        throw new ZalraRixException("Auftrag mit Auftragsnr. '" + oneTrimmedOrderNo + "' nicht gefunden!");
                    }

                    SDataClassCapture currentCapture = DataAccess.Get(SmartUtil.CurrentPluginConfig.CaptureTableType, $"orderId = {currentOrder.Id}") as SDataClassCapture;
                    SDataClassCapture newCapture = currentCapture ?? SmartUtil.InsertCaptureBySControls(currentOrder);
                    // With several orders, captures are created but CurrentCapture is left
                    // unchanged.
                    if (strOrderNos.Length == 1)
                    {
                        SmartUtil.CurrentCapture = newCapture;
                    }
                }
                if (!alreadyInDataCaptureTransaction)
                {
                    DataAccess.CommitTransaction(EDatabase.DataCapture);
                }
            }
            catch (Exception)
            {
                if (!alreadyInDataCaptureTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                throw;
            }

            return true;
        }
    }
}
