using BaseMasterData.Shared.Webservice.REST;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Tour on one date with its status and begin and end time; its stops are held in Items and
    /// are not a column.
    /// </summary>
    public class CsTourInstance : SDataClassOrder
    {
        public string TourStatus { get; set; }
        public DateTime? TourDate { get; set; }
        public DateTime? BeginTime { get; set; }
        public DateTime? EndTime { get; set; }
        public bool? Temporary { get; set; }

        [Ignore]
        public List<CsTourInstanceItem> Items { get; set; }

        public override List<SDataClassOrderItem> GetItems() => Items?.Cast<SDataClassOrderItem>().ToList();

        public override void SetItems(List<SDataClassOrderItem> items) => Items = items?.Cast<CsTourInstanceItem>().ToList();
    }
}
