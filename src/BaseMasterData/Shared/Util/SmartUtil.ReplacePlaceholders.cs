/*
 * Expands {…} placeholders in configuration strings into runtime values.
 * ReplacePlaceholdersWithValues repeatedly asks FindInnerReplacingPart for the next placeholder
 * and splits it into type, identifier, attribute, format and default parts. It then resolves the
 * placeholder from the shared current-context objects (orders, user, page controls, device data,
 * preferences), from an SQL query, or from a small string or number function, and swaps every
 * occurrence of it. When no placeholder remains, escaped line breaks and tabs become real
 * characters and a leading compute: prefix is evaluated as an expression. The escapeSqlChars flag
 * doubles single quotes in inserted values, and sqlTable, sqlColumn and sqlFormat steer how
 * {SELECT …} placeholders are run and formatted.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidCommon.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Timers;
using ZXing.Mobile;
using ExcelDataReader;
using Android.Runtime;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using EventArgs = System.EventArgs;

using Environment = Android.OS.Environment;
using Plugin.CurrentActivity;
using SmartUtilLicense = BaseMasterData.Shared.Util.SmartUtilLicense;
using AndroidCommon.Activities;
using BaseMasterData.Shared.Util.Safeguard;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        /// <summary>
        /// Doubles every single quote when escapeSqlChars is set, so a control's input can sit
        /// inside a quoted SQL literal: it's becomes it''s. A null value, or any value with the
        /// flag off, is returned unchanged.
        /// </summary>
        private static string EscapeSControlInput(string value, bool escapeSqlChars)
        {
            return escapeSqlChars && value != null ? value.Replace("'", "''") : value;
        }

        // ReSharper disable once CyclomaticComplexity
        public static string ReplacePlaceholdersWithValues(string replacingString, EDataTable sqlTable, string sqlColumn, string sqlFormat, object selfObject, bool escapeSqlChars = false, bool useInvariantCulture = false)
        {
            // Expands placeholders until none remain and returns the result; a null input yields
            // an empty string rather than null. selfObject feeds the Self placeholder,
            // escapeSqlChars and useInvariantCulture are passed on to most value lookups, and
            // sqlTable, sqlColumn and sqlFormat only affect {SELECT …} placeholders.
            if (replacingString == null) return "";
            // Each pass resolves one placeholder text. The loop is left only through the return
            // statements below or through an exception, so every case replaces its placeholder
            // text to let the next pass move on.
            while (true)
            {
                // The whole updated string is handed back on every pass, so text inserted by an
                // earlier case is searched for placeholders again.
                var curReplacingPart = FindInnerReplacingPart(replacingString);
                // No placeholder left: the finishing steps below run exactly once, after all
                // substitution is done.
                if (string.IsNullOrEmpty(curReplacingPart))
                {
                    // Turns the literal two-character sequences \r\n and \t written in
                    // configuration into real CR LF and tab characters. Because this happens only
                    // after all placeholders are gone, such sequences inside inserted values are
                    // converted too.
                    replacingString = replacingString.Replace(@"\r\n", "\r\n")
                                                     .Replace(@"\t", "\t");

                    // A result that begins with compute: (case-sensitive, without braces) is
                    // evaluated as a whole expression; anything else is returned as it stands.
                    if (!replacingString.StartsWith(@"compute:")) return replacingString;
                    // Cuts the 8-character prefix and turns commas into dots so decimal commas
                    // from inserted values parse. Example: compute:1,5*2 becomes 1.5*2, and
                    // DataTable.Compute yields 3.
                    var temp = replacingString.Substring(8).Replace(',', '.');
                    temp = PrepareStringForDataTableCompute(temp);
                    // The computed object is turned into text by FormatReplacingStringObject, with
                    // an empty string passed where the SELECT branch passes the configured null
                    // replacement.
                    return FormatReplacingStringObject(new DataTable().Compute(temp, ""), "");
                }
                // die Teile innerhalb von {} werden separat in
                // type, ... formatiert. Dann kann entsprechend damit
                // gearbeitet werden.

                var regReplacingPart = new Regex(@"^{(?<type>[^\.:,]*)\.?(?<id>[^\.:,]*)\.?(?<attr>[^\.:,]*)\:?\.?(?<format>[^,]*)\,?\.?(?<default>[^\.]*)}$");
                // Parses a placeholder of the form {Type.Id.Attr:Format,Default}; every part
                // except the type is optional, and type, id and attribute cannot contain '.', ':'
                // or ','. Example: {CurrentOrder.Name:N2} gives type CurrentOrder, id Name, an
                // empty attribute, format N2 and an empty default. When the pattern does not
                // match, every part stays null and the switch falls through to the default branch,
                // which works on the raw placeholder text.
                string[] singleParts = regReplacingPart.IsMatch(curReplacingPart) ? regReplacingPart.Split(curReplacingPart) : null;

                // Split on a whole-string match returns the empty text before the match first and
                // then the captured groups in group-number order, so each group number indexes its
                // own capture directly.
                var type = (singleParts != null) ? singleParts[regReplacingPart.GroupNumberFromName("type")] : null;
                var identifier = (singleParts != null) ? singleParts[regReplacingPart.GroupNumberFromName("id")] : null;
                var property = (singleParts != null) ? singleParts[regReplacingPart.GroupNumberFromName("attr")] : null;
                var format = (singleParts != null) ? singleParts[regReplacingPart.GroupNumberFromName("format")] : null;
                // Single quotes around the default are stripped, so {CurrentUser.Member,'none'}
                // gives none as the default. Only the CurrentUser and Preference lookups use it.
                var defaultValue = (singleParts != null) ? singleParts[regReplacingPart.GroupNumberFromName("default")].Trim('\'') : null;
                // Type names are matched exactly and case-sensitively; anything unknown, including
                // the null type of a non-matching placeholder, goes to the default branch.
                switch (type)
                {
                    case "AppVersion":
                        // App and device facts are read from the license device record and
                        // inserted as plain text.
                        replacingString = replacingString.Replace(curReplacingPart, SmartUtilLicense.LicenseDevice.AppVersion);
                        break;
                    case "BatteryLevel":
                        // Inserts the value of GetBatteryLevel in its default string form.
                        replacingString = replacingString.Replace(curReplacingPart, GetBatteryLevel().ToString());
                        break;
                    case "CheckedOrders":
                        string identifierCheckedOrders;
                        // A quoted identifier such as 'OrderNo' is rewritten into the SQL
                        // expression "'" || OrderNo || "'", so each concatenated value comes back
                        // wrapped in single quotes, e.g. 'A1', 'B2'. An unquoted identifier is
                        // used as a raw column expression.
                        if (identifier.StartsWith("'") && identifier.EndsWith("'")) identifierCheckedOrders = "\"'\" || " + identifier.Trim('\'') + @" || ""'""";
                        else identifierCheckedOrders = identifier;
                        // Concatenates the chosen expression over all rows of the plugin's order
                        // table with IsChecked = 1, separated by a comma and a space.
                        replacingString = replacingString.Replace(curReplacingPart, DataAccess.ExecuteScalar<string>(CurrentPluginConfig.OrderTableType, $"SELECT GROUP_CONCAT({identifierCheckedOrders}, ', ') FROM {CurrentPluginConfig.OrderTable} WHERE IsChecked = 1"));
                        break;
                    case "CurrentAttachment":
                        // Object-backed placeholders pass the current object and the identifier,
                        // the member to read, to GetReplacingString together with the format and
                        // the caller's escaping and culture flags. The attribute part and the
                        // default are not used here.
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentAttachment, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentAttachmentId":
                        // The …Id variants always read member id with "0" as default and with no
                        // format, escaping or invariant culture, whatever the caller asked for.
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentAttachment, "id", "0", null, false, false));
                        break;
                    case "CurrentBookingTransaction":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentBookingTransaction, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentBookingTransactionId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentBookingTransaction, "id", "0", null, false, false));
                        break;
                    case "CurrentCapture":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentCapture, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentCapture2":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentCapture2, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentCaptureId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentCapture, "id", "0", null, false, false));
                        break;
                    case "CurrentCapture2Id":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentCapture2, "id", "0", null, false, false));
                        break;
                    case "CurrentClient":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentClient, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentComment":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentComment, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentCommentId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentComment, "id", "0", null, false, false));
                        break;
                    case "CurrentContainerType":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentContainerType, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentContainerTypeId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentContainerType, "id", "0", null, false, false));
                        break;
                    case "CurrentCustomerBalance":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentCustomerBalance, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentCustomerBalanceId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentCustomerBalance, "id", "0", null, false, false));
                        break;
                    case "CurrentCustomer":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentCustomer, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentCustomerId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentCustomer, "id", "0", null, false, false));
                        break;
                    case "CurrentCustomerStorageLocation":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentCustomerStorageLocation, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentCustomerStorageLocationId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentCustomerStorageLocation, "id", "0", null, false, false));
                        break;
                    case "CurrentCustomItem":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentCustomItem, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentCustomItemId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentCustomItem, "id", "0", null, false, false));
                        break;
                    case "CurrentDataGridWhere":
                        // Inserts the WHERE text the page's data-grid control is currently
                        // applying.
                        replacingString = replacingString.Replace(curReplacingPart, CurrentScm.DataGridSControl.CurrentWhere);
                        break;
                    case "CurrentEnum":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentEnum, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentEnumId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentEnum, "id", "0", null, false, false));
                        break;
                    case "CurrentFreightCarrier":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentFreightCarrier, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentFreightCarrierId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentFreightCarrier, "id", "0", null, false, false));
                        break;
                    case "CurrentInventoryInstance":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentInventoryInstance, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentInventoryInstanceId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentInventoryInstance, "id", "0", null, false, false));
                        break;
                    case "CurrentInventorySection":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentInventorySection, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentInventorySectionId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentInventorySection, "id", "0", null, false, false));
                        break;
                    case "CurrentItem":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentItem, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentItem2":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentItem2, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentItemId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentItem, "id", "0", null, false, false));
                        break;
                    case "CurrentItem2Id":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentItem2, "id", "0", null, false, false));
                        break;
                    case "CurrentItemImage":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentItemImage, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentItemImageId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentItemImage, "id", "0", null, false, false));
                        break;
                    case "CurrentMeasurement":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentMeasurement, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentMeasurementId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentMeasurement, "id", "0", null, false, false));
                        break;
                    case "CurrentModuleId":
                        // The module id, or "0" when no module is set.
                        replacingString = replacingString.Replace(curReplacingPart, CurrentModuleId?.ToString() ?? "0");
                        break;
                    case "CurrentOrder":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentOrder, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentOrder2":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentOrder2, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentOrders":
                        // With the identifier count (any letter case) the number of current orders
                        // is inserted.
                        if (identifier.ToLower() == "count")
                            replacingString = replacingString.Replace(curReplacingPart, CurrentOrders.Count.ToString());

                        string prefixSuffix = "";
                        // A quoted identifier such as 'OrderNo' loses its quotes here and instead
                        // wraps each listed value in single quotes.
                        if (identifier.StartsWith("'") && identifier.EndsWith("'"))
                        {
                            prefixSuffix = "'";
                            identifier = identifier.Trim('\'');
                        }
                        // Reads the named property from every current order; the values are joined
                        // with ", ", e.g. 'A1', 'B2', which fits an SQL IN list.
                        IEnumerable<string> enumerable = from x in CurrentOrders select prefixSuffix + GetPropertyValue(x, identifier) + prefixSuffix;
                        replacingString = replacingString.Replace(curReplacingPart, string.Join(", ", enumerable));
                        break;
                    case "CurrentOrderId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentOrder, "id", "0", null, false, false));
                        break;
                    case "CurrentOrder2Id":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentOrder2, "id", "0", null, false, false));
                        break;
                    case "CurrentOrderItem":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentOrderItem, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentOrderItem2":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentOrderItem2, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentOrderItemId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentOrderItem, "id", "0", null, false, false));
                        break;
                    case "CurrentOrderItem2Id":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentOrderItem2, "id", "0", null, false, false));
                        break;
                    case "CurrentPageIdQualified":
                        // Builds pluginId;moduleId;pageId, with 0 for a missing module, e.g.
                        // 3;0;12.
                        replacingString = replacingString.Replace(curReplacingPart, CurrentPluginConfig.Id + ";" + (CurrentModuleId?.ToString() ?? "0") + ";" + CurrentScm.PageId);
                        break;
                    case "CurrentParcel":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentParcel, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentParcelId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentParcel, "id", "0", null, false, false));
                        break;
                    case "CurrentPluginId":
                    case "CurrentPluginConfigId":
                        // Both type names are aliases for the plugin configuration's id.
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentPluginConfig, "id", "0", null, false, false));
                        break;
                    case "CurrentPrint":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentPrint, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentPrintId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentPrint, "id", "0", null, false, false));
                        break;
                    case "CurrentPrinter":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentPrinter, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentPrinterId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentPrinter, "id", "0", null, false, false));
                        break;
                    case "CurrentProduct":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentProduct, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentProductId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentProduct, "id", "0", null, false, false));
                        break;
                    case "CurrentProductVariant":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentProductVariant, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentProductVariantId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentProductVariant, "id", "0", null, false, false));
                        break;
                    case "CurrentSafeguardExceptionMessage":
                    // The type spelled with a trailing semicolon resolves to the same message.
                    case "CurrentSafeguardExceptionMessage;":
                        replacingString = replacingString.Replace(curReplacingPart, Safeguard.Safeguard.CurrentSafeguardExceptionMessage);
                        break;
                    case "CurrentSafeguardObjects":
                        // Same listing scheme as CurrentOrders, applied to the safeguard objects:
                        // count inserts their number and a quoted identifier wraps each value in
                        // single quotes.
                        if (identifier.ToLower() == "count")
                            replacingString = replacingString.Replace(curReplacingPart, Safeguard.Safeguard.CurrentSafeguardObjects.Count.ToString());

                        string prefixSuffix2 = "";
                        if (identifier.StartsWith("'") && identifier.EndsWith("'"))
                        {
                            prefixSuffix2 = "'";
                            identifier = identifier.Trim('\'');
                        }
                        IEnumerable<string> enumerable2 = from x in Safeguard.Safeguard.CurrentSafeguardObjects select prefixSuffix2 + GetPropertyValue(x, identifier) + prefixSuffix2;
                        // Unlike CurrentOrders, the values are put one per line, joined with CR
                        // LF.
                        replacingString = replacingString.Replace(curReplacingPart, string.Join("\r\n", enumerable2));
                        break;
                    case "CurrentScm":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentScm, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentSign":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentSign, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentSignId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentSign, "id", "0", null, false, false));
                        break;
                    case "CurrentSender":
                        // CurrentSender, CurrentStorage, CurrentStorageItem and CurrentStore read
                        // their members with escaping and invariant culture switched off,
                        // regardless of the caller's flags.
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentSender, identifier, null, format, false, false));
                        break;
                    case "CurrentSenderId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentSender, "id", "0", null, false, false));
                        break;
                    case "CurrentShipment":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentShipment, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentShipmentId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentShipment, "id", "0", null, false, false));
                        break;
                    case "CurrentStorage":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentStorage, identifier, null, format, false, false));
                        break;
                    case "CurrentStorageId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentStorage, "id", "0", null, false, false));
                        break;
                    case "CurrentStorageItem":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentStorageItem, identifier, null, format, false, false));
                        break;
                    case "CurrentStorageItemId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentStorageItem, "id", "0", null, false, false));
                        break;
                    case "CurrentStorageLocation":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentStorageLocation, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentStorageLocationId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentStorageLocation, "id", "0", null, false, false));
                        break;
                    case "CurrentStore":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentStore, identifier, null, format, false, false));
                        break;
                    case "CurrentStoreId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentStore, "id", "0", null, false, false));
                        break;
                    case "CurrentUser":
                        // The only object lookup that hands the parsed default value to
                        // GetReplacingString, so a placeholder can carry its own fallback text.
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentUser, identifier, defaultValue, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "CurrentUserId":
                        // Id and name come from SmartUtilWsSOAP.CurrentLoginUser and become empty
                        // when that user is null.
                        replacingString = replacingString.Replace(curReplacingPart, SmartUtilWsSOAP.CurrentLoginUser?.id ?? "");
                        break;
                    case "CurrentUserName":
                        replacingString = replacingString.Replace(curReplacingPart, SmartUtilWsSOAP.CurrentLoginUser?.name ?? "");
                        break;
                    case "DataGridItemsCount":
                        // Number of items currently loaded into the page's list;
                        // DataGridMaxItemsCount instead counts the matching rows in the database.
                        replacingString = replacingString.Replace(curReplacingPart, CurrentScm.ListItems.Count.ToString());
                        break;
                    case "DataGridMaxItemsCount":
                        // Counts the rows of the page table that satisfy the grid's current WHERE,
                        // or gives "0" when the page has no data-grid control.
                        var maxItemsCount = CurrentScm.DataGridSControl == null ? "0" : DataAccess.Count(CurrentScm.PageTableType, CurrentScm.DataGridSControl.CurrentWhere).ToString();
                        replacingString = replacingString.Replace(curReplacingPart, maxItemsCount);
                        break;
                    case "DateTimeNow":
                        // A null format yields an invariant timestamp with milliseconds; any other
                        // format string is applied with the current culture.
                        replacingString = replacingString.Replace(curReplacingPart, format == null ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) : DateTime.Now.ToString(format));
                        break;
                    case "DateTimeNowBlume":
                        // Takes the whole-day part of the OLE Automation date and drops its first
                        // digit: an OA value of 45123.7 becomes 45123 and then "5123".
                        replacingString = replacingString.Replace(curReplacingPart, ((int)DateTime.Now.ToOADate()).ToString().Substring(1));
                        break;
                    case "DateTimeNowDays":
                        // Whole days elapsed since the 1900 base date built here; a partial day is
                        // not counted.
                        replacingString = replacingString.Replace(curReplacingPart, DateTime.Now.Subtract(new DateTime(1900,1,1)).Days.ToString());
                        break;
                    case "DateTimeNowFileTime":
                        // Converts the local time to a Windows file time, a count of
                        // 100-nanosecond intervals in UTC, and inserts it as a decimal number.
                        replacingString = replacingString.Replace(curReplacingPart, DateTime.Now.ToFileTime().ToString());
                        break;
                    case "DateToday":
                        // Same rule as DateTimeNow, date part only: invariant year-month-day for a
                        // null format, otherwise the given format in the current culture.
                        replacingString = replacingString.Replace(curReplacingPart, format == null ? DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : DateTime.Now.ToString(format));
                        break;
                    case "DeviceHasHardwareScanner":
                        replacingString = replacingString.Replace(curReplacingPart, SmartUtilLicense.LicenseDevice.HasHardwareScanner.ToString());
                        break;
                    case "DeviceId":
                    case "DeviceSerial":
                    case "DeviceSerialNo":
                        // Three aliases for the same device identifier.
                        replacingString = replacingString.Replace(curReplacingPart, DeviceId);
                        break;
                    case "DeviceManufacturer":
                        replacingString = replacingString.Replace(curReplacingPart, SmartUtilLicense.LicenseDevice.Manufacturer);
                        break;
                    case "DeviceModel":
                        replacingString = replacingString.Replace(curReplacingPart, SmartUtilLicense.LicenseDevice.Model);
                        break;
                    case "DeviceNo":
                        replacingString = replacingString.Replace(curReplacingPart, DeviceNo);
                        break;
                    case "DeviceOsName":
                        replacingString = replacingString.Replace(curReplacingPart, SmartUtilLicense.LicenseDevice.OsName);
                        break;
                    case "DeviceOsVersion":
                        replacingString = replacingString.Replace(curReplacingPart, SmartUtilLicense.LicenseDevice.OsVersion);
                        break;
                    case "DevicePlatform":
                        var devicePlatform = "Android";
                        // {DevicePlatform.ToLower()} yields android; any other identifier leaves
                        // Android unchanged.
                        if (identifier.Equals("ToLower()", StringComparison.OrdinalIgnoreCase))
                            devicePlatform = devicePlatform.ToLower();
                        replacingString = replacingString.Replace(curReplacingPart, devicePlatform);
                        break;
                    case "DownloadDirectory":
                        // Absolute path of the shared public Download directory on external
                        // storage.
                        replacingString = replacingString.Replace(curReplacingPart, Environment.GetExternalStoragePublicDirectory(Environment.DirectoryDownloads).AbsolutePath);
                        break;
                    case "IpAddress":
                        // IP and MAC addresses are inserted as returned by SmartUtilWs.
                        replacingString = replacingString.Replace(curReplacingPart, SmartUtilWs.GetIpAddress());
                        break;
                    case "IsDebug":
                        // True when a debugger is attached or the developer debug-mode preference
                        // is set; inserted as True or False.
                        replacingString = replacingString.Replace(curReplacingPart, (System.Diagnostics.Debugger.IsAttached || CurrentSmartForm.GetPrefValue<bool>("developerModeDebugModeActive")).ToString());
                        break;
                    case "LastCustomMessageBoxResult":
                        replacingString = replacingString.Replace(curReplacingPart, ShowCustomMessageBox.LastCustomMessageBoxResult.ToString());
                        break;
                    case "LastCustomNumericInputMessageBoxResult":
                        // A null result is replaced by the configured SQL null replacement text.
                        replacingString = replacingString.Replace(curReplacingPart, ShowCustomNumericInputMessageBox.LastCustomNumericInputMessageBoxResult ?? ProjectConfig.ReplacingSqlDefaultStringForNull);
                        break;
                    case "MacAddress":
                        replacingString = replacingString.Replace(curReplacingPart, SmartUtilWs.GetMacAddress());
                        break;
                    case "NewDateTime":
                        // new DateTime() is DateTime.MinValue, so this inserts the minimum
                        // DateTime value in the invariant pattern or in the requested format.
                        replacingString = replacingString.Replace(curReplacingPart, format == null ? new DateTime().ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) : new DateTime().ToString(format));
                        break;
                    case "NewUUID":
                    case "NewGuid":
                        // Because Replace swaps every occurrence, repeating {NewGuid} in one
                        // string yields the same GUID everywhere; only distinct placeholder texts
                        // get distinct values.
                        replacingString = replacingString.Replace(curReplacingPart, Guid.NewGuid().ToString());
                        break;
                    case "NewShortUUID":
                    case "NewShortGuid":
                        replacingString = replacingString.Replace(curReplacingPart, ShortGuid.NewGuid().ToString());
                        break;
                    case "NewRandomNumber":
                        // Arguments are separated by ',' when one is present, otherwise by ';'.
                        var splitChar = identifier.IndexOf(',') != -1 ? ',' : ';';
                        var args = identifier.Split(splitChar);
                        // One argument N gives 0 to N-1; two arguments give min to max-1 because
                        // the upper bound is exclusive. Example: {NewRandomNumber.10;20} yields 10
                        // to 19. Non-numeric arguments make int.Parse throw, and a lower bound
                        // above the upper one makes Next throw.
                        var rnd = args.Length switch
                        {
                            1 => new Random().Next(int.Parse(args[0])),
                            _ => new Random().Next(int.Parse(args[0]), int.Parse(args[1])),
                        };
                        replacingString = replacingString.Replace(curReplacingPart, rnd.ToString());
                        break;
                    case "NL":
                    case "NewLine":
                        // Inserts the platform's newline sequence.
                        replacingString = replacingString.Replace(curReplacingPart, System.Environment.NewLine);
                        break;
                    case "OrderStatusPrefix":
                        replacingString = replacingString.Replace(curReplacingPart, OrderStatusUtil.GetOrderStatusPrefix());
                        break;
                    case "PackageName":
                        replacingString = replacingString.Replace(curReplacingPart, CurrentSmartForm.GetPackageName());
                        break;
                    case "Pref":  // Alias für Preference
                    case "Preference":
                        // A page-specific preference wins; otherwise the general preference is
                        // read with the placeholder's default. While SmartUtilWs.UseTestConnection
                        // is on, the host keys give TestConnection.Host and the port keys give
                        // 8280. The chosen value then passes through FormatReplacingString with
                        // the format and the caller's flags.
                        replacingString = replacingString.Replace(curReplacingPart, FormatReplacingString(identifier switch
                        {
                            "wsIpAddress" => !SmartUtilWs.UseTestConnection ? CurrentSmartForm.GetUnknownPrefValueForCurrentPage(identifier) ?? CurrentSmartForm.GetUnknownPrefValue(identifier, defaultValue) : TestConnection.Host,
                            "httpIpAddress" => !SmartUtilWs.UseTestConnection ? CurrentSmartForm.GetUnknownPrefValueForCurrentPage(identifier) ?? CurrentSmartForm.GetUnknownPrefValue(identifier, defaultValue) : TestConnection.Host,
                            "wsPort" => !SmartUtilWs.UseTestConnection ? CurrentSmartForm.GetUnknownPrefValueForCurrentPage(identifier) ?? CurrentSmartForm.GetUnknownPrefValue(identifier, defaultValue) : "8280",
                            "httpPort" => !SmartUtilWs.UseTestConnection ? CurrentSmartForm.GetUnknownPrefValueForCurrentPage(identifier) ?? CurrentSmartForm.GetUnknownPrefValue(identifier, defaultValue) : "8280",
                            _ => CurrentSmartForm.GetUnknownPrefValueForCurrentPage(identifier) ?? CurrentSmartForm.GetUnknownPrefValue(identifier, defaultValue)
                        }, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "PreviousPage":
                        // A numeric identifier selects a control of the previous page by Id; any
                        // other identifier matches ColumnName ignoring case, skipping controls
                        // that have no column name.
                        var previousPageSControl = int.TryParse(identifier, out var scPrevPageId) ? CurrentScm.PreviousSControlManager.SControls.Find(x => x.Id == scPrevPageId)
                             : CurrentScm.PreviousSControlManager.SControls.Find(x => !string.IsNullOrEmpty(x.ColumnName) && x.ColumnName.Equals(identifier, StringComparison.OrdinalIgnoreCase));
                        // No matching control aborts the whole expansion with an exception.
                        if (previousPageSControl == null)
                            throw new ZalraRixException($"LoadData from PreviousPage not possible for SControl '{scPrevPageId}'!");
                        // The raw input of that control is inserted, quote-doubled when
                        // escapeSqlChars is set.
                        replacingString = replacingString.Replace(curReplacingPart, EscapeSControlInput(previousPageSControl.CurrentInput, escapeSqlChars));
                        break;
                    case "SelectedItem":
                    case "SelectedDataGridItem":
                        // Reads the identifier member of the item selected in the page's data
                        // grid.
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentSmartForm.GetSelectedDataGridItem(), identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "SelectedItemId":
                    case "SelectedDataGridItemId":
                        replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(CurrentSmartForm.GetSelectedDataGridItem(), "id", "0", null, false, false));
                        break;
                    case "Self":
                        // A string selfObject is inserted as it is, ignoring identifier and
                        // format; any other value, including null, has its identifier member read
                        // through GetReplacingString.
                        if (selfObject is string a) replacingString = replacingString.Replace(curReplacingPart, a);
                        else replacingString = replacingString.Replace(curReplacingPart, GetReplacingString(selfObject, identifier, null, format, escapeSqlChars, useInvariantCulture));
                        break;
                    case "SControl":
                        SControl readSControl;
                        // An empty identifier is a configuration error and stops the expansion.
                        if (string.IsNullOrEmpty(identifier))
                            throw new ZalraRixException("Es wurde kein Identifier angegeben. Bitte überprüfen Sie die Config.");

                        // A numeric identifier is a control Id and anything else is the exact,
                        // case-sensitive control Name, e.g. {SControl.12} or {SControl.Quantity}.
                        // A missing control throws.
                        if (int.TryParse(identifier, out var idIdentifier))
                        {
                            readSControl = CurrentScm.SControls.Find(x => x.Id == idIdentifier);
                            if (readSControl == null) throw new ZalraRixException($"SControl mit ID {idIdentifier} nicht gefunden!");
                        }
                        else
                        {
                            readSControl = CurrentScm.SControls.Find(x => x.Name == identifier);
                            if (readSControl == null) throw new ZalraRixException("SControl mit Name " + identifier + " nicht gefunden!");
                        }

                        // Without an attribute the control's current input is used; date controls
                        // give their DbFormatedCurrentInput instead. The value is quote-doubled
                        // when escaping is on.
                        if (string.IsNullOrEmpty(property)) replacingString = replacingString.Replace(curReplacingPart, EscapeSControlInput(readSControl is SControlDate ? ((SControlDate)readSControl).DbFormatedCurrentInput : readSControl.CurrentInput, escapeSqlChars));
                        else
                        {
                            // With an attribute, such as {SControl.12.Visible}, reflection reads a
                            // property of that name first and then a field; the value's ToString,
                            // or an empty string for null, is escaped like input. A name that is
                            // neither throws.
                            Type type2 = readSControl.GetType();
                            if (HasProperty(type2, property)) replacingString = replacingString.Replace(curReplacingPart, EscapeSControlInput(GetPropertyValue(readSControl, property)?.ToString() ?? "", escapeSqlChars));
                            else if (HasField(type2, property)) replacingString = replacingString.Replace(curReplacingPart, EscapeSControlInput(GetFieldValue(readSControl, property)?.ToString() ?? "", escapeSqlChars));
                            else throw new ZalraRixException("Attribut mit dem Namen " + property + " konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");
                        }
                        break;
                    case "SurveyPageTypeName":
                        // Inserts a fixed activity type name.
                        replacingString = replacingString.Replace(curReplacingPart, "AndroidCommon.Activities.SurveyActivity");
                        break;
                    default:
                        // Recognises {left op right ? consequence : alternative}, where op is one
                        // or two of = < > !. Example: {3 > 2 ? 'yes' : 'no'} inserts yes.
                        var conditionRegex = new Regex(@"^(?<leftCondition>[^=<>!]+)\s*(?<conditionOperator>[=<>!]{1,2})\s*(?<rightCondition>[^=<>!]+)\s*\?\s*(?<consequence>.+)\s*\:\s*(?<alternative>.+)$");
                        // Only the conditional test works on this brace-less text; the prefix
                        // checks below test the placeholder with its braces.
                        var replacingValue = curReplacingPart.TrimStart('{').TrimEnd('}');
                        if (conditionRegex.IsMatch(replacingValue))
                        {
                            var conditionValues = conditionRegex.Split(replacingValue);
                            var leftCondition = conditionValues[conditionRegex.GroupNumberFromName("leftCondition")];
                            var conditionOperator = conditionValues[conditionRegex.GroupNumberFromName("conditionOperator")];
                            var rightCondition = conditionValues[conditionRegex.GroupNumberFromName("rightCondition")];
                            var consequence = conditionValues[conditionRegex.GroupNumberFromName("consequence")];
                            var alternative = conditionValues[conditionRegex.GroupNumberFromName("alternative")];
                            // The three condition parts are rejoined into one text and judged by
                            // EvaluateConditionString.
                            var res = EvaluateConditionString(leftCondition + conditionOperator + rightCondition);
                            // The chosen branch is trimmed and loses surrounding single quotes.
                            // The greedy consequence makes the split fall on the last colon, so
                            // only the consequence may contain a colon itself.
                            replacingString = replacingString.Replace(curReplacingPart, res ? consequence.Trim().Trim('\'') : alternative.Trim().Trim('\''));
                        }
                        else if (curReplacingPart.StartsWith("{lang:", StringComparison.OrdinalIgnoreCase)) replacingString = replacingString.Replace(curReplacingPart, Translate(curReplacingPart.TrimStart('{').TrimEnd('}')));
                        else if (curReplacingPart.StartsWith("{compute:", StringComparison.OrdinalIgnoreCase))
                        {
                            // Cuts "{compute:" (9 characters) and the closing brace, prepares the
                            // expression and evaluates it: {compute:2*3} inserts 6.
                            string temp = curReplacingPart.Substring(9, curReplacingPart.Length - 10);
                            temp = PrepareStringForDataTableCompute(temp);
                            replacingString = replacingString.Replace(curReplacingPart, FormatReplacingStringObject(new DataTable().Compute(temp, ""), ""));
                        }
                        else if (curReplacingPart.StartsWith("{ConvertListSoldelio:", StringComparison.OrdinalIgnoreCase))
                        {
                            // Cuts the 21-character prefix and the closing brace, then turns a
                            // semicolon list into a quoted comma list: a;b becomes 'a','b'.
                            string temp = curReplacingPart.Substring(21, curReplacingPart.Length - 22);
                            temp = string.Join(",", temp.Split(';').Select(x => "'" + x + "'"));
                            replacingString = replacingString.Replace(curReplacingPart, temp);
                        }
                        else if (curReplacingPart.StartsWith("{ConvertToBase64:", StringComparison.OrdinalIgnoreCase))
                        {
                            int toBase64Length = "{ConvertToBase64:".Length;
                            // Encodes the inner text as UTF-8 Base64: {ConvertToBase64:ab} becomes
                            // YWI=. The prefix length is measured from the literal.
                            var temp = curReplacingPart.Substring(toBase64Length, curReplacingPart.Length - toBase64Length - 1);
                            replacingString = replacingString.Replace(curReplacingPart, Convert.ToBase64String(Encoding.UTF8.GetBytes(temp)));
                        }
                        else if (curReplacingPart.StartsWith("{Abs:", StringComparison.OrdinalIgnoreCase))
                        {
                            var temp = curReplacingPart.Substring(5, curReplacingPart.Length - 6);
                            // Unless UseInvariantCultureForReplacingInternally is set, decimal
                            // commas become dots before the invariant parse. The result is written
                            // with InternalReplacingCulture: {Abs:-2,5} parses -2.5 and yields 2.5
                            // in that culture's notation.
                            if (!UseInvariantCultureForReplacingInternally) temp = temp.Replace(',', '.');
                            replacingString = replacingString.Replace(curReplacingPart, (Math.Abs(double.Parse(temp, CultureInfo.InvariantCulture))).ToString(InternalReplacingCulture));
                        }
                        else if (curReplacingPart.StartsWith("{Floor:", StringComparison.OrdinalIgnoreCase))
                        {
                            var temp = curReplacingPart.Substring(7, curReplacingPart.Length - 8);
                            if (!UseInvariantCultureForReplacingInternally) temp = temp.Replace(',', '.');
                            // Math.Floor rounds toward negative infinity: -2,5 gives -3 and 2,5
                            // gives 2. The comma handling and output culture follow the Abs rule.
                            replacingString = replacingString.Replace(curReplacingPart, (Math.Floor(double.Parse(temp, CultureInfo.InvariantCulture))).ToString(InternalReplacingCulture));
                        }
                        else if (curReplacingPart.StartsWith("{IsInt:", StringComparison.OrdinalIgnoreCase))
                        {
                            var temp = curReplacingPart.Substring(7, curReplacingPart.Length - 8);
                            // Inserts True or False depending on whether the inner text parses as
                            // a 32-bit integer: 12 gives True, 1.5 and 3000000000 give False.
                            replacingString = replacingString.Replace(curReplacingPart, (int.TryParse(temp, out var number)).ToString());
                        }
                        else if (curReplacingPart.StartsWith("{PadLeft:", StringComparison.OrdinalIgnoreCase))
                        {
                            var temp = curReplacingPart.Substring(9, curReplacingPart.Length - 10);
                            // Arguments are text,width[,padChar]; splitting on commas means the
                            // text cannot contain a comma itself.
                            var tempArray = temp.Split(',');
                            var str = tempArray[0];
                            var totalWidth = int.Parse(tempArray[1]);
                            // {PadLeft:7,3,0} gives 007, and without a third item spaces are used.
                            // char.Parse throws unless the pad item is exactly one character, and
                            // a width not above the text length leaves the text unchanged.
                            var paddingChar = tempArray.Length == 3 ? char.Parse(tempArray[2]) : ' ';
                            replacingString = replacingString.Replace(curReplacingPart, str.PadLeft(totalWidth, paddingChar));

                        }
                        else if (curReplacingPart.StartsWith("{PadRight:", StringComparison.OrdinalIgnoreCase))
                        {
                            var temp = curReplacingPart.Substring(10, curReplacingPart.Length - 11);
                            var tempArray = temp.Split(',');
                            var str = tempArray[0];
                            var totalWidth = int.Parse(tempArray[1]);
                            var paddingChar = (tempArray.Length == 3) ? char.Parse(tempArray[2]) : ' ';
                            // Same argument rules as PadLeft, padding on the right:
                            // {PadRight:7,3,0} gives 700.
                            replacingString = replacingString.Replace(curReplacingPart, str.PadRight(totalWidth, paddingChar));

                        }
                        else if (curReplacingPart.StartsWith("{StringFormat:", StringComparison.OrdinalIgnoreCase))
                        {
                            var temp = curReplacingPart.Substring(14, curReplacingPart.Length - 15);
                            var tempArray = temp.Split(',');
                            // The first comma-separated item is the composite format string and
                            // the second its only argument. The argument stays a string, so
                            // numeric format specifiers have no number to act on, and any further
                            // items are ignored.
                            replacingString = replacingString.Replace(curReplacingPart, string.Format(tempArray[0], tempArray[1]));

                        }
                        else if (curReplacingPart.StartsWith("{SubString:", StringComparison.OrdinalIgnoreCase))
                        {
                            var temp = curReplacingPart.Substring(11, curReplacingPart.Length - 12);
                            var tempArray = temp.Split(',');
                            // {SubString:abcdef,2,3} gives cde; with only a start index,
                            // {SubString:abcdef,2} gives cdef. Indexes outside the text throw.
                            var res = tempArray.Length == 3 ? tempArray[0].Substring(int.Parse(tempArray[1]), int.Parse(tempArray[2])) : tempArray[0].Substring(int.Parse(tempArray[1]));
                            replacingString = replacingString.Replace(curReplacingPart, res);

                        }
                        else if (curReplacingPart.StartsWith("{SubStringFromRight:", StringComparison.OrdinalIgnoreCase))
                        {
                            var temp = curReplacingPart.Substring(11, curReplacingPart.Length - 12);
                            var tempArray = temp.Split(',');
                            // Keeps the last N characters of the first item: with abcdef and 2 the
                            // result is ef. An N larger than the item throws.
                            var res = tempArray[0].Substring(tempArray[0].Length - int.Parse(tempArray[1]));
                            replacingString = replacingString.Replace(curReplacingPart, res);
                        }
                        else if (curReplacingPart.StartsWith("{SELECT", StringComparison.OrdinalIgnoreCase))
                        {
                            bool retrievedSqlColumn = false;
                            // Works on the query without braces; the keyword positions are found
                            // ignoring case.
                            var sqlString = curReplacingPart.TrimStart('{').TrimEnd('}');
                            var posSelect = sqlString.IndexOf("SELECT", StringComparison.OrdinalIgnoreCase);
                            var posSelectDistinct = sqlString.IndexOf("DISTINCT", StringComparison.OrdinalIgnoreCase);
                            var posFrom = sqlString.IndexOf("FROM", StringComparison.OrdinalIgnoreCase);
                            var posWhere = sqlString.IndexOf("WHERE", StringComparison.OrdinalIgnoreCase);
                            var sqlCondition = posWhere != -1 ? sqlString.Substring(posWhere + 6) : null;

                            // A {SELECT date(…)} without FROM is run directly as a scalar string
                            // query with no table type; continue skips the table and column
                            // handling.
                            if (posFrom == -1 && curReplacingPart.StartsWith("{SELECT date("))
                            {
                                string tempStr = DataAccess.ExecuteScalar<string>(sqlString);
                                replacingString = replacingString.Replace(curReplacingPart, tempStr);
                                continue;
                            }

                            EDataTable curDt;
                            // Without a table from the caller, the name after FROM, up to WHERE or
                            // the end, is parsed ignoring case as an EDataTable. An unknown name
                            // makes Enum.Parse throw.
                            if (sqlTable == EDataTable.None) // kompletter Teil innerhalb der geschweiften Klammern
                            {
                                // FROM plus its trailing space is 5 characters, hence the +5
                                // offsets.
                                var sqlDataTable = posWhere != -1 ? sqlString.Substring(posFrom + 5, posWhere - posFrom - 5).Trim()
                                                                   : sqlString.Substring(posFrom + 5, sqlString.Length - posFrom - 5).Trim();

                                // Anything after the first space, such as an alias in {SELECT …
                                // FROM tbl_items i}, is dropped before the enum lookup.
                                var pos = sqlDataTable.IndexOf(" ");  // fuer den Fall {SELECT...FROM tbl_items WHERE}
                                if (pos > 0)
                                    sqlDataTable = sqlDataTable.Remove(pos);
                                curDt = (EDataTable)Enum.Parse(typeof(EDataTable), sqlDataTable, true);
                            }
                            else curDt = sqlTable;

                            // The table type decides how rows are read and which CLR type a column
                            // has below.
                            var tabletype = GetTableTypeByEnum(curDt);

                            // falls sqlColumn leer ist wird es aus dem Teilstring geholt
                            if (string.IsNullOrEmpty(sqlColumn))
                            {
                                // Without a caller column, the column is taken from the query, and
                                // this flag makes sure it is cleared again at the end so the next
                                // SELECT placeholder derives its own.
                                retrievedSqlColumn = true;
                                // {SELECT DISTINCT FROM} oder {SELECT FROM}:
                                var pos = (posSelectDistinct > 0) ? posSelectDistinct + 9 : posSelect + 7;
                                sqlColumn = sqlString.Substring(pos, posFrom - pos - 1).Trim();
                                pos = sqlColumn.IndexOf(".");
                                if (pos > 0)
                                    sqlColumn = sqlColumn.Remove(0, pos + 1);

                                // Werte innerhalb von Klammern werden durch Inhalt ersetzt
                                // Bspw. Min(Col1) oder Distinct(Col1) werden durch Col1 ersetzt
                                var posFirstBracket = sqlColumn.IndexOf("(");
                                // A bracketed expression is reduced to its contents: MIN(Qty)
                                // becomes Qty.
                                var posLastBracket = sqlColumn.IndexOf(")");
                                if (posFirstBracket > 0 && posLastBracket > 0)
                                    sqlColumn = sqlColumn.Substring(posFirstBracket + 1, posLastBracket - posFirstBracket - 1);
                            }

                            // SUM and TOTAL are read with the CLR type of that column on the table
                            // type: double or int (nullable ones too), or object when the column
                            // has no known type.
                            if (sqlString.StartsWith("SELECT SUM", StringComparison.OrdinalIgnoreCase) || sqlString.StartsWith("SELECT TOTAL", StringComparison.OrdinalIgnoreCase))
                            {
                                var tabletypePropertyType = GetPropertyType(tabletype, sqlColumn);
                                object result = null;
                                try
                                {
                                    switch (tabletypePropertyType)
                                    {
                                        case null:
                                            result = DataAccess.ExecuteScalar<object>(tabletype, sqlString);
                                            break;
                                        case not null when tabletypePropertyType == typeof(double) || Nullable.GetUnderlyingType(tabletypePropertyType) == typeof(double):
                                            result = DataAccess.ExecuteScalar<double>(tabletype, sqlString);
                                            break;
                                        case not null when tabletypePropertyType == typeof(int) || Nullable.GetUnderlyingType(tabletypePropertyType) == typeof(int):
                                            result = DataAccess.ExecuteScalar<int>(tabletype, sqlString);
                                            break;
                                        default:
                                            // Any other column type throws here. Like a failing
                                            // query, it is only logged as a warning, the result
                                            // stays null and the configured null replacement is
                                            // inserted.
                                            throw new ZalraRixException($"Unbekannter Typ für Operation!");
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    LogUtil.WriteWarningToLog(ex);
                                }
                                replacingString = replacingString.Replace(curReplacingPart, FormatReplacingStringObject(result, ProjectConfig.ReplacingSqlDefaultStringForNull));
                            }
                            else if (sqlString.StartsWith("SELECT COUNT", StringComparison.OrdinalIgnoreCase))
                            {
                                // COUNT is read as an int and inserted as its decimal text.
                                var tempCount = DataAccess.ExecuteScalar<int>(tabletype, sqlString);
                                replacingString = replacingString.Replace(curReplacingPart, tempCount.ToString());
                            }
                            else if (sqlString.StartsWith("SELECT INSTR", StringComparison.OrdinalIgnoreCase))
                            {
                                // INSTR is likewise read as an int.
                                var instrResult = DataAccess.ExecuteScalar<int>(tabletype, sqlString);
                                replacingString = replacingString.Replace(curReplacingPart, instrResult.ToString());
                            }
                            else if (sqlString.StartsWith("SELECT REPLACE", StringComparison.OrdinalIgnoreCase))
                            {
                                // REPLACE, GROUP_CONCAT, CASE WHEN, COALESCE, strftime and substr
                                // are read as string scalars and inserted unchanged.
                                var replaceResult = DataAccess.ExecuteScalar<string>(tabletype, sqlString);
                                replacingString = replacingString.Replace(curReplacingPart, replaceResult);
                            }
                            else if (sqlString.StartsWith("SELECT GROUP_CONCAT", StringComparison.OrdinalIgnoreCase))
                            {
                                var groupConcatResult = DataAccess.ExecuteScalar<string>(tabletype, sqlString);
                                replacingString = replacingString.Replace(curReplacingPart, groupConcatResult);
                            }
                            else if (sqlString.StartsWith("SELECT CASE WHEN", StringComparison.OrdinalIgnoreCase))
                            {
                                var caseResult = DataAccess.ExecuteScalar<string>(tabletype, sqlString);
                                replacingString = replacingString.Replace(curReplacingPart, caseResult);
                            }
                            else if (sqlString.StartsWith("SELECT COALESCE", StringComparison.OrdinalIgnoreCase))
                            {
                                var coalesceResult = DataAccess.ExecuteScalar<string>(tabletype, sqlString);
                                replacingString = replacingString.Replace(curReplacingPart, coalesceResult);
                            }
                            else if (sqlString.StartsWith("SELECT strftime", StringComparison.OrdinalIgnoreCase))
                            {
                                var strftimeResult = DataAccess.ExecuteScalar<string>(tabletype, sqlString);
                                replacingString = replacingString.Replace(curReplacingPart, strftimeResult);
                            }
                            else if (sqlString.StartsWith("SELECT substr", StringComparison.OrdinalIgnoreCase))
                            {
                                var substrResult = DataAccess.ExecuteScalar<string>(tabletype, sqlString);
                                replacingString = replacingString.Replace(curReplacingPart, substrResult);
                            }
                            else
                            {
                                // Any other SELECT returns rows. No rows gives the
                                // empty-result-set text, a first row with no column to read gives
                                // the not-empty text, and a null value in the first row gives the
                                // null text.
                                var tempList = DataAccess.SendSQL(tabletype, sqlString);
                                if (tempList == null || tempList.Count == 0) replacingString = replacingString.Replace(curReplacingPart, ProjectConfig.ReplacingSqlDefaultStringForEmptyResultSet);
                                else if (tempList[0] != null && string.IsNullOrEmpty(sqlColumn)) replacingString = replacingString.Replace(curReplacingPart, ProjectConfig.ReplacingSqlDefaultStringForNotEmptyResultSet);
                                else if (tempList[0]?.Get(sqlColumn) == null) replacingString = replacingString.Replace(curReplacingPart, ProjectConfig.ReplacingSqlDefaultStringForNull);
                                else if (tempList.Count == 1)
                                {
                                    // A single row yields its column value. sqlFormat applies only
                                    // to DateTime and double values: format 0.00 turns 2.5 into
                                    // 2.50 with the current culture's separator, and other values
                                    // use ToString.
                                    var value = tempList[0].Get(sqlColumn);
                                    string temp = !string.IsNullOrEmpty(sqlFormat) ?
                                        (value is DateTime dt ? dt.ToString(sqlFormat) : value is double d ? d.ToString(sqlFormat) : value.ToString()) : value.ToString();
                                    replacingString = replacingString.Replace(curReplacingPart, temp);
                                }
                                else
                                {
                                    // Several rows become a parenthesised list of quoted values
                                    // for an IN clause, e.g. ('A1','B2').
                                    string temp = "";
                                    foreach (var dc in tempList)
                                    {
                                        if (temp != "") temp += ",";
                                        temp += $"'{dc.Get(sqlColumn)}'";
                                    }
                                    replacingString = replacingString.Replace(curReplacingPart, "(" + temp + ")");
                                }
                            }
                            // Restores the empty column so a derived name does not carry over into
                            // later placeholders.
                            if (retrievedSqlColumn) sqlColumn = "";
                        }
                        else if (curReplacingPart.StartsWith("{ToLower:", StringComparison.OrdinalIgnoreCase))
                        {
                            // Lower-cases the inner text using the current culture.
                            var temp = curReplacingPart.Substring(9, curReplacingPart.Length - 10);
                            replacingString = replacingString.Replace(curReplacingPart, temp.ToLower());
                        }
                        else if (curReplacingPart.StartsWith("{Translate:", StringComparison.OrdinalIgnoreCase))
                        {
                            var temp = curReplacingPart.Substring(11, curReplacingPart.Length - 12);
                            // Translates only the text after the prefix, unlike {lang:…}.
                            replacingString = replacingString.Replace(curReplacingPart, Translate(temp));
                        }
                        else if (curReplacingPart.StartsWith("{Trim:", StringComparison.OrdinalIgnoreCase))
                        {
                            var temp = curReplacingPart.Substring(6, curReplacingPart.Length - 7);
                            // Removes whitespace from both ends of the inner text.
                            replacingString = replacingString.Replace(curReplacingPart, temp.Trim());
                        }
                        else throw new ZalraRixException("Der String " + curReplacingPart + " konnte nicht ersetzt werden. Bitte überprüfen Sie die Config.");
                        // Returns to the top of the loop for the next placeholder; any
                        // default-branch text that matched none of the forms above has already
                        // thrown, naming the placeholder.
                        continue;
                }
            }
        }
    }
}
