/*
 * Holds the header of a picking correction and keeps its lines in a list that is neither a SQLite
 * column nor part of JSON. GetItems and SetItems expose that list as the base item type.
 */
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Picking correction header; its lines are held in Items and are not a column.
    /// </summary>
    public partial class CsPickingCorrection : SDataClassCapture
    {
        public string ClientFk { get; set; }
        public string PickingCorrectionNo { get; set; }
        public DateTime? CreationDate { get; set; }
        public string Status { get; set; }
        public int? IsLocked { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public List<CsPickingCorrectionItem> Items { get; set; }

        public CsPickingCorrection()
        { }

        /// <summary>
        /// Copies every argument unchanged except id, where a null becomes 0.
        /// </summary>
        public CsPickingCorrection(int? id, string wsId, string clientFk, string pickingCorrectionNo, DateTime? creationDate, string status,
            int? isLocked)
        {
            Id = id ?? 0;
            WsId = wsId;
            ClientFk = clientFk;
            PickingCorrectionNo = pickingCorrectionNo;
            CreationDate = creationDate;
            Status = status;
            IsLocked = isLocked;
        }

        /// <summary>
        /// Returns a new list, so changes to the result leave Items untouched; a null Items gives
        /// null.
        /// </summary>
        public override List<SDataClassItem> GetItems() => Items?.Cast<SDataClassItem>().ToList();

        /// <summary>
        /// Throws InvalidCastException when an element is not a CsPickingCorrectionItem; a null
        /// argument clears Items.
        /// </summary>
        public override void SetItems(List<SDataClassItem> items) => Items = items?.Cast<CsPickingCorrectionItem>().ToList();
    }
}
