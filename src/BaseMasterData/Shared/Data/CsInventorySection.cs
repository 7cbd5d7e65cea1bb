/*
 * Describes one section of an inventory instance, with its number, comment, requesting user and
 * custom fields. It is linked to the instance by InventoryInstanceWsId and stored as a SQLite row
 * exchanged as JSON.
 */
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    public class CsInventorySection : SDataClass
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }

        [Indexed]
        public int? Client { get; set; }

        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }

        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        public string InventoryInstanceWsId { get; set; }
        public bool? IsDeleted { get; set; }

        public string RequestedUserid { get; set; }
        public string SectionComment { get; set; }
        /// <summary>
        /// The section number is kept both as this text and as SectionNoInt. Nothing here keeps the
        /// two in step, so code that sets one has to set the other.
        /// </summary>
        public string SectionNo { get; set; }
        public string StoreNo { get; set; }
        public int? SectionNoInt { get; set; }
    }
}
