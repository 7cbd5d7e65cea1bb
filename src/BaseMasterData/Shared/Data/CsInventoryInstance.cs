/*
 * Describes one inventory run for a store: its date, who acquired it, state flags and free custom
 * fields, stored as a SQLite row and exchanged as JSON. Its sections and devices sit in
 * InventorySections and InventoryDevices. These carry the SQLite Ignore attribute and get no
 * columns here, so they have to be filled separately after a row is read.
 */
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Data
{
    public class CsInventoryInstance : SDataClass
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }

        [Indexed]
        public int? Client { get; set; }

        public string Comment { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        public string Custom5 { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public bool? Deleted { get; set; }

        /// <summary>
        /// Written under the lowercase JSON key exporttime.
        /// </summary>
        [Webservice.REST.JsonIgnoreSerialize]
        [JsonProperty(PropertyName = "exporttime")]
        public DateTime? ExportTime { get; set; }

        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        public DateTime? InventoryDate { get; set; }

        [Ignore]
        public List<CsInventorySection> InventorySections { get; set; }

        [Ignore]
        public List<CsInventoryDevice> InventoryDevices { get; set; }
        public bool? IsActive { get; set; }
        public bool? IsFinished { get; set; }
        public int? Status { get; set; }
        public string StoreNo { get; set; }
    }
}
