/*
 * Holds the header of a picking capture and keeps its lines in a separate list. The lines are not
 * a column and are left out of JSON, so they travel only through GetItems and SetItems. Through
 * those two methods, code that knows only the base types SDataClassCapture and SDataClassItem can
 * read or replace the lines.
 */
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Picking capture header; its lines are held in Items and are not a column.
    /// </summary>
    public partial class CsPicking : SDataClassCapture
    {
        public string PickingNo { get; set; }
        public DateTime? PickingDate { get; set; }
        public string ClientFk { get; set; }
        public string CustomerFk { get; set; }
        public string Status { get; set; }
        public int? IsLocked { get; set; }
        public string AdditionalCode1 { get; set; }
        public string AdditionalCode2 { get; set; }
        public string AdditionalCode3 { get; set; }
        public string AdditionalCode4 { get; set; }
        public string AdditionalCode5 { get; set; }
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }

        /// <summary>
        /// SQLite ignores this list and JSON serialization leaves it out; it stays null until
        /// SetItems or other code assigns it.
        /// </summary>
        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public List<CsPickingItem> Items { get; set; }

        public CsPicking()
        { }

        public CsPicking(int? id, string wsId, string pickingNo, DateTime? pickingDate, string clientFk, string customerFk,
            string status, int? isLocked, string additionalCode1, string additionalCode2, string additionalCode3,
            string additionalCode4, string additionalCode5, DateTime? acquisitionTime, string acquisitionUserId)
        {
            // A null id becomes 0.
            Id = id ?? 0;
            WsId = wsId;
            PickingNo = pickingNo;
            PickingDate = pickingDate;
            ClientFk = clientFk;
            CustomerFk = customerFk;
            Status = status;
            IsLocked = isLocked;
            AdditionalCode1 = additionalCode1;
            AdditionalCode2 = additionalCode2;
            AdditionalCode3 = additionalCode3;
            AdditionalCode4 = additionalCode4;
            AdditionalCode5 = additionalCode5;
            AcquisitionTime = acquisitionTime;
            AcquisitionUserId = acquisitionUserId;
        }

        /// <summary>
        /// Returns a new list, so adding to or removing from the result does not change Items; a
        /// null Items gives null.
        /// </summary>
        public override List<SDataClassItem> GetItems() => Items?.Cast<SDataClassItem>().ToList();

        /// <summary>
        /// Cast is checked as the list is built, so any element that is not a CsPickingItem makes
        /// ToList throw InvalidCastException; a null argument sets Items to null.
        /// </summary>
        public override void SetItems(List<SDataClassItem> items) => Items = items?.Cast<CsPickingItem>().ToList();
    }
}
