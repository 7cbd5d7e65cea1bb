/*
 * Sales orders and their line items, as data classes that sqlite-net maps to local tables and
 * Newtonsoft.Json serializes for the REST layer. The SQLite Ignore attribute keeps the Items list
 * and each item's Product object out of the table columns, so they must be loaded and saved apart
 * from the row itself. JsonIgnore keeps device-side fields such as Deleted and the product keys
 * out of the JSON. GetItems and SetItems convert between the typed item list and the base-class
 * list, so generic code written against SDataClassOrder can read or replace the items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;

namespace BaseMasterData.Shared.Data
{
    public class CsSalesOrder : SDataClassOrder
    {
        public bool? Acknowledgements { get; set; }
        
        public DateTime? AcquisitionTime { get; set; }
        
        public string AcquisitionUserId { get; set; }
        
        public string AcquisitionUserName { get; set; }
        
        public string AccountNo { get; set; }

        public string BankCode { get; set; }

        public string CashNo { get; set; }
        
        /// <summary>
        /// Indexed makes sqlite-net create an index on this column, which speeds up queries that
        /// filter orders by client.
        /// </summary>
        [Indexed]
        public int? ClientId { get; set; }
        
        public string CostCenter { get; set; }
        
        public DateTime? CreationDate { get; set; }
        
        public string Custom1 { get; set; }
        
        public string Custom2 { get; set; }
        
        public string CustomerCity { get; set; }
                
        public string CustomerComment { get; set; }

        public string CustomerContact { get; set; }
        
        public string CustomerContactFax { get; set; }
        
        public string CustomerContactPhone { get; set; }
        
        public string CustomerCountry { get; set; }
        
        public string CustomerGroup { get; set; }
        
        public string CustomerName { get; set; }
        
        public string CustomerName2 { get; set; }
        
        public string CustomerNo { get; set; }
        
        public string CustomerPostcode { get; set; }
        
        public string CustomerPurchaseOrder { get; set; }

        public byte[] CustomerSign { get; set; }
        
        public string CustomerSignName { get; set; }
        
        public string CustomerStreet { get; set; }
        
        public int? CustomInt1 { get; set; }
        
        public int? CustomInt2 { get; set; }
        
        /// <summary>
        /// Nullable here, so a row can hold null as well as true or false. JsonIgnore keeps it out
        /// of serialized orders.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public bool? Deleted { get; set; }

        public DateTime? DeliveryDate { get; set; }

        public string DeliveryType { get; set; }
        
        public string DeviceSerial { get; set; }
        
        public double? DiscountPercentage { get; set; }
        
        public DateTime? InvoiceDate { get; set; }
        
        public string InvoiceNo { get; set; }
        
        /// <summary>
        /// SQLite Ignore means no column is made for this list. It has no JsonIgnore, so a
        /// serialized order carries its items nested inside it.
        /// </summary>
        [Ignore]
        public List<CsSalesOrderItem> Items { get; set; }
                
        public string OrderNo { get; set; }
        
        public string OrderText1 { get; set; }
        
        public string OrderText2 { get; set; }
        
        public string OrderText3 { get; set; }
        
        public int? OrderType { get; set; }
        
        public int? PrintType { get; set; }
        
        public int? Priority { get; set; }
        
        public DateTime? RequestedDeliveryDate { get; set; }

        public string RequestedOrderUserId { get; set; }
        
        public string SalesOrderType { get; set; }
        
        public double? ShippingCosts { get; set; }
        
        public string Storage { get; set; }
        
        public string StoreNo { get; set; }

        public bool? Temporary { get; set; }

        public string TermsOfPayment { get; set; }

        public int? TermsOfPaymentId { get; set; }
        
        public string TourNo { get; set; }
        
        public string TourText { get; set; }
        
        public byte[] UserSign { get; set; }
        
        public string UserSignName { get; set; }
        
        /// <summary>
        /// Returns null, not an empty list, when Items is unset. Otherwise it builds a new list
        /// holding the same item objects, so adding or removing entries in the result leaves Items
        /// unchanged.
        /// </summary>
        public override List<SDataClassOrderItem> GetItems()
        {
            if (this.Items == null) return null;
            return this.Items.Cast<SDataClassOrderItem>().ToList();
        }

        /// <summary>
        /// Each element must really be a CsSalesOrderItem. If a list holds one CsSalesOrderItem and
        /// one other SDataClassOrderItem subtype, ToList throws InvalidCastException before the
        /// assignment, and Items keeps its old value.
        /// </summary>
        public override void SetItems(List<SDataClassOrderItem> items)
        {
            this.Items = items == null ? null : items.Cast<CsSalesOrderItem>().ToList(); 
        }
    }
    
    /// <summary>
    /// One line of a sales order. Article, EAN and local product keys tie it to a product.
    /// </summary>
    public class CsSalesOrderItem : SDataClassOrderItem 
    {
        public DateTime? AcquisitionTime { get; set; }
        
        public double? AdditionalCosts { get; set; }
        
        /// <summary>
        /// Indexed for lookups by article number. Ean below is indexed for the same reason.
        /// </summary>
        [Indexed]
        public string ArticleNo { get; set; }
        
        public string ArticleText { get; set; }
        
        public string ArticleText2 { get; set; }
        
        public string Batch { get; set; }
        
        public DateTime? BestBeforeDate { get; set; }
        
        public string ColorNo { get; set; }
        
        public string ColorText { get; set; }
        
        public string Custom1 { get; set; }
        
        public string Custom2 { get; set; }
        
        public string CustomerArticleNo { get; set; }
        
        public int? CustomInt1 { get; set; }
        
        public int? CustomInt2 { get; set; }
        
        [LocalOnly]
        [JsonIgnore]
        public bool? Deleted { get; set; }

        public double? DiscountPercentage { get; set; }
        
        [Indexed]
        public string Ean { get; set; }

        /// <summary>
        /// This is the one non-nullable number on the item, so it reads 0 when no quantity is set,
        /// not null.
        /// </summary>
        public double OrderQuantity { get; set; }

        public string OrderQuantityUnit { get; set; }
        
        public string PosComment { get; set; }

        public double? Price { get; set; }

        /// <summary>
        /// The product object is not stored in the item's row. ProductId and ProductWsId below hold
        /// its keys on the device only, since JsonIgnore drops them from the JSON.
        /// </summary>
        [Ignore]
        public CsProduct Product { get; set; }
        
        [LocalOnly]
        [JsonIgnore]
        public int? ProductId { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string ProductWsId { get; set; }
        
        public string SalesOrderId { get; set; }
        
        public int? SalesOrderPositionNo { get; set; }
        
        public string SerialNo { get; set; }
        
        public string SizeNo { get; set; }
        
        public string SizeText { get; set; }
        
        public string TrackingNo { get; set; }
    }
}
