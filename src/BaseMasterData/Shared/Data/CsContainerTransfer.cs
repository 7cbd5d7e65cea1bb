/*
 * Captured container transfer whose items sit in a list outside the SQLite row and reach generic
 * capture code through GetItems and SetItems. Server ids are renamed in JSON to the server's field
 * names, and ClientId and both tour ids are indexed. SendTransactionToTransactionManagement clears
 * the transaction id on the related order and on all of that order's items.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    public class CsContainerTransfer : SDataClassCapture
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        [Indexed]
        public int? ClientId { get; set; }
        [JsonProperty(PropertyName = "containerTransferOrderId")]
        public string ContainerTransferOrderWsId { get; set; }
        public string CorrelationGroup { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        [JsonProperty(PropertyName = "customerId")]
        public string CustomerWsId { get; set; }
        public string CustomerNo { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }
        public string DeliveryAddressCustomerNo { get; set; }
        [JsonProperty(PropertyName = "deliveryAddressId")]
        public string DeliveryAddressWsId { get; set; }
        [JsonProperty(PropertyName = "deliveryTransportId")]
        public string DeliveryTransportWsId { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }
        /// <summary>
        /// Not a column, so the items are not saved with this row and have to be attached through
        /// SetItems after loading.
        /// </summary>
        [Ignore]
        public List<CsContainerTransferItem> Items { get; set; }
        public bool? Temporary { get; set; }
        [Indexed]
        [JsonProperty(PropertyName = "tourInstanceId")]
        public string TourInstanceWsId { get; set; }
        [Indexed]
        [JsonProperty(PropertyName = "tourInstanceItemId")]
        public string TourInstanceItemWsId { get; set; }

        /// <summary>
        /// Null stays null, so callers can tell no list from an empty one. Otherwise this returns a
        /// new list of the same item objects, and adding to it leaves Items unchanged.
        /// </summary>
        public override List<SDataClassItem> GetItems()
        {
            if (Items == null)
                return null;
            return Items.Cast<SDataClassItem>().ToList();
        }

        /// <summary>
        /// Cast throws InvalidCastException if any element is not a CsContainerTransferItem. A null
        /// argument clears Items.
        /// </summary>
        public override void SetItems(List<SDataClassItem> items)
        {
            Items = items != null ? items.Cast<CsContainerTransferItem>().ToList() : null;
        }

        /// <summary>
        /// Hands the sent transfer's transaction over to its order: the container transfer order
        /// and its items no longer carry an open TransactionId.
        /// </summary>
        public void SendTransactionToTransactionManagement()
        {
            // Returns early when there is no order id or the order table does not exist, because
            // the UPDATE statements would fail on a missing table.
            if (OrderId == null || !Util.DataAccess.TableExists(typeof(CsContainerTransferOrder)))
                return;
            var connection = Util.DataAccess.GetConnectionByTableType(typeof(CsContainerTransferOrder));
            connection.Execute("UPDATE CsContainerTransferOrder SET transactionId = NULL WHERE id = ?", OrderId);
            // The order is matched by its id and its items by orderId, so the header and every
            // line of the same order are released together.
            connection.Execute("UPDATE CsContainerTransferOrderItem SET transactionId = NULL WHERE orderId = ?", OrderId);
        }
    }
}
