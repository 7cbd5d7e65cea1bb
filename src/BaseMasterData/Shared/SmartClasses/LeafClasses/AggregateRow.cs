/*
 * Fills a read-only label with a number. The number comes either from a COUNT, MAX or SUM query on
 * a table, or from a configured string whose placeholders are filled in and then parsed. Update
 * chooses the path from AggregateLabelMode and writes the result to CurrentInput, formatted with
 * NumericFormat in SmartUtil.CurrentCulture. The database path can extend the Where field with a
 * module filter and keeps that change for later calls.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class AggregateRow : SControlO
    {
        public string NumericFormat = "0";
        public string FallbackValue = "0";
        public EAggregateLabelMode AggregateLabelMode;
        public string SumColumn;
        public EAggregateSqlCommand SqlCommand;
        public string Where;
        public EDataTable OtherTable;
        public string AggregateReplacingString;
        public List<int> InfluencingSControlIds = new List<int>();
        /// <summary>
        /// When true, GetValueFromDatabase adds a moduleId condition to Where, unless Where already
        /// mentions moduleid.
        /// </summary>
        public bool AppendWhereWithModuleIdOnDatabaseMode = true;

        public void Update()
        {
            switch (AggregateLabelMode)
            {
                case EAggregateLabelMode.Database:
                    object val = GetValueFromDatabase();
                    switch (val)
                    {
                        // GetValueFromDatabase returns a boxed int only from its error path (the
                        // literal 0), so a failed query is shown as a formatted 0.
                        case int val1:
                            CurrentInput = val1.ToString(NumericFormat, SmartUtil.CurrentCulture);
                            break;
                        // A successful query returns a double; with format "0", a sum of 12.6 is
                        // shown as "13".
                        case double val2:
                            CurrentInput = val2.ToString(NumericFormat, SmartUtil.CurrentCulture);
                            break;
                        default:
                            CurrentInput = CurrentInput;
                            break;
                    }
                    break;
                case EAggregateLabelMode.ReplacingString:
                    string replacedString = GetReplacedString();
                    // The text is parsed with SmartUtil.InternalReplacingCulture. A null result
                    // from GetReplacedString, empty text or unparsable text falls through to
                    // FallbackValue.
                    if (!string.IsNullOrEmpty(replacedString) && double.TryParse(replacedString, NumberStyles.Number, SmartUtil.InternalReplacingCulture, out double dblResult))
                    {
                        CurrentInput = dblResult.ToString(NumericFormat, SmartUtil.CurrentCulture);
                    }
                    else if (!string.IsNullOrEmpty(FallbackValue) && double.TryParse(SmartUtil.ReplacePlaceholdersWithValues(FallbackValue), out double fallbackValue))
                    {
                        // FallbackValue also has its placeholders replaced, but double.TryParse
                        // reads it with the current thread culture.
                        CurrentInput = fallbackValue.ToString(NumericFormat, SmartUtil.CurrentCulture);
                    }
                    else
                    {
                        // If neither value can be used, the label is cleared instead of keeping
                        // its old text.
                        CurrentInput = "";
                    }
                    break;
            }
        }

        public string GetReplacedString()
        {
            string retVal;
            // An exception from placeholder replacement is swallowed and turned into null, which
            // Update handles like an empty result.
            try
            {
                retVal = SmartUtil.ReplacePlaceholdersWithValues(AggregateReplacingString);
            }
            catch
            {
                retVal = null;
            }

            return retVal;
        }

        public object GetValueFromDatabase()
        {
            try
            {
                // EDataTable.None means the query runs on Scm.PageTable.
                EDataTable queryTable = OtherTable == EDataTable.None ? Scm.PageTable : OtherTable;

                Type type = SmartUtil.GetTableTypeByEnum(queryTable);

                if (AppendWhereWithModuleIdOnDatabaseMode)
                {
                    // The appended clause is stored back into Where, so this case-insensitive
                    // check finds it on later calls and does not add it again.
                    if (string.IsNullOrEmpty(Where) || Where.IndexOf("moduleid", StringComparison.OrdinalIgnoreCase) == -1)
                    {
                        // Skipped when ModuleId is not positive or the table type derives from
                        // SDataClassOrder or SDataClassOrderItem. For example, Where "status = 1"
                        // with ModuleId 7 becomes "status = 1 AND moduleId = 7".
                        if (Scm.ModuleId > 0 && !type.IsSubclassOf(typeof(SDataClassOrder)) && !type.IsSubclassOf(typeof(SDataClassOrderItem)))
                        {
                            string whereClause = "moduleId = " + Scm.ModuleId;
                            if (string.IsNullOrEmpty(Where))
                            {
                                Where = whereClause;
                            }
                            else
                            {
                                Where += " AND " + whereClause;
                            }
                        }
                    }
                }

                // Placeholders are replaced into a local copy, so the stored Where keeps its
                // placeholders.
                string where = !string.IsNullOrEmpty(Where) ? SmartUtil.ReplacePlaceholdersWithValues(Where) : "";

                double res;
                switch (SqlCommand)
                {
                    // COUNT ignores SumColumn, MAX and SUM use it, and any other command yields 0.
                    case EAggregateSqlCommand.COUNT: res = DataAccess.Count(type, where, null); break;
                    case EAggregateSqlCommand.MAX: res = DataAccess.Max(type, where, SumColumn); break;
                    case EAggregateSqlCommand.SUM: res = DataAccess.Sum(type, where, SumColumn); break;
                    default: res = 0; break;
                }
                return res;
            }
            catch (Exception e)
            {
                // A failure is logged and reported as int 0, which Update formats like a real
                // result.
                LogUtil.WriteErrorToLog(e);
                return 0;
            }
        }
    }
}
