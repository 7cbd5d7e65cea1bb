/*
 * Holds a sales document header as a SQLite row, with customer address and contact, delivery,
 * payment, totals and two captured signatures. Its CsSalesItem positions live in the Items list,
 * which SQLite ignores. GetItems and SetItems present those positions to the base class as
 * SDataClassItem lists by casting. JSON names are overridden for CustomerWsId and Orderno.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    [Table(nameof(CsSales))]
    public class CsSales : SDataClassCapture
    {
        public bool? Acknowledgements { get; set; }

        public DateTime? AcquisitionTime { get; set; }

        public string AcquisitionUserId { get; set; }

        public string AcquisitionUserName { get; set; }

        /// <summary>
        /// Client and ClientId are separate columns, and only ClientId has an index.
        /// </summary>
        public int? Client { get; set; }

        [Indexed]
        public int? ClientId { get; set; }

        public string CostCenter { get; set; }

        public DateTime? CreationDate { get; set; }

        public string Custom1 { get; set; }

        public string Custom2 { get; set; }

        public int? CustomInt1 { get; set; }

        public int? CustomInt2 { get; set; }

        public string CustomerCity { get; set; }

        public string CustomerComment { get; set; }

        public string CustomerContact {  get; set; }

        public string CustomerContactFax { get; set; }

        public string CustomerContactTelephone { get; set; }

        public string CustomerCountry { get; set; }

        public string CustomerGroup { get; set; }

        [JsonProperty("customerId")]
        public string CustomerWsId { get; set; }

        public string CustomerName { get; set; }

        public string CustomerName2 { get; set; }

        public string CustomerNo { get; set; }

        public string CustomerPostcode { get; set; }

        public string CustomerPurchaseOrder { get; set; }

        /// <summary>
        /// SQLite-net stores byte arrays as blobs, and Json.NET writes them as Base64 strings; the
        /// same holds for UserSign below.
        /// </summary>
        public byte[] CustomerSign { get; set; }

        public string CustomerSignName { get; set; }

        public string CustomerStreet { get; set; }

        public DateTime? DeliveryDate { get; set; }

        public string DeliveryType { get; set; }

        public string DeviceSerial { get; set; }

        public double? DiscountPercent { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        public string InvoiceNo { get; set; }

        /// <summary>
        /// This is a plain bool, so JSON that omits the field reads as false.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// This is not a SQLite column, so a row read from the table has null Items until SetItems
        /// is called.
        /// </summary>
        [Ignore]
        public List<CsSalesItem> Items { get; set; }

        /// <summary>
        /// Json.NET reads and writes this under orderNo, while the property name keeps its
        /// lowercase n.
        /// </summary>
        [JsonProperty("orderNo")]
        public string Orderno { get; set; }

        public string OrderText1 { get; set; }

        public string OrderText2 { get; set; }

        public string OrderText3 { get; set; }

        /// <summary>
        /// Auftragsart
        /// </summary>
        public int? OrderType { get; set; }

        public int? Printtype { get; set; }

        [DoNotWriteExport]
        public string SalesOrderId { get; set; }

        public bool? SalesPerformed { get; set; }

        public double? Shippingcosts { get; set; }

        public string Storage { get; set; }

        public string StoreNo { get; set; }

        public bool? Temporary { get; set; }

        public string TermsOfPayment { get; set; }

        public int? TermsOfPaymentId { get; set; }

        public double? TotalSum { get; set; }

        public byte[] UserSign {  get; set; }

        public string UserSignName {  get; set; }

        public override List<SDataClassItem> GetItems()
        {
            return this.Items?.Cast<SDataClassItem>().ToList();
        }

        /// <summary>
        /// Null clears Items. Any element that is not a CsSalesItem throws InvalidCastException
        /// before Items is replaced.
        /// </summary>
        public override void SetItems(List<SDataClassItem> items)
        {
            this.Items = items?.Cast<CsSalesItem>().ToList();
        }
    }
}
