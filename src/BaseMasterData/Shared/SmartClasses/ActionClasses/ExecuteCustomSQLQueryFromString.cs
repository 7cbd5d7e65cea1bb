using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Führt die angegebene SQL-Anweisung auf der Datenbank aus
    /// </summary>
    [Serializable]
    public class ExecuteCustomSQLQueryFromString : IBaseSAction
    {
        public string CustomSqlString;
        public EDatabase Database = EDatabase.DataCapture;

        public override bool Perform()
        {
            // Placeholders are replaced before the statement runs, and any rows it returns are
            // discarded; the action returns true unless this throws.
            DataAccess.SendSqlWithoutResult(null, SmartUtil.ReplacePlaceholdersWithValues(CustomSqlString), Database);
            return true;
        }
    }
}
