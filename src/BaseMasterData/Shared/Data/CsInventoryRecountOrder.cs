/*
 * Holds a recount order header for a store section and inventory instance, with its planned lines
 * in Items. As in the other order types, Items is not a SQLite column. GetItems and SetItems cast
 * the lines to and from SDataClassOrderItem for the SDataClassOrder base.
 */
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    public class CsInventoryRecountOrder : SDataClassOrder
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }

        [Indexed]
        public int? Client { get; set; }

        public DateTime? InventoryDate { get; set; }
        public int? InventoryId { get; set; }
        public string InventoryInstanceWsId { get; set; }

        [Ignore]
        public List<CsInventoryRecountOrderItem> Items { get; set; }

        public bool? IsDeleted { get; set; }
        public string OrderNo { get; set; }
        public string RequestedUserId { get; set; }
        public string SectionNo { get; set; }
        public string StoreNo { get; set; }

        /// <summary>
        /// Returns null for unset Items, never an empty list.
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
            // Throws InvalidCastException for any element that is not a
            // CsInventoryRecountOrderItem. A null argument clears Items.
            this.Items = items?.Cast<CsInventoryRecountOrderItem>().ToList();
        }
    }
}
