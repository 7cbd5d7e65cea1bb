/*
 * Header of a container transfer order whose items are kept outside the SQLite row and exchanged
 * with generic order code through GetItems and SetItems. Unlike the transfer, its web-service ids
 * carry no JSON renaming. ClientId and the two tour ids are indexed.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    public class CsContainerTransferOrder : SDataClassOrder
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        [Indexed]
        public int? ClientId { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string CustomerWsId { get; set; }
        public string CustomerNo { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }
        public string DeliveryAddressCustomerNo { get; set; }
        public string DeliveryAddressWsId { get; set; }
        public string DeliveryShiplistOrderWsId { get; set; }
        [Ignore]
        public List<CsContainerTransferOrderItem> Items { get; set; }
        [Indexed]
        public string TourInstanceWsId { get; set; }
        [Indexed]
        public string TourInstanceItemWsId { get; set; }

        /// <summary>
        /// Null stays null. Otherwise this returns a new list holding the same item objects, typed
        /// as SDataClassOrderItem.
        /// </summary>
        public override List<SDataClassOrderItem> GetItems()
        {
            if (Items == null)
                return null;
            return Items.Cast<SDataClassOrderItem>().ToList();
        }
        /// <summary>
        /// Throws InvalidCastException if an element is another kind of order item. A null argument
        /// clears Items.
        /// </summary>
        public override void SetItems(List<SDataClassOrderItem> items)
        {
            Items = items != null ? items.Cast<CsContainerTransferOrderItem>().ToList() : null;
        }
    }
}
