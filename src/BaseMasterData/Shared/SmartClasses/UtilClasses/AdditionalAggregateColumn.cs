/*
 * Aggregate settings added to a datagrid column; the defaults are the SUM command over "Quantity",
 * with deleted rows excluded and no condition columns.
 */
using System;
using System.Collections.Generic;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util.Json;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses
{
    [Serializable()]
    public class AdditionalAggregateColumn : AdditionalDatagridColumn
    {
        public EAggregateSqlCommand AggregateSqlCommand = EAggregateSqlCommand.SUM;

        public string AggregateSumColumn = "Quantity";

        public bool AggregateIncludeDeleted;

        [JsonIgnoreSerializationIfDefault()]
        public List<string> AggregateConditionColumns = new List<string>();
    }
}
