/*
 * Holds an inventory order header naming the store, section, requesting user, date range and
 * instance, with its ordered lines in Items. Items carries the SQLite Ignore attribute, so the
 * lines are not columns of this row. GetItems and SetItems convert the lines to and from the
 * SDataClassOrderItem type that the SDataClassOrder base works with.
 */
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    public class CsInventoryOrder : SDataClassOrder
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }

        [Indexed]
        public int? Client { get; set; }

        public string Comment { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public bool Deleted { get; set; }

        public DateTime? InventoryDate { get; set; }
        public string InventoryInstanceWsId { get; set; }

        [Ignore]
        public List<CsInventoryOrderItem> Items { get; set; }
        public string OrderNo { get; set; }
        public string RequestedUserId { get; set; }
        public string SectionNo { get; set; }
        public string StoreNo { get; set; }
        public string StoreId { get; set; }
        public string OrderText1 { get; set; }
        public string OrderText2 { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Null stays null, never an empty list. Otherwise it returns a new list of the same item
        /// objects, so changing its membership does not touch Items.
        /// </summary>
        public override List<SDataClassOrderItem> GetItems()
        {
            var itemList = this.Items;
            if (itemList == null)
            {
                return null;
            }
            return itemList.Cast<SDataClassOrderItem>().ToList();
        }

        public override void SetItems(List<SDataClassOrderItem> items)
        {
            // Throws InvalidCastException if any element is not a CsInventoryOrderItem; Items
            // keeps its old value in that case. A null argument clears Items.
            this.Items = items?.Cast<CsInventoryOrderItem>().ToList();
        }
    }
}
