/*
 * Models a captured price change header, stored in SQLite and exchanged as JSON, with its price
 * lines held in Items as CsPriceChangeItem objects. Like the other capture classes, it overrides
 * GetItems and SetItems so the SDataClassCapture base can work with the lines as SDataClassItem
 * lists.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    public class CsPriceChange : SDataClassCapture
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public string Comment { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }
        /// <summary>
        /// Ignore keeps lines out of the header table; they stay null until loaded and attached.
        /// </summary>
        [Ignore]
        public List<CsPriceChangeItem> Items { get; set; }
        /// <summary>
        /// Storage is kept out of the header's JSON, while each item sends its own Storage.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public string Storage { get; set; }
        public bool? Temporary { get; set; }

        public override List<SDataClassItem> GetItems() => Items?.Cast<SDataClassItem>().ToList();

        /// <summary>
        /// Elements that are not CsPriceChangeItem make Cast throw InvalidCastException; null sets
        /// Items to null.
        /// </summary>
        public override void SetItems(List<SDataClassItem> items) => Items = items?.Cast<CsPriceChangeItem>().ToList();
    }
}
