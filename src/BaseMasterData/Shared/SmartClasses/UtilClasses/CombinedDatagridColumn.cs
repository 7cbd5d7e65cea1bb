/*
 * Settings for a data grid column built from several source columns: the new name, the joined
 * column names, and numeric handling.
 */
using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Util.Json;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses;

[Serializable]
public class CombinedDatagridColumn
{
    [JsonIgnoreSerializationIfDefault]
    public string NewColumnName;
    public bool IsNumeric;

    /// <summary>
    /// Returns NewColumnName, which is null until it is set.
    /// </summary>
    public override string ToString()
    {
        return NewColumnName;
    }

    [JsonIgnoreSerializationIfDefault]
    public List<string> JoiningColumnNames = new List<string>();

    public string NumericFormat = "0.00";
}
