/*
 * Rejects a capture that already exists. It builds a where clause from deleted = 0, the current
 * module id and the column/input pair of each relevant SControlIO. It throws the configured error
 * if the item table already has a matching row.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using System.Globalization;

    using BaseMasterData.Shared.SmartClasses.MiddleClasses;
    using BaseMasterData.Shared.SmartClasses.TopClasses;
    using BaseMasterData.Shared.Util;
    using System.Linq;

    [Serializable]
    public class CheckIfItemIsAlreadyInDatabaseBySControls : IBaseSAction
    {
        public string ErrorAlreadyInDatabase = "lang:errorArticleAlreadyCaptured";
        public bool CheckOnlyHeadData;

        public override bool Perform()
        {
            var where = "deleted = 0";

            // The module filter is added only for a positive module id; otherwise rows of every
            // module can match.
            if(SmartUtil.CurrentScm.ModuleId > 0)
            {
                where += " AND moduleId = " + SmartUtil.CurrentScm.ModuleId;
            }

            // With CheckOnlyHeadData set, only head-data controls take part; otherwise all
            // SControlIO controls do.
            foreach (var scIO in SmartUtil.CurrentScm.SControls.OfType<SControlIO>().Where(scIO => scIO.IsHeadData || !CheckOnlyHeadData))
            {
                // Alphanumeric inputs are always quoted, so "007" is compared as text. Other
                // inputs go through ToSqlValue.
                if (scIO is SControlAlphanumeric)
                {
                    where += " AND " + scIO.ColumnName + " = '" + scIO.CurrentInput?.Replace("'", "''") + "'";
                }
                else
                {
                    where += " AND " + scIO.ColumnName + " = " + ToSqlValue(scIO.CurrentInput);
                }
            }

            if(DataAccess.Exists(SmartUtil.CurrentPluginConfig.ItemTableType, where))
            {
                throw new ZalraRixException(this.ErrorAlreadyInDatabase);
            }

            return true;
        }

        /// <summary>
        /// Returns the trimmed input unquoted when it parses as an invariant-culture number or as a
        /// bool. For example, " 3.5 " becomes 3.5 and "true" stays true. Anything else is quoted
        /// with doubled quotes: "3,5" becomes '3,5' and null becomes ''.
        /// </summary>
        private static string ToSqlValue(string input)
        {
            if (input != null
                && (decimal.TryParse(input, NumberStyles.Float, CultureInfo.InvariantCulture, out _)
                    || bool.TryParse(input, out _)))
            {
                return input.Trim();
            }

            return "'" + input?.Replace("'", "''") + "'";
        }
    }
}
