/*
 * Models a product list header with list number, title, description, store number, validity dates
 * and acquisition data, stored in SQLite and exchanged as JSON.
 */
using SQLite;
using System;
using Newtonsoft.Json;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.Data
{
    public class CsProductList : SDataClass
    {
        /// <summary>
        /// sqlite-net creates an index on ClientId, which speeds up queries for a client's product
        /// lists.
        /// </summary>
        [Indexed]
        /// <summary>
        /// ClientId from client table in WS-Database
        /// </summary>
        public int? ClientId { get; set; }

        public string Description { get; set; }
        /// <summary>
        /// ExportTime from Server
        /// </summary>
        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }
        /// <summary>
        /// ImportTime on Local Device
        /// </summary>
        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        /// <summary>
        /// JsonIgnore keeps this deletion flag out of JSON in both directions.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public bool Deleted { get; set; }

        public string StoreNo { get; set; }
        /// <summary>
        /// StartDate and EndDate are both nullable, so a list may have no start or end; this class
        /// does not check that StartDate comes before EndDate.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        public string ListNo { get; set; }
        public string Title { get; set; }

        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
    }
}
