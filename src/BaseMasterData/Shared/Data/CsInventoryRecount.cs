/*
 * Holds one recount capture with its counted lines in Items. It links back to the inventory
 * through both the local InventoryId and the string InventoryWsId, and to its instance and recount
 * order through string references. Items is not a SQLite column. GetItems and SetItems pass the
 * lines to and from the SDataClassCapture base as SDataClassItem elements.
 */
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    public class CsInventoryRecount : SDataClassCapture
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public byte[] AcquisitionUserSign { get; set; }
        public string AcquisitionUserSignText { get; set; }

        [Indexed]
        public int? Client { get; set; }

        /// <summary>
        /// A string here, whereas CsInventory stores CounterSign as a byte array. Copying a
        /// signature between the two needs a conversion.
        /// </summary>
        public string CounterSign { get; set; }
        public string DeviceNo { get; set; }
        public string DeviceSerialNo { get; set; }

        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        public DateTime? InventoryDate { get; set; }
        public int? InventoryId { get; set; }
        public string InventoryWsId { get; set; }
        public string InventoryInstanceWsId { get; set; }
        public string InventoryRecountOrderId { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public bool IsDeleted { get; set; }

        [Ignore]
        public List<CsInventoryRecountItem> Items { get; set; }

        public bool? Locked { get; set; }

        public double? QuantitySum { get; set; }
        public int? RecountType { get; set; }
        public string SectionNo { get; set; }
        public string StoreNo { get; set; }

        /// <summary>
        /// Null when Items is unset. Otherwise it returns a new list holding the same item objects.
        /// </summary>
        public override List<SDataClassItem> GetItems()
        {
            var itemList = this.Items;
            if (itemList == null)
            {
                return null;
            }
            return itemList.Cast<SDataClassItem>().ToList();
        }

        public override void SetItems(List<SDataClassItem> items)
        {
            // Elements that are not CsInventoryRecountItem make the call throw before Items
            // changes. A null argument clears Items.
            this.Items = items?.Cast<CsInventoryRecountItem>().ToList();
        }
    }
}
