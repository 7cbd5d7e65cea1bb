/*
 * Queues one print record for each row of a configured table that matches a filter. Placeholders
 * in the filter, printer id and name are resolved once, and then the matching rows are loaded. All
 * inserts run inside a DataCapture transaction. When this method opened that transaction, an
 * exception rolls back every print row from this call.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class GeneratePrints : IBaseSAction
    {
        public EDataTable Table;
        public string Where;
        public string Name;
        /// <summary>
        /// Copies per print record; every inserted row gets the same count.
        /// </summary>
        public int PrintCount = 1;
        public string PrinterWsId;
        public int PrintType;

        public override bool Perform()
        {
            if (Table == EDataTable.None)
                throw new ZalraRixException("Keine Tabelle angegeben!");

            var where = SmartUtil.ReplacePlaceholdersWithValues(Where);
            var printerWsId = SmartUtil.ReplacePlaceholdersWithValues(PrinterWsId);
            var name = SmartUtil.ReplacePlaceholdersWithValues(Name);

            var entries = DataAccess.GetAll(SmartUtil.GetTableTypeByEnum(Table), where);

            // Remembers whether a caller already opened a transaction. Only when none was open
            // does this method begin, commit or roll back, so an outer transaction stays with its
            // owner. An empty result still begins and commits an empty transaction.
            var transStarted = DataAccess.IsInTransaction(Enums.EDatabase.DataCapture);
            try
            {
                if (!transStarted)
                    DataAccess.BeginTransaction(Enums.EDatabase.DataCapture);

                foreach (var entry in entries)
                {
                    // CustomFk links the print row back to its source row by WsId.
                    var print = new Data.CsPrint
                    {
                        Custom = name,
                        CustomFk = entry.WsId,
                        PrinterWsId = printerWsId,
                        PrintCount = PrintCount,
                        PrintType = PrintType,
                        ModuleId = SmartUtil.CurrentModuleId
                    };
                    DataAccess.Insert(print);
                }
            }
            catch (Exception)
            {
                if (!transStarted)
                    DataAccess.RollbackTransaction(Enums.EDatabase.DataCapture);

                throw;
            }

            if (!transStarted)
                DataAccess.CommitTransaction(Enums.EDatabase.DataCapture);

            return true;
        }
    }
}
