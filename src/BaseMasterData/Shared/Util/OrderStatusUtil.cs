/*
 * Builds and checks order status strings of the form "{prefix}_{suffix}", where both parts are
 * digit strings. GetOrderStatusPrefix picks the prefix from the current plugin's order table.
 * GetOrderStatusSuffix reads the suffix for one of four status kinds from the current page's
 * preferences, falling back to fixed defaults. The combining methods join the two parts with an
 * underscore; for example, a picklist order table with no stored preference gives "100_10" for
 * Parked. Two obsolete helpers work the other way and extract the suffix from an existing status.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// 	Global utilities methods
    /// </summary>
    public class OrderStatusUtil
    {
        #region Public Methods

        /// <summary>
        /// Hängt eine Endung an den aktuellen OrderStatus an
        /// </summary>
        /// <returns></returns>
        public static string GetOrderStatusBySuffix(string orderStatusSuffix, bool replace = false)
        {
            // When replace is set, placeholders in the suffix are substituted through
            // SmartUtil.ReplacePlaceholdersWithValues before the prefix is added.
            if (replace)
            {
                orderStatusSuffix = SmartUtil.ReplacePlaceholdersWithValues(orderStatusSuffix);
            }

            return GetOrderStatusPrefix() + "_" + orderStatusSuffix;
        }

        public static List<string> GetOrderStatusBySuffix(List<string> orderStatusSuffix, bool replace = false)
        {
            List<string> result = new List<string>();
            // The output keeps the input order and length, and each element gets the same replace
            // flag.
            foreach (string orderStatus in orderStatusSuffix)
            {
                result.Add(GetOrderStatusBySuffix(orderStatus, replace));
            }

            return result;
        }

        public static Dictionary<EWarehouseOrderStatusSuffix, String> GetActualOrderStatus()
        {
            // The prefix is read once and reused for all four entries; an unsupported order table
            // throws here before any entry is added.
            string orderStatusForPLO = GetOrderStatusPrefix();

            Dictionary<EWarehouseOrderStatusSuffix, String> statusDic = new Dictionary<EWarehouseOrderStatusSuffix, String>();
            statusDic.Add(EWarehouseOrderStatusSuffix.Open, orderStatusForPLO + "_" + GetOrderStatusSuffix(EWarehouseOrderStatusSuffix.Open));
            statusDic.Add(EWarehouseOrderStatusSuffix.Parked, orderStatusForPLO + "_" + GetOrderStatusSuffix(EWarehouseOrderStatusSuffix.Parked));
            statusDic.Add(EWarehouseOrderStatusSuffix.InProgress, orderStatusForPLO + "_" + GetOrderStatusSuffix(EWarehouseOrderStatusSuffix.InProgress));
            statusDic.Add(EWarehouseOrderStatusSuffix.Processed, orderStatusForPLO + "_" + GetOrderStatusSuffix(EWarehouseOrderStatusSuffix.Processed));

            return statusDic;
        }

        public static void ValidateOrderStatus(string orderStatus)
        {
            // Both parts must be one or more digits: "110_20" passes, while "110_" or "110_20a"
            // throws.
            string matchingPattern = @"^\d+_\d+$";

            if (!Regex.IsMatch(orderStatus, matchingPattern))
            {
                throw new ArgumentException("orderStatus " + orderStatus + " has wrong format. Expected format {prefix}_ {suffix}");
            }
        }

        /// <summary>
        /// Returns the status suffix as integer string (orderStatus must have format [prefix]_[suffix])
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        [Obsolete("Lieber duchrgägig mit dem vollständigen Status arbeiten")]
        public static string GetStatusSuffix(SDataClassOrder order)
        {
            // matchingPattern, to get [suffix] from orderStatus [prefix]_[suffix]
            string matchingPattern = @"^\d+_(?<suffix>\d+)$";

            string orderStatus = order.Get<string>("status");

            if (Regex.IsMatch(orderStatus, matchingPattern))
            {
                // $1 refers to the named suffix group, the only group in the pattern, and the
                // anchors make the whole string the match, so "100_20" yields "20".
                return Regex.Replace(orderStatus, matchingPattern, "$1");
            }
            else
            {
                // A status that does not match the pattern gives "0" instead of throwing.
                return "0";
            }
        }

        /// <summary>
        /// Returns the status suffix as integer string (orderStatus must have format [prefix]_[suffix])
        /// </summary>
        /// <param name="orderSpec"></param>
        /// <returns></returns>
        [Obsolete("Lieber duchrgägig mit dem vollständigen Status arbeiten")]
        public static string GetOldOrderStatusSuffix(CsOrderSpec orderSpec)
        {
            // matchingPattern, to get [suffix] from orderStatus [prefix]_[suffix]
            string matchingPattern = @"^\d+_(?<suffix>\d+)$";

            // Applies the same extraction as GetStatusSuffix to the old status stored on the spec,
            // again returning "0" when it does not match.
            string orderStatus = orderSpec.OldOrderStatus;

            if (Regex.IsMatch(orderStatus, matchingPattern))
            {
                return Regex.Replace(orderStatus, matchingPattern, "$1");
            }
            else
            {
                return "0";
            }
        }

        public static string GetOrderStatusPrefix()
        {
            string orderStatusPrefix;

            // The prefix depends only on the type name of the current plugin config's order table:
            // 100, 110 or 120.
            switch (SmartUtil.CurrentPluginConfig.OrderTable.ToString())
            {
                // Bestellung einer Kommissionsdefinition
                case "CsPicklistOrder":
                    orderStatusPrefix = "100";
                    break;

                // Bestellung einer Wareneingangsdefinition
                case "CsPurchaseOrder":
                    orderStatusPrefix = "110";
                    break;

                // Bestellung einer Umlagerungsdefinition
                case "CsStockTransferOrder":
                    orderStatusPrefix = "120";
                    break;

                default:
                    throw new ZalraRixException("Die Tabelle " + SmartUtil.CurrentPluginConfig.OrderTable.ToString() + " wird nicht unterstützt!");
            }

            return orderStatusPrefix;
        }

        public static string GetOrderStatusSuffix(EWarehouseOrderStatusSuffix status)
        {
            string orderStatusSuffix;

            switch (status)
            {
                case EWarehouseOrderStatusSuffix.Open:
                    // Each suffix is read with checkIfKeyExists, so the most specific stored page,
                    // module or plugin key wins. The defaults are 0, 10, 20 and 100.
                    orderStatusSuffix = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("orderStatusSuffixOpen", "0", checkIfKeyExists: true);
                    break;

                case EWarehouseOrderStatusSuffix.Parked:
                    orderStatusSuffix = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("orderStatusSuffixParked", "10", checkIfKeyExists: true);
                    break;

                case EWarehouseOrderStatusSuffix.InProgress:
                    orderStatusSuffix = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("orderStatusSuffixInProgress", "20", checkIfKeyExists: true);
                    break;

                case EWarehouseOrderStatusSuffix.Processed:
                    orderStatusSuffix = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("orderStatusSuffixProcessed", "100", checkIfKeyExists: true);
                    break;

                default:
                    // Reached only for an enum value outside the four handled kinds.
                    throw new Exception("Unbekannter Status in WarehouseUtil.GetOrderStatusSuffix");
            }

            return orderStatusSuffix;
        }

        public static string GetActualOrderStatusForStatusSuffix(EWarehouseOrderStatusSuffix status)
        {
            // Reads the prefix and suffix afresh on every call, so the result follows the current
            // plugin and page.
            return GetOrderStatusPrefix() + "_" + GetOrderStatusSuffix(status);
        }

        #endregion
    }
}
