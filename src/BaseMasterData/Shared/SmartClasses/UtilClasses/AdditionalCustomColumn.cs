using System;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util.Json;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses
{
    /// <summary>
    /// A datagrid column whose value replaces a placeholder string in an HTML file.
    /// </summary>
    [System.Serializable()]
    public class AdditionalCustomColumn : AdditionalDatagridColumn
    {
        /// <summary>
        /// String in der Html-Datei welcher durch den value ersetzt wird
        /// </summary>
        [JsonIgnoreSerializationIfDefault()]
        public string CustomReplacingString;

        /// <summary>
        /// Erlaubt HTML-Code, welcher ausgeführt wird (Falls aus dem Webservice etwas rausgelesen wird)
        /// </summary>
        public bool AllowHtmlCode = false;

        /// <summary>
        /// Erlaubt HTML-Code in der OverlayDatagrid Spaltenüberschrift, welcher ausgeführt wird (Falls aus dem Webservice etwas rausgelesen wird)
        /// 
        /// Vorsicht beim Ansprechen der Spalte: <code>SControl.QueryItem["CustomColumnValue"]</code> hier muss dann allerdings als Spaltenname (Key) DataGridName verwendet werden!
        /// </summary>
        public bool AllowHtmlCodeInDataGridName = false;
    }
}
