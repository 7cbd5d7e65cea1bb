/*
 * One container line of a transfer order, holding Quantity beside OutQuantity and the container,
 * type and customer identifiers. Its transactionId column is cleared through orderId by
 * CsContainerTransfer.SendTransactionToTransactionManagement.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    public class CsContainerTransferOrderItem : SDataClassOrderItem
    {
        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        [Indexed]
        public int? ClientId { get; set; }
        public string ContainerWsId { get; set; }
        public string ContainerTypeWsId { get; set; }
        public string ContainerTypeText { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string CustomerWsId { get; set; }
        public string CustomerNo { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }
        public int? OutQuantity { get; set; }
        public int? Quantity { get; set; }
        public string SerialNo { get; set; }
    }
}
