/*
 * Holds one line of a recount capture: its position, units, target quantity, and lock and deletion
 * flags, stored in SQLite and exchanged as JSON.
 */
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    public class CsInventoryRecountItem : SDataClassItem
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }

        [Indexed]
        public int? Client { get; set; }

        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        /// <summary>
        /// IsDeleted carries no JsonIgnore, so it travels in JSON. TargetQuantity below is
        /// non-nullable and reads 0 when unset.
        /// </summary>
        public bool IsDeleted { get; set; }
        public bool? Locked { get; set; }
        public int? Position { get; set; }
        public string QuantityUnit { get; set; }
        public string SectionNo { get; set; }
        public double TargetQuantity { get; set; }
        public string TargetQuantityUnit { get; set; }
    }
}
