/*
 * Static helpers on SmartUtil that read the app's current capture, module, order, order item and
 * product, and copy control input into data records and check it. GetDataByIsHeadData turns the
 * current context and every active head-data control into a SQL condition string and hands it to
 * DataAccess.Get. UpdateDefaultValuesForSDataClass stamps a record with times, device, user, order
 * links and a transaction id. UpdateBySControls writes each control's input into the record
 * property of the same name, converting by the property's type; SaveCurrentCapture calls it on the
 * current capture before updating it. EvaluateConditionString rewrites a condition text into
 * DataTable.Compute syntax, and the validation region checks lengths, number ranges and runs
 * offline and online validation in the order a control asks for.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using Android.Content;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace BaseMasterData.Shared.Util {
    public static partial class SmartUtil {
        /// <summary>
        /// Gets the dataObjects stored in database by the given type where the head date column names of the sControls participates.
        /// </summary>
        /// <param name="type">The type of the dataObjects to return. Has to be a subclass of SDataClass.</param>
        /// <returns>The matching SData objects.</returns>
        public static SDataClass GetDataByIsHeadData(Type type) {
            // A current CsProduct with serial number or batch management gets no head data lookup,
            // and null is returned before any query is built.
            if (CurrentProduct is CsProduct product && (
                product.SerialNumber == true || product.BatchManagement == true)) {
                return null;
            }

            var mapping = new MappingTable(type);

            // The base condition keeps rows whose mapped deleted column is 0 and that are not yet
            // sent. Every later filter is appended with AND.
            string cond = $"{mapping.Deleted} = 0 AND isSended = 0";

            // A current capture takes precedence over the module. The module filter applies only
            // when there is no capture and ModuleId is positive.
            if (CurrentCapture != null) {
                cond += $" AND captureId = {CurrentCapture.Id}";

            } else if (CurrentScm.ModuleId > 0) {
                cond += $" AND moduleId = {CurrentScm.ModuleId}";
            }

            // The order item filter is added on top of the capture or module filter, never instead
            // of it.
            if (CurrentOrderItem?.WsId != null) {
                cond += " AND orderItemWsId = '" + CurrentOrderItem.WsId + "'";
            }

            // The page preference storageMethod defaults to NoClosure. Any other method limits the
            // result to rows not yet processed.
            var sm = CurrentSmartForm.GetPrefValueForCurrentPage("storageMethod", EStorageMethod.NoClosure);
            if (sm != EStorageMethod.NoClosure) {
                cond += " AND processed = 0";
            }

            // Only head-data controls that are not deactivated take part. Barcodes pass without a
            // column name because their column comes from the mapping's Gtin or ArticleNo.
            foreach (var sCIO in CurrentScm.SControls.OfType<SControlIO>().Where(x => x.IsHeadData && !x.IsDeactivated && (x is Barcode || !string.IsNullOrEmpty(x.ColumnName)))) {
                switch (sCIO) {
                    case Barcode barcodeSControl:
                        // The barcode input is compared with the current product's EAN first, then
                        // with its article number. If neither matches, or there is no product, the
                        // barcode adds no filter.
                        if (CurrentProduct != null && barcodeSControl.CurrentInput.Equals(CurrentProduct.Ean)) {
                            cond += " AND " + mapping.Gtin + " = '" + SmartHelper.EscapeChars(barcodeSControl.CurrentInput) + "'";
                        } else if (CurrentProduct != null && barcodeSControl.CurrentInput.Equals(CurrentProduct.ArticleNo)) {
                            cond += " AND " + mapping.ArticleNo + " = '" + SmartHelper.EscapeChars(barcodeSControl.CurrentInput) + "'";
                        }
                        break;
                    // Alphanumeric input is always compared as a quoted string, even when empty,
                    // so an empty input matches only empty column values.
                    case SControlAlphanumeric _:
                        cond += " AND " + sCIO.ColumnName + " = '" + SmartHelper.EscapeChars(sCIO.CurrentInput) + "'";
                        break;
                    case SControlDate sDate:
                        if (!string.IsNullOrEmpty(sDate.DbFormatedCurrentInput)) {
                            // Both sides go through date(), so the time of day in the stored value
                            // is ignored. An empty formatted input adds no filter.
                            cond += " AND date(" + sCIO.ColumnName + ") = date('" + sDate.DbFormatedCurrentInput + "')";
                        }
                        break;
                    default:
                        // For other control types an empty input adds no filter. Otherwise the
                        // value is written by ToSqlValueLiteral, so numbers stay unquoted.
                        if (!string.IsNullOrEmpty(sCIO.CurrentInput)) {
                            cond += " AND " + sCIO.ColumnName + " = " + ToSqlValueLiteral(sCIO.CurrentInput);
                        }
                        break;
                }
            }

            // The complete condition goes to DataAccess.Get together with the type. The result is
            // a single SDataClass, or null as returned by DataAccess.
            return DataAccess.Get(type, cond);
        }

        /// <summary>
        /// Text that matches the number pattern is returned unquoted. The pattern allows an
        /// optional sign, digits with an optional fraction or a leading-dot fraction, and an
        /// optional exponent, so "-12.5", ".5" and "3e4" pass. "1,5" does not match and gets
        /// quoted. bool.TryParse ignores case, so "True" and "false" become 1 and 0. Anything else
        /// is escaped and put in single quotes.
        /// </summary>
        private static string ToSqlValueLiteral(string input) {
            if (Regex.IsMatch(input, @"^[+-]?(\d+(\.\d*)?|\.\d+)([eE][+-]?\d+)?$")) {
                return input;
            }
            if (bool.TryParse(input, out bool boolean)) {
                return boolean ? "1" : "0";
            }
            return "'" + SmartHelper.EscapeChars(input) + "'";
        }

        /// <summary>
        /// Clears the capture, the item and all order and order item references. CurrentProduct and
        /// CurrentScm are left as they are.
        /// </summary>
        public static void ResetCurrentAttributes() {
            CurrentCapture = null;
            CurrentItem = null;
            CurrentOrder = null;
            CurrentOrder2 = null;
            CurrentOrders = null;
            CurrentOrderItem = null;
            CurrentOrderItem2 = null;
        }

        public static void UpdateDefaultValuesForSDataClass(SDataClass dataObject, bool setOrderWsId = false, bool setOrderItemWsId = false, ECurrentOrderObject? currentOrderObject = null, ECurrentOrderItemObject? currentOrderItemObject = null) {

            var mapping = new MappingTable(dataObject.GetType());
            // creationDate and acquisitionTime are set by fixed names, and the mapped
            // AcquisitionTime column as well. Each call reads DateTime.Now separately.
            dataObject.Set("creationDate", DateTime.Now);
            dataObject.Set("acquisitionTime", DateTime.Now);
            dataObject.SetMapped(EMappingColumns.AcquisitionTime, DateTime.Now);
            dataObject.SetMapped(EMappingColumns.Deleted, false);
            dataObject.Set(mapping.DeviceId, DeviceId);
            if (!string.IsNullOrEmpty(DeviceNo)) {
                dataObject.Set(mapping.DeviceNo, DeviceNo);
            }

            // ModuleId is overwritten only when the current module id is positive, otherwise the
            // record keeps its own value.
            if (CurrentScm.ModuleId > 0) {
                dataObject.ModuleId = CurrentScm.ModuleId;
            }

            // User data comes from the first source present: the SOAP login user, then
            // CurrentUser, then the plain UserName. The UserName case sets only the user name
            // column.
            if (SmartUtilWsSOAP.CurrentLoginUser != null) {
                dataObject.Set(mapping.UserId, SmartUtilWsSOAP.CurrentLoginUser.id);
                dataObject.Set("AcquisitionUserId", SmartUtilWsSOAP.CurrentLoginUser.id);
                dataObject.Set("AcquisitionUserName", SmartUtilWsSOAP.CurrentLoginUser.name);
                // When the mapped user name column is AcquisitionUserName itself, it was already
                // set two lines above, so it is skipped.
                if (!mapping.UserName.Equals("AcquisitionUserName", StringComparison.OrdinalIgnoreCase)) {
                    dataObject.Set(mapping.UserName, SmartUtilWsSOAP.CurrentLoginUser.name);
                }
                // The client is filled only when the record has none, so an existing client value
                // is kept.
                if (dataObject.Get(mapping.Client) == null) {
                    dataObject.Set(mapping.Client, SmartUtilWsSOAP.CurrentLoginUser.client);
                }
            } else if (CurrentUser != null) {
                dataObject.Set(mapping.UserId, CurrentUser.WsId);
                dataObject.Set("AcquisitionUserId", CurrentUser.WsId);
                dataObject.Set("AcquisitionUserName", CurrentUser.Name);
                if (!mapping.UserName.Equals("AcquisitionUserName", StringComparison.OrdinalIgnoreCase)) {
                    dataObject.Set(mapping.UserName, CurrentUser.Name);
                }
                if (dataObject.Get(mapping.Client) == null) {
                    dataObject.Set(mapping.Client, CurrentUser.ClientId);
                }
            } else if (!string.IsNullOrEmpty(UserName)) {
                dataObject.Set(mapping.UserName, UserName);
            }

            // When an enum is passed, the order or order item comes from
            // GetCurrentOrderObjectByEnum or GetCurrentOrderItemObjectByEnum, otherwise from
            // CurrentOrder and CurrentOrderItem.
            SDataClassOrder curOrder = currentOrderObject.HasValue ? GetCurrentOrderObjectByEnum(currentOrderObject.Value) : CurrentOrder;
            SDataClassOrderItem curOrderItem = currentOrderItemObject.HasValue ? GetCurrentOrderItemObjectByEnum(currentOrderItemObject.Value) : CurrentOrderItem;
            // With a null order, curOrder?.Id > 0 is false, so links are written only when the
            // flag is set and the object has a positive Id.
            if (setOrderWsId && curOrder?.Id > 0) {
                dataObject.Set("OrderId", curOrder.Id);
                dataObject.Set("OrderWsId", curOrder.WsId);
            }
            if (setOrderItemWsId && curOrderItem?.Id > 0) {
                dataObject.Set("OrderItemId", curOrderItem.Id);
                dataObject.Set("OrderItemWsId", curOrderItem.WsId);
            }

            // An existing transaction id is kept, so calling this again on the same record does
            // not change it.
            if (string.IsNullOrEmpty(dataObject.TransactionId)) {
                dataObject.TransactionId = Guid.NewGuid().ToString();
            }
        }

        public static void UpdateBySControls(SDataClass dataObject) {

            // A control is a candidate only if it has a column name, is not currently deactivated
            // and the record has a property of that name.
            var scs = CurrentScm.SControls.Where(x => !string.IsNullOrEmpty(x.ColumnName) && !x.IsCurrentlyDeactivated() && dataObject.HasProperty(x.ColumnName)).ToList();

            // For the four record kinds, a control writes only if it is flagged to save into that
            // kind. Other SDataClass types keep every candidate.
            switch (dataObject) {
                case SDataClassCapture _:
                    scs.RemoveAll(x => !x.UseColumnNameToSaveInCapture);
                    break;
                case SDataClassItem _:
                    scs.RemoveAll(x => !x.UseColumnNameToSaveInItem);
                    break;
                case SDataClassOrder _:
                    scs.RemoveAll(x => !x.UseColumnNameToSaveInOrder);
                    break;
                case SDataClassOrderItem _:
                    scs.RemoveAll(x => !x.UseColumnNameToSaveInOrderItem);
                    break;
            }

            foreach (var sc in scs) {
                // For checkbox and switch controls, an empty input stores false. Any other text
                // goes through bool.Parse, which throws on text that is not a boolean.
                if (sc.ControlType == ControlType.CheckBox || sc.ControlType == ControlType.Switch) {
                    dataObject.Set(sc.ColumnName, !string.IsNullOrEmpty(sc.CurrentInput) && bool.Parse(sc.CurrentInput));
                    continue;
                } else if (sc is SSignature sig && sc.ControlType == ControlType.Signature && GetPropertyType(dataObject.GetType(), sc.ColumnName) == typeof(byte[])) {
                    dataObject.Set(sc.ColumnName, sig.CurrentSignature);
                    continue;
                }

                var pInfo = GetProperty(dataObject.GetType(), sc.ColumnName);
                // For int properties the steps are tried in order: the numeric control's value, a
                // time control parsed as milliseconds since midnight, plain int text, boolean text
                // as 1 or 0, and otherwise the property default.
                if (pInfo.PropertyType == typeof(int) || Nullable.GetUnderlyingType(pInfo.PropertyType) == typeof(int)) {
                    if (sc is SControlNumeric scNumeric && scNumeric.CurrentValue != null) {
                        dataObject.Set(sc.ColumnName, Convert.ToInt32(scNumeric.CurrentValue.Value));
                    } else if (sc is SControlTime scTime && DateTime.TryParseExact(sc.CurrentInput, scTime.TimeFormat, CurrentCulture, DateTimeStyles.None, out var time)) {
                        // For example, an input of 08:30 gives 8 × 3600000 + 30 × 60000 =
                        // 30600000.
                        dataObject.Set(sc.ColumnName, (int)time.TimeOfDay.TotalMilliseconds);
                    } else if (int.TryParse(sc.CurrentInput, out int number)) {
                        dataObject.Set(sc.ColumnName, number);
                    } else if (bool.TryParse(sc.CurrentInput, out bool boolean)) {//booleans are stored as int in db
                        dataObject.Set(sc.ColumnName, boolean ? 1 : 0);
                    } else {
                        dataObject.SetToDefault(sc.ColumnName);
                    }
                    continue;
                } else if (pInfo.PropertyType == typeof(double) || Nullable.GetUnderlyingType(pInfo.PropertyType) == typeof(double)) {
                    // The factor stays 1 unless the control is a Quantity flagged to multiply and
                    // the current CsProduct has a trading unit quantity.
                    double factor = 1;
                    if (sc is Quantity quantity && quantity.MultiplyWithCurrentProductTradingUnitQuantity) {
                        if (CurrentProduct is CsProduct csProduct && csProduct.TradingUnitQuantity != null) {
                            factor = (double)csProduct.TradingUnitQuantity;
                        }
                    }

                    // A value already parsed by a numeric control is used directly, other text is
                    // parsed first. Both get multiplied by the trading unit factor, for example 3
                    // times 12 gives 36.
                    if (sc is SControlNumeric scNumeric && scNumeric.CurrentValue != null) {
                        dataObject.Set(sc.ColumnName, (double)scNumeric.CurrentValue * factor);
                    } else if (double.TryParse(sc.CurrentInput, NumberStyles.Number, CurrentCulture, out double number)) {
                        dataObject.Set(sc.ColumnName, number * factor);
                    } else if (double.TryParse(sc.CurrentInput, NumberStyles.Currency, CurrentCulture, out var number2)) {
                        dataObject.Set(sc.ColumnName, number2 * factor);
                    } else {
                        dataObject.SetToDefault(sc.ColumnName);
                    }
                    continue;
                } else if (pInfo.PropertyType == typeof(decimal) || Nullable.GetUnderlyingType(pInfo.PropertyType) == typeof(decimal)) {
                    // Decimal properties follow the same order as double, but without the trading
                    // unit factor.
                    if (sc is SControlNumeric scNumeric && scNumeric.CurrentValue != null) {
                        dataObject.Set(sc.ColumnName, Convert.ToDecimal(scNumeric.CurrentValue.Value));
                    } else if (decimal.TryParse(sc.CurrentInput, NumberStyles.Number, CurrentCulture, out decimal number)) {
                        dataObject.Set(sc.ColumnName, number);
                    } else if (decimal.TryParse(sc.CurrentInput, NumberStyles.Currency, CurrentCulture, out decimal number2)) {
                        dataObject.Set(sc.ColumnName, number2);
                    } else {
                        dataObject.SetToDefault(sc.ColumnName);
                    }
                    continue;
                } else if (pInfo.PropertyType == typeof(bool) || Nullable.GetUnderlyingType(pInfo.PropertyType) == typeof(bool)) {//booleans are stored as int in db
                    // "0" and "1" are stored as ints, and text that bool.TryParse accepts is
                    // stored as a bool. Anything else falls to SetToDefault below.
                    switch (sc.CurrentInput) {
                        case "0":
                            dataObject.Set(sc.ColumnName, 0);
                            continue;
                        case "1":
                            dataObject.Set(sc.ColumnName, 1);
                            continue;
                        default:
                            if (bool.TryParse(sc.CurrentInput, out bool boolean)) {
                                dataObject.Set(sc.ColumnName, boolean);
                                continue;
                            }
                            break;
                    }
                    dataObject.SetToDefault(sc.ColumnName);
                    continue;
                } else if (pInfo.PropertyType == typeof(DateTime) || Nullable.GetUnderlyingType(pInfo.PropertyType) == typeof(DateTime)) {
                    if (sc is SControlDate scDate) {
                        // Date controls are parsed with their own DateFormat in the current
                        // culture. Text that does not parse resets the property to its default.
                        if (DateTime.TryParseExact(sc.CurrentInput, scDate.DateFormat, CurrentCulture, DateTimeStyles.None, out DateTime date)) {
                            // When another control writes the same column, the time of day already
                            // in the record is kept and only the date is replaced. For example, a
                            // stored 14:15 stays on the newly entered date. The result therefore
                            // depends on the order of controls in scs.
                            if (scs.Exists(x => x.ColumnName.Equals(sc.ColumnName, StringComparison.OrdinalIgnoreCase) && x.Id != sc.Id)) {
                                object currentValue = dataObject.Get(sc.ColumnName);
                                if (currentValue is DateTime @time) {
                                    date = date.Date.Add(time.TimeOfDay);
                                }
                            }
                            dataObject.Set(sc.ColumnName, date);
                        } else {
                            dataObject.SetToDefault(sc.ColumnName);
                        }
                        continue;
                    } else if (sc is SControlTime scTime) {
                        // A time control works the other way round: it keeps the date part already
                        // in the record and takes the time of day from its input.
                        if (DateTime.TryParseExact(sc.CurrentInput, scTime.TimeFormat, CurrentCulture, DateTimeStyles.None, out DateTime time)) {
                            if (scs.Exists(x => x.ColumnName.Equals(sc.ColumnName, StringComparison.OrdinalIgnoreCase) && x.Id != sc.Id)) {
                                var currentValue = dataObject.Get(sc.ColumnName);
                                if (currentValue is DateTime @datetime) {
                                    var date = @datetime.Date;
                                    time = date.Add(time.TimeOfDay);
                                }
                            }
                            dataObject.Set(sc.ColumnName, time);
                        } else {
                            dataObject.SetToDefault(sc.ColumnName);
                        }
                        continue;
                    }
                }

                // String properties, and DateTime properties filled by other control types, get
                // the raw input. An empty input becomes null only when the control asks for it.
                if (sc.SetStringColumnToNullIfEmpty && sc.CurrentInput.Equals("")) {
                    dataObject.Set(sc.ColumnName, null);
                } else {
                    dataObject.Set(sc.ColumnName, sc.CurrentInput);
                }
            }
        }

        public static bool EvaluateConditionString(string replacedConditionString) {
            // Matches "left op 'right'" where left has no quotes, and quotes the left side so both
            // sides compare as text. For example, abc = 'abc' becomes 'abc' = 'abc'. Because the
            // match spans the whole string, Split returns an empty string at index 0 followed by
            // the captures in group order, so each group number works as an index.
            var regEx = new Regex("^(?<left>[^']*)\\s(?<op>[!=<>]*)\\s'(?<right>[^']*)'$");
            if (regEx.IsMatch(replacedConditionString)) {
                var left = regEx.Split(replacedConditionString)[regEx.GroupNumberFromName("left")];
                var op = regEx.Split(replacedConditionString)[regEx.GroupNumberFromName("op")];
                var right = regEx.Split(replacedConditionString)[regEx.GroupNumberFromName("right")];
                replacedConditionString = "'" + left + "' " + op + " '" + right + "'";
            }

            // Matches a string that starts with a space and has no left operand. That left side
            // becomes 0, so " > 5" turns into "0 > 5". The right side may be empty digits.
            var regEx2 = new Regex("^\\s(?<op>[!=<>]*)\\s(?<right>[0-9]*)$");
            if (regEx2.IsMatch(replacedConditionString)) {
                var op = regEx2.Split(replacedConditionString)[regEx2.GroupNumberFromName("op")];
                var right = regEx2.Split(replacedConditionString)[regEx2.GroupNumberFromName("right")];
                replacedConditionString = string.Format("{0} {1} {2}", "0", op, right);
            }

            // Each isnumeric(...) is replaced by True or False, depending on whether
            // double.TryParse accepts the text up to the first closing parenthesis. For example,
            // "isnumeric(12) = true" becomes "True = true".
            while (replacedConditionString.IndexOf("isnumeric(", StringComparison.OrdinalIgnoreCase) >= 0) {
                int indexStart = replacedConditionString.IndexOf("isnumeric(", StringComparison.OrdinalIgnoreCase);
                // 10 is the length of "isnumeric(", so indexArg points at the first character of
                // the argument.
                int indexArg = indexStart + 10;
                int indexEnd = -1;
                for (int i = indexArg; i < replacedConditionString.Length; i++) {
                    if (replacedConditionString[i] == ')') {
                        indexEnd = i;
                        break;
                    }
                }
                if (indexEnd == -1) {
                    throw new ZalraRixException("Fehler in IsNumeric! Geschlossene Klammer fehlt.");
                }
                string numberString = replacedConditionString.Substring(indexArg, indexEnd - indexArg);
                bool value = double.TryParse(numberString, out double _);
                // Replace swaps every identical occurrence of the same call at once. Other calls
                // are handled by later passes of the loop.
                replacedConditionString = replacedConditionString.Replace(replacedConditionString.Substring(indexStart, indexEnd + 1 - indexStart), value.ToString());
            }
            replacedConditionString = PrepareStringForDataTableCompute(replacedConditionString);
            // The table is case-sensitive, so text comparisons respect case. The cast to bool
            // throws if the expression does not evaluate to a boolean.
            var value1 = new DataTable { CaseSensitive = true }.Compute(replacedConditionString, "");
            return (bool)value1;
        }

        /// <summary>
        /// Unless the invariant-culture flag is set, the euro sign, the dollar sign and the current
        /// culture's currency symbol are removed. Commas become dots only when the text has no
        /// parenthesis, so "1,5 &gt; 1" becomes "1.5 &gt; 1". C-style operators are then mapped to
        /// DataTable syntax, and quoted True or False is lowercased.
        /// </summary>
        public static string PrepareStringForDataTableCompute(string str) {
            if (!UseInvariantCultureForReplacingInternally) {
                str = str.Replace("€", "").Replace("$", "").Replace(CurrentCulture.NumberFormat.CurrencySymbol, "");
                if (!str.Contains("(")) {
                    str = str.Replace(',', '.');
                }
            }
            str = str.Replace("==", "=").Replace("&&", "AND").Replace("||", "OR").Replace("!=", "<>");
            str = str.Replace("'False'", "'false'").Replace("'True'", "'true'");
            return str;
        }

        public static void FixUserTablesCreatePasswordHashes() {
            // Selects users that have a plain password but no PasswordHash2. A null result ends
            // the method without changes.
            var notNullPw = DataAccess.SendSQL<CsUser>("SELECT * FROM csuser WHERE passwordhash2 IS NULL AND password IS NOT NULL");

            if (notNullPw == null) {
                return;
            }

            foreach (var user in notNullPw) {
                if (user.Password != null) {
                    // The hash is computed over the UTF-8 bytes of the password. The plain
                    // password is then cleared and the row updated, so a user is selected by this
                    // query only once.
                    user.PasswordHash2 = GenerateWebserviceHash(Encoding.UTF8.GetBytes(user.Password));
                }
                user.Password = null;
                DataAccess.Update(user);
            }
        }

        public static bool SaveCurrentCapture(SaveCurrentCapture action) {


            // The current order and capture are read into locals before UpdateBySControls and the
            // updates run.
            var curOrder = CurrentOrder;
            var curCapture = CurrentCapture;

            UpdateBySControls(curCapture);

            DataAccess.Update(curCapture);

            // The order is marked in progress only when the action asks for it and at least one
            // order item row of this order has inProgress = 1. The method returns true in every
            // path shown.
            if (action.UpdateOrderInProgressProcessed && curOrder != null) {
                if (DataAccess.Exists(CurrentPluginConfig.OrderItemTableType, "orderId = " + curOrder.Id.ToString() + " AND inProgress = 1")) {
                    curOrder.InProgress = true;
                    DataAccess.Update(curOrder);
                }
            }

            return true;
        }

        /// <summary>
        /// Checks whether there is already a capture with the same EAN or ArticleNo registered.
        /// </summary>
        /// <returns>True, if matching dataObjects were found.</returns>
        public static bool IsArticleAlreadyAccepted(Type tableType, Barcode barcodeSControl) {
            // Master data tables return false without a query.
            if (DataAccess.IsMasterDataTable(tableType)) //Master Data Tables do not contain these columns
                return false;
            var mappingTable = new MappingTable(tableType);
            string gtin = mappingTable.Gtin;
            string articleNo = mappingTable.ArticleNo;
            // Both the Gtin and the ArticleNo column must be mapped, otherwise no check is made.
            if (string.IsNullOrEmpty(gtin) || string.IsNullOrEmpty(articleNo)) {
                // if the pluginConfigClass doesn't contain either ean or articleNo skip the check
                return false;
            }
            string cond = "";
            string input = SmartHelper.EscapeChars(barcodeSControl.CurrentInput);
            // With SearchGtinAndArticleNo the input is looked up in both columns. Otherwise a
            // barcode type whose name starts with EAN selects the Gtin column and any other type
            // selects ArticleNo.
            if (barcodeSControl.SearchGtinAndArticleNo) {
                cond += gtin + " = '" + input + "' OR " + articleNo + " = '" + input + "'";
            } else {
                cond += barcodeSControl.CurrentBarcodeType.ToString().StartsWith("EAN") ? gtin : articleNo;
                cond += " = '" + input + "'";
            }

            return DataAccess.Exists(tableType, cond);
        }

        #region Check Network connectivity
        /// <summary>
        /// True when any network interface whose name starts with "eth" is up.
        /// </summary>
        public static bool IsEthernetConnected() {
            return NetworkInterface.GetAllNetworkInterfaces().Any(x => x.Name.StartsWith("eth") && x.OperationalStatus == OperationalStatus.Up);
        }
        #endregion


        #region Input validation

        /// <summary>
        /// A bound of 0 means no limit on that side. Equal bounds produce the exact-length message,
        /// a lower bound of 0 the maximum message, and any other case the range message. For
        /// example, bounds 3 to 10 and input "ab" give the range message with 3 and 10.
        /// </summary>
        public static void ValidateAlphanumeric(String controlText, int lengthFrom, int lengthTo) {
            if ((lengthFrom > 0 && controlText.Length < lengthFrom) || (lengthTo > 0 && controlText.Length > lengthTo)) {
                if (lengthFrom == lengthTo) {
                    throw new ZalraRixException(string.Format(Translate("lang:errorWrongLength", false), lengthFrom));
                } else if (lengthFrom == 0) {
                    throw new ZalraRixException(string.Format(Translate("lang:errorWrongLengthMax", false), lengthTo));
                } else {
                    throw new ZalraRixException(string.Format(Translate("lang:errorWrongLengthRange", false), lengthFrom, lengthTo));
                }
            }
        }

        public static double ValidateNumber(String controlText, bool floatAllowed, string numericFormat, bool isZeroAllowed, int? maxDecimalPlaces, EOperator minOperator, double min, EOperator maxOperator, double max) {
            double number;
            try {
                // The text is parsed in the current culture. An OverflowException gets the too-big
                // message, and any other parse failure gets the numeric-only message.
                number = Convert.ToDouble(controlText, CurrentCulture);
            } catch (OverflowException) {
                throw new ZalraRixException("lang:errorNumberTooBig");
            } catch (Exception) {
                throw new ZalraRixException("lang:errorOnlyNumericValuesAllowed");
            }
            // This cap applies regardless of the max argument.
            if (number > 9.999999999999e+12) {
                throw new ZalraRixException("lang:errorNumberTooBig");
            }
            // The raw text is checked for the culture's decimal separator. So when floats are not
            // allowed, "5,0" in a comma culture is rejected even though its value is whole.
            if (controlText.IndexOf(CurrentCulture.NumberFormat.NumberDecimalSeparator, StringComparison.Ordinal) != -1 && floatAllowed == false) {
                throw new ZalraRixException("lang:errorNoDecimalPlaces");
            }
            if (number == 0 && isZeroAllowed == false) {
                throw new ZalraRixException("lang:errorZeroNotAllowed");
            }
            if (floatAllowed && maxDecimalPlaces != null) {
                // Trailing zeros are removed while the count is over the limit. With a limit of 2,
                // "1,2500" is trimmed to "1,25" and passes, but "1,255" fails.
                while (GetDecimalPlaces(controlText) > maxDecimalPlaces && controlText[controlText.Length - 1] == '0') {
                    controlText = controlText.Substring(0, controlText.Length - 1);
                }
                if (GetDecimalPlaces(controlText) > maxDecimalPlaces) {
                    throw new ZalraRixException(maxDecimalPlaces == 0 ? Translate("lang:errorNoDecimalPlaces", false) : string.Format(Translate("lang:errorMaxDecimalPlaces", false), maxDecimalPlaces));
                }
            }
            // The check throws when Operator.Perform returns true for the number against min with
            // minOperator. The max check works the same way, and a max of -1 skips it.
            if (minOperator != EOperator.None && Operator.Perform(Convert.ToDouble(number), min, minOperator)) {
                throw new ZalraRixException(GetNumberOutOfRangeMessage(floatAllowed, numericFormat, minOperator, min, maxOperator, max));
            }
            if (maxOperator != EOperator.None && max != -1 && Operator.Perform(Convert.ToDouble(number), max, maxOperator)) {
                throw new ZalraRixException(GetNumberOutOfRangeMessage(floatAllowed, numericFormat, minOperator, min, maxOperator, max));
            }

            return (number);
        }

        public static async Task<bool> ValidateOnlineOffline(SControlIO scIO) {
            // An enum value not listed here falls through and returns false.
            switch (scIO.ValidationOrder) {
                case EValidationOrder.OnlyOffline:
                    if (await ValidateOffline(scIO)) {
                        return true;
                    }
                    break;
                case EValidationOrder.OnlyOnline:
                    if (await SmartUtilWs.WsValidate(scIO, true)) {
                        return true;
                    }
                    break;
                case EValidationOrder.FirstOfflineThenOnline:
                    // OR short-circuits here, so online validation runs only when offline
                    // validation fails. The false argument is passed in both combined orders,
                    // while OnlyOnline passes true.
                    if (await ValidateOffline(scIO) || await SmartUtilWs.WsValidate(scIO, false)) {
                        return true;
                    }
                    break;
                case EValidationOrder.FirstOnlineThenOffline:
                    // The offline check runs only if the online check fails. The two are joined
                    // with OR.
                    if (await SmartUtilWs.WsValidate(scIO, false) || await ValidateOffline(scIO)) {
                        return true;
                    }
                    break;
            }
            return false;
        }

        /// <summary>
        /// Validates a sControl offline.
        /// </summary>
        /// <param name="scIO">The sControl to validate. The type should be a Barcode or a SControlIO.</param>
        /// <returns>
        /// Returns true, if the sControl could be validated successfully or was already validated offline.
        /// </returns>
        public static async Task<bool> ValidateOffline(SControlIO scIO) {

            // The flag caches success, so once a control is validated offline, later calls skip
            // every check.
            if (scIO.OfflineValidated) {
                return true;
            }
            // Only the page's barcode control gets the extra check. If CheckBarcodeSControl fails,
            // its autocomplete selection is cleared, and it still passes only when the
            // already-accepted check is on and a matching row exists. All other controls pass
            // straight away.
            if (scIO.Scm != null && scIO == scIO.Scm.BarcodeSControl && !await CheckBarcodeSControl()) {
                scIO.Scm.BarcodeSControl.AutoCompleteSelectedItem = null;
                if (!scIO.Scm.BarcodeSControl.CheckIfArticleIsAlreadyAccepted || !IsArticleAlreadyAccepted(scIO.Scm.PageTableType, scIO.Scm.BarcodeSControl)) {
                    return false;
                }
            }
            scIO.OfflineValidated = true;
            return true;
        }

        #endregion
    }
}
