using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Cart log book capture; its lines are held in Items and are not a column.
    /// </summary>
    public class CsCartLogBook : SDataClassCapture
    {
        public string AcquisitionUserId { get; set; }
        public int? ClientId { get; set; }

        [Ignore]
        public List<CsCartLogBookItem> Items { get; set; }

        public override List<SDataClassItem> GetItems() => Items?.Cast<SDataClassItem>().ToList();

        public override void SetItems(List<SDataClassItem> items) => Items = items?.Cast<CsCartLogBookItem>().ToList();
    }
}
