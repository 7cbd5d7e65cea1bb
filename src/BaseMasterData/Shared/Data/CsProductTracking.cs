using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Product tracking capture; the linked customer, operator and stores are sent as objects and are not columns.
    /// </summary>
    public class CsProductTracking : SDataClassCapture
    {
        public DateTime? AcquisitionTime { get; set; }
        public DateTime? EventTime { get; set; }
        public int? ClientId { get; set; }
        public string CustomerWsId { get; set; }
        public string EconomicOperatorWsId { get; set; }
        public string StoreWsId { get; set; }
        public string TargetStoreWsId { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }

        /// <summary>
        /// JsonIgnore keeps the local id out of the JSON. Only PredecessorItemWsId links to the
        /// predecessor there.
        /// </summary>
        [LocalOnly, JsonIgnore]
        public int? PredecessorItemId { get; set; }
        public string PredecessorItemWsId { get; set; }

        /// <summary>
        /// Ignore keeps the object out of the table, but it has no JsonIgnore, so it is still sent.
        /// CustomerWsId is the stored link.
        /// </summary>
        [Ignore, DoNotWriteExport, LocalOnly]
        public CsCustomer Customer { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly]
        public CsEconomicOperator EconomicOperator { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly]
        public CsStore Store { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly]
        public CsStore TargetStore { get; set; }

        /// <summary>
        /// Not a column, but still serialized with the capture.
        /// </summary>
        [Ignore, DoNotWriteExport, LocalOnly]
        public List<CsProductTrackingTarget> Targets { get; set; }

        /// <summary>
        /// Only Ignore, so unlike the picking headers the lines go into the JSON together with the
        /// capture.
        /// </summary>
        [Ignore]
        public List<CsProductTrackingItem> Items { get; set; }

        /// <summary>
        /// Null when Items is null. Otherwise a new list each call.
        /// </summary>
        public override List<SDataClassItem> GetItems() => Items?.Cast<SDataClassItem>().ToList();

        /// <summary>
        /// An element that is not a CsProductTrackingItem throws InvalidCastException during
        /// ToList.
        /// </summary>
        public override void SetItems(List<SDataClassItem> items) => Items = items?.Cast<CsProductTrackingItem>().ToList();
    }
}
