using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    ///  Checks in the database if there is an order for the current order input
    /// </summary>
    [Serializable]
    public class CheckIfOrderIsAlreadyInDatabaseBySControls :  IBaseSAction
    {

        public bool CheckOnlyHeadData;
        public string ErrorAlreadyInDatabase;

        public override bool Perform()
        {
            // The filter always starts with the deleted flag equal to 0, so soft-deleted orders
            // never count as duplicates.
            string where = $"{SmartUtil.GetPropertyNameMapped(SmartUtil.CurrentPluginConfig.OrderTableType, EMappingColumns.Deleted)} = 0";

            // where erstellen aus allen SControls
            foreach (SControlIO scIO in
                SmartUtil.CurrentScm.SControls.OfType<SControlIO>().
                Where(scIO => scIO.IsHeadData || !CheckOnlyHeadData))
            {
                // Alphanumeric inputs are always quoted with single quotes doubled, so a
                // number-like code such as 007 is compared as text and keeps its leading zeros.
                if (scIO is SControlAlphanumeric)
                    where += $" AND {scIO.ColumnName} = '{scIO.CurrentInput?.ToString().Replace("'", "''")}'";
                else
                    where += scIO.CurrentInput is null
                        ? $" AND {scIO.ColumnName} IS NULL"
                        : $" AND {scIO.ColumnName} = {ToSqlValue(scIO.CurrentInput)}";
            }

            // Finding a match aborts the action list with the configured message instead of
            // returning false.
            if (DataAccess.Exists(SmartUtil.CurrentPluginConfig.OrderTableType, where))
                throw new ZalraRixException(ErrorAlreadyInDatabase);

            return true;
        }

        private static string ToSqlValue(object value)
        {
            // Null and numeric or bool values go in unquoted; null inputs are compared with
            // IS NULL by the caller.
            if (value is null or bool or sbyte or byte or short or ushort or int or uint or long or ulong or float or double or decimal)
                return value?.ToString();
            return $"'{value.ToString()?.Replace("'", "''")}'";
        }
    }
}
