/*
 * Abstract settings base for the print actions. It holds where-clauses that select the items and
 * the printer, plus the print type and count as strings that default to "1". It also holds options
 * for using a checked column in the data grid, and each subclass passes itself to
 * SmartUtilWs.WsPrintLocalItems.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Security.Cryptography;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsPrint
{
	[Serializable]
    public abstract class WsPrintLocalItems : WsAction
    {
        public string ItemWhere;
        public string PrinterWhere;
        public string PrintType = "1";
        public string PrintCount = "1";

        public bool UseCheckedColumnInDataGrid;
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<string> CheckedConditionColumns = new List<string>();

    }
}
