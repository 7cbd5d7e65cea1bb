/*
 * Holds one inventory count capture as a SQLite row and a JSON record, with its counted lines kept
 * in Items. Items carries the SQLite Ignore attribute, so the lines are not stored in this row.
 * The overrides GetItems and SetItems pass the lines to and from the SDataClassCapture base as
 * SDataClassItem elements, casting each element on the way. Properties marked LocalOnly also carry
 * JsonIgnore, so Newtonsoft leaves them out of the JSON.
 */
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    public class CsInventory : SDataClassCapture
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public byte[] AcquisitionUserSign { get; set; }
        public string AcquisitionUserSignText { get; set; }

        [Indexed]
        public int? Client { get; set; }

        public string Comment { get; set; }
        public byte[] CounterSign { get; set; }

        [JsonProperty(PropertyName = "counterusername")]
        public string CounterUserName { get; set; }

        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public bool? Deleted { get; set; }

        public string DeviceId { get; set; }
        public string DeviceNo { get; set; }

        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        public DateTime? InventoryDate { get; set; }

        /// <summary>
        /// Not a column, so the linked instance lives only in memory. The stored link is
        /// InventoryInstanceWsId, which is also left out of JSON.
        /// </summary>
        [Ignore]
        public CsInventoryInstance InventoryInstance { get; set; }

        [JsonIgnore]
        public string InventoryInstanceWsId { get; set; }

        [JsonIgnore]
        public int? InventoryRecountId { get; set; }

        [JsonIgnore]
        public string InventoryRecountWsId { get; set; }

        [Ignore]
        public List<CsInventoryItem> Items { get; set; }

        public double? QuantitySum { get; set; }

        public string PrintId { get; set; }

        public string SectionNo { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string Storage { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string StorageBin { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public int? SectionNoInt { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string StorageSection { get; set; }

        public string StoreNo { get; set; }

        public bool? Temporary { get; set; }

        /// <summary>
        /// Returns null, not an empty list, when Items is unset. Otherwise it returns a new list
        /// holding the same item objects, so adding to or removing from the result leaves Items
        /// unchanged.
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
            // A null argument clears Items. Cast throws InvalidCastException, while ToList
            // enumerates, on any element that is not a CsInventoryItem. The assignment comes after
            // that, so Items keeps its old value when the call fails.
            this.Items = items?.Cast<CsInventoryItem>().ToList();
        }
    }
}
