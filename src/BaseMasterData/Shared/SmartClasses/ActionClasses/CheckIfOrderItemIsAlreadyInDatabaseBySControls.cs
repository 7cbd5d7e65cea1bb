/*
 * Rejects a new order item when the order item table already has a row for the current order with
 * the same column values as the screen's input controls. It builds a SQL WHERE clause from those
 * controls and throws when a matching row exists.
 */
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
    ///  Checks in the database if there is an order item for the current order item input
    /// </summary>
    [Serializable]
    public class CheckIfOrderItemIsAlreadyInDatabaseBySControls : IBaseSAction
    {
        /// <summary>
        /// The exception thrown on a match carries this text unchanged.
        /// </summary>
        public string ErrorAlreadyInDatabase = "lang:errorOrderItemAlreadyCaptured";
        /// <summary>
        /// When true, only input controls flagged as head data add conditions; otherwise every
        /// input control with a column name does.
        /// </summary>
        public bool CheckOnlyHeadData;

        public override bool Perform()
        {
            string where = "orderId = " + SmartUtil.CurrentOrder.Id;

            // where erstellen aus allen SControls
            foreach (SControlIO scIO in
                SmartUtil.CurrentScm.SControls.OfType<SControlIO>().
                Where(scIO => !string.IsNullOrEmpty(scIO.ColumnName) && (scIO.IsHeadData || !CheckOnlyHeadData)))
            {
                // Alphanumeric input is always quoted with single quotes doubled, so input O'Neil
                // in column batchNo adds AND batchNo = 'O''Neil'; a null input interpolates as
                // nothing and is compared with ''.
                if (scIO is SControlAlphanumeric)
                    where += $" AND {scIO.ColumnName} = '{scIO.CurrentInput?.ToString().Replace("'", "''")}'";
                else
                    where += scIO.CurrentInput is null ? $" AND {scIO.ColumnName} IS NULL" : $" AND {scIO.ColumnName} = {ToSqlValue(scIO.CurrentInput)}";
            }

            if (DataAccess.Exists(SmartUtil.CurrentPluginConfig.OrderItemTableType, where))
                throw new ZalraRixException(ErrorAlreadyInDatabase);

            return true;
        }

        private static string ToSqlValue(object value)
        {
            // Null and numeric values are written unquoted, so 12 gives 12; any other value is
            // quoted from its ToString with quotes doubled, so A'B gives 'A''B'.
            if (value is null or bool or sbyte or byte or short or ushort or int or uint or long or ulong or float or double or decimal)
                return value?.ToString();
            return $"'{value.ToString()?.Replace("'", "''")}'";
        }

    }

}
