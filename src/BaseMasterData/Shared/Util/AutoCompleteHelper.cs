/*
 * Builds SQL text for an autocomplete control from the settings on an SControlIO, runs it through
 * DataAccess and turns the returned SDataClass rows into display and result strings.
 * GetAutoCompleteResults assembles SELECT, WHERE, GROUP BY, ORDER BY and LIMIT clauses to fetch a
 * list of candidates. ValidateAutoCompleteByCurrentInput looks up one exact match for the current
 * input and, on success, rewrites CurrentInput through GetAutoCompleteResultString. Column-based
 * searching and display read AutoCompleteDisplayColumnNames, which the two Set methods fill by
 * scanning AutoCompleteDisplayFormat for {Self.Name} tokens, so one of them has to run first.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Util
{
    public static class AutoCompleteHelper
    {
        /// <summary>
        /// Returns at most AutoCompleteMaxItems rows. An empty searchString adds no search filter,
        /// so only the configured WHERE, GROUP BY and ORDER BY shape the result.
        /// </summary>
        public static List<SDataClass> GetAutoCompleteResults(SControlIO scIO, string searchString)
        {
            string queryStrSelect = "SELECT * FROM " + scIO.AutoCompleteDataTable.ToString();
            string queryStr = queryStrSelect;

            string whereStr = SmartUtil.ReplacePlaceholdersWithValues(scIO.AutoCompleteWhere);
            string groupByStr = SmartUtil.ReplacePlaceholdersWithValues(scIO.AutoCompleteGroupBy);
            string orderByStr = SmartUtil.ReplacePlaceholdersWithValues(scIO.AutoCompleteOrderBy);

            string searchStr = "";
            if (searchString != "")
            {
                // Doubles single quotes, so input such as O'Neil becomes O''Neil and stays inside
                // the quoted SQL literals built below.
                searchString = searchString.Replace("'", "''");

                if (!string.IsNullOrEmpty(scIO.AutoCompleteCustomStringFilter))
                {
                    // A custom filter replaces the whole column-based filter, and the already
                    // escaped search string is handed to the placeholder replacement.
                    searchStr = SmartUtil.ReplacePlaceholdersWithValues(scIO.AutoCompleteCustomStringFilter, searchString);
                }
                else
                {
                    string searchStrTemp = "";
                    List<string> searchInputList = new List<string>();
                    // With splitting on, "red shoe" yields two terms that must each match. Empty
                    // pieces from repeated spaces are skipped by the check in the loop.
                    if (scIO.SplitAutoCompleteInputStringAndSearchSeparately)
                        searchInputList.AddRange(searchString.Split(' '));
                    else
                        searchInputList.Add(searchString);

                    foreach (var searchInput in searchInputList)
                    {
                        if (!string.IsNullOrEmpty(searchInput))
                        {
                            if (searchStrTemp != "")
                                searchStrTemp += " AND ";

                            // Each term becomes a parenthesised OR over all display columns, and
                            // the terms are joined by AND. For example, columns name and code with
                            // Contains and the terms red and shoe give (name LIKE '%red%' OR code
                            // LIKE '%red%') AND (name LIKE '%shoe%' OR code LIKE '%shoe%').
                            searchStrTemp += "(";
                            for (int i = 0; i < scIO.AutoCompleteDisplayColumnNames.Count; i++)
                            {
                                string displayColName = scIO.AutoCompleteDisplayColumnNames[i];

                                switch (scIO.AutoCompleteStringFilterMethod)
                                {
                                    case EStringFilterMethod.Equals: searchStrTemp += displayColName + " = '" + searchInput + "'"; break;
                                    case EStringFilterMethod.Contains: searchStrTemp += displayColName + " LIKE '%" + searchInput + "%'"; break;
                                    case EStringFilterMethod.StartsWith: searchStrTemp += displayColName + " LIKE '" + searchInput + "%'"; break;
                                    case EStringFilterMethod.EndsWith: searchStrTemp += displayColName + " LIKE '%" + searchInput + "'"; break;
                                }

                                if (i < scIO.AutoCompleteDisplayColumnNames.Count - 1)
                                    searchStrTemp += " OR ";
                            }
                            searchStrTemp += ")";
                        }
                    }
                    searchStr += searchStrTemp;
                }
            }

            // The configured WHERE is wrapped in parentheses before the search filter is ANDed on,
            // so OR conditions inside it keep their own grouping.
            if (!string.IsNullOrEmpty(whereStr))
            {
                queryStr += " WHERE (" + whereStr + ")";
                if (!string.IsNullOrEmpty(searchStr))
                    queryStr += " AND (" + searchStr + ")";
            }
            else
            {
                if (!string.IsNullOrEmpty(searchStr))
                    queryStr += " WHERE " + searchStr;
            }
            if (!string.IsNullOrEmpty(groupByStr))
                queryStr += " GROUP BY " + groupByStr;
            if (!string.IsNullOrEmpty(orderByStr))
                queryStr += " ORDER BY " + orderByStr;

            //AutoCompleteMaxItems
            queryStr += " LIMIT " + scIO.AutoCompleteMaxItems.ToString();


            // The row type comes from the same enum that named the FROM table, so each result is
            // returned as that table's row class.
            List<SDataClass> resultList = DataAccess.SendSQL(SmartUtil.GetTableTypeByEnum(scIO.AutoCompleteDataTable), queryStr, true);            

            return resultList;
        }

        /// <summary>
        /// With a format set, its placeholders are filled from the item. Otherwise the non-empty
        /// display column values are joined by the separator: name "Shoe", an empty code and size
        /// "42" with separator ", " give "Shoe, 42".
        /// </summary>
        public static string GetAutoCompleteDisplayString(SControlIO scIO, SDataClass item)
        {
            if (!string.IsNullOrEmpty(scIO.AutoCompleteDisplayFormat))
            {
                return SmartUtil.ReplacePlaceholdersWithValues(scIO.AutoCompleteDisplayFormat, item);
            }
            else
            {
                return String.Join(scIO.AutoCompleteDisplayColumnNamesSeparator, scIO.AutoCompleteDisplayColumnNames.Where(x => !string.IsNullOrEmpty(item.Get(x)?.ToString())).Select(x => item.Get(x).ToString()));
            }
        }
        /// <summary>
        /// Prefers the value of the selected-item column. If that column is unset, or its value is
        /// null, the display string is used instead.
        /// </summary>
        public static string GetAutoCompleteResultString(SControlIO scIO, SDataClass item)
        {
            if (!string.IsNullOrEmpty(scIO.AutoCompleteSelectedItemColumnName))
            {
                object selectedItemValue = item.Get(scIO.AutoCompleteSelectedItemColumnName);
                return selectedItemValue?.ToString() ?? GetAutoCompleteDisplayString(scIO, item);
            }
            else
            {
                return GetAutoCompleteDisplayString(scIO, item);
            }
        }

        /// <summary>
        /// Clears the list, then collects the Name of each {Self.Name} token in order, so
        /// "{Self.name} ({Self.code})" gives name and code. The loop stops when no further "{Self."
        /// or closing brace is found, or when fewer characters remain than the shortest token
        /// "{Self.X}".
        /// </summary>
        public static void SetAutoCompleteDisplayColumnNames(SControlIO scIO)
        {
            scIO.AutoCompleteDisplayColumnNames.Clear();

            int pos = -1;
            while (pos + "{Self.X}".Length < scIO.AutoCompleteDisplayFormat.Length)
            {
                pos = scIO.AutoCompleteDisplayFormat.IndexOf("{Self.", pos + 1, StringComparison.Ordinal);
                if (pos == -1)
                    break;
                int end = scIO.AutoCompleteDisplayFormat.IndexOf("}", pos + 1, StringComparison.Ordinal);
                if (end == -1)
                    break;

                // Stepping past the opening brace makes the substring run from "Self." up to, but
                // not including, the closing brace.
                pos += 1;
                int length = end - pos;
                string fieldName = scIO.AutoCompleteDisplayFormat.Substring(pos, length);
                fieldName = fieldName.Remove(0, "Self.".Length);  // entferne "Self." im Feldnamen
                scIO.AutoCompleteDisplayColumnNames.Add(fieldName);
            }
        }
        /// <summary>
        /// Runs the same scan as SetAutoCompleteDisplayColumnNames but does not clear the list
        /// first, so the names it finds are appended to whatever the list already holds.
        /// </summary>
        public static void SetAutoCompleteDisplayFormat(SControlIO scIO)
        {
            int pos = -1;
            while (pos + "{Self.X}".Length < scIO.AutoCompleteDisplayFormat.Length)
            {
                pos = scIO.AutoCompleteDisplayFormat.IndexOf("{Self.", pos + 1, StringComparison.Ordinal);
                if (pos == -1)
                    break;

                int end = scIO.AutoCompleteDisplayFormat.IndexOf("}", pos + 1, StringComparison.Ordinal);
                if (end == -1)
                    break;

                pos += 1;
                int length = end - pos;
                string fieldName = scIO.AutoCompleteDisplayFormat.Substring(pos, length);
                fieldName = fieldName.Remove(0, "Self.".Length);  // entferne "Self." im Feldnamen
                scIO.AutoCompleteDisplayColumnNames.Add(fieldName);
            }
        }

        /// <summary>
        /// Searches for a row whose validation columns exactly equal the escaped current input,
        /// within the configured WHERE. It returns whether a row was found and leaves that row in
        /// AutoCompleteSelectedItem.
        /// </summary>
        public static bool ValidateAutoCompleteByCurrentInput(SControlIO scIO)
        {
            string userInput = SmartHelper.EscapeChars(scIO.CurrentInput);

            // Dedicated validation columns win when any are set. Otherwise the input is compared
            // against the display columns.
            List<string> validationColumnNames = scIO.AutoCompleteValidationColumnNames.Count > 0
                ? scIO.AutoCompleteValidationColumnNames
                : scIO.AutoCompleteDisplayColumnNames;

            string validationColumnNamesStr = "";
            for (int i = 0; i < validationColumnNames.Count; i++)
            {
                string displayColName = validationColumnNames[i];
                validationColumnNamesStr += displayColName + " = '" + userInput + "'";
                if (i < validationColumnNames.Count - 1)
                    validationColumnNamesStr += " OR ";
            }

            // whereStr stays null when there is neither a configured WHERE nor any column
            // condition.
            string whereStr = null;
            if (!string.IsNullOrEmpty(scIO.AutoCompleteWhere))
            {
                whereStr = "(" + SmartUtil.ReplacePlaceholdersWithValues(scIO.AutoCompleteWhere) + ")";
                if(!string.IsNullOrEmpty(validationColumnNamesStr))
                    whereStr += " AND (" + validationColumnNamesStr + ")";
            }
            else
            {
                if (!string.IsNullOrEmpty(validationColumnNamesStr))
                    whereStr = validationColumnNamesStr;
            }

            scIO.AutoCompleteSelectedItem = DataAccess.Get(SmartUtil.GetTableTypeByEnum(scIO.AutoCompleteDataTable), whereStr);

            // Falls kein passendes Produkt mit der GTIN in Produkten (Products) entspricht
            // -> muss es ein Produkt im Stamm mit der GTIN als Variante geben
            // -> dann im Produktstamm das erste Produkt mit der wsId dieser Variante suchen           
            if (scIO.AutoCompleteSelectedItem == null
                && scIO == SmartUtil.CurrentScm.BarcodeSControl
                && SmartUtil.CurrentScm.BarcodeSControl.SearchGtinInProductVariants
                && DataAccess.TableExists(typeof(CsProductVariant)))
            {
                // Reached only for the barcode control, with variant search enabled and the
                // variant table present. The matched variant's ProductWsId then selects the row by
                // wsId, with its quotes doubled like the search input.
                CsProductVariant productVariant = DataAccess.Get<CsProductVariant>("gtin = '" + userInput + "'");
                if (productVariant != null)
                {
                    string whereStrProductVariant = "wsId = '" + productVariant.ProductWsId?.ToString().Replace("'", "''") + "'";
                    scIO.AutoCompleteSelectedItem = DataAccess.Get(SmartUtil.GetTableTypeByEnum(scIO.AutoCompleteDataTable), whereStrProductVariant);
                }
            }

            if (scIO.AutoCompleteSelectedItem != null)
            {
                // get matched entered value from list
                SDataClass selectedItem = scIO.AutoCompleteSelectedItem;
                // The input is replaced by the result string, so a typed or scanned value shows as
                // the selected-item column value or the display string. The row is held in a local
                // and stored back afterwards, so AutoCompleteSelectedItem holds that row on return
                // whatever the assignment to CurrentInput does.
                scIO.CurrentInput = GetAutoCompleteResultString(scIO, selectedItem);
                scIO.AutoCompleteSelectedItem = selectedItem;
            }


            return scIO.AutoCompleteSelectedItem != null;
        }
    }
}
