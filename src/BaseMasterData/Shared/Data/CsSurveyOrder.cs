using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Survey order; its questions are held in Items and are not a column.
    /// </summary>
    public class CsSurveyOrder : SDataClassOrder
    {
        public bool? IsSignRequired { get; set; }
        public bool? IsDeleted { get; set; }
        public int? ClientId { get; set; }

        [Ignore]
        public List<CsSurveyOrderItem> Items { get; set; }

        public override List<SDataClassOrderItem> GetItems() => Items?.Cast<SDataClassOrderItem>().ToList();

        public override void SetItems(List<SDataClassOrderItem> items) => Items = items?.Cast<CsSurveyOrderItem>().ToList();
    }
}
