/*
 * Holds one planned recount line with its expected and counted quantity. Quantity and
 * TargetQuantity are decimal here, unlike the double quantities elsewhere, so moving values
 * between them needs an explicit conversion.
 */
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    public class CsInventoryRecountOrderItem : SDataClassOrderItem
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }

        [Indexed]
        public int? Client { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public bool IsDeleted { get; set; }

        public decimal? Quantity { get; set; }
        public string SectionNo { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string StorageBin { get; set; }

        public decimal? TargetQuantity { get; set; }
        public string TargetQuantityUnit { get; set; }
    }
}
