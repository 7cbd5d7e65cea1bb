/*
 * One line of a payment: an article with its texts, batch, serial and tracking codes, order
 * quantity and unit, and price. The Product object is not a SQLite column and ProductWsId is kept
 * out of JSON, so the local row and the server payload carry the product in different ways.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    public class CsPaymentItem : SDataClassItem
    {

        #region Properties

        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public string ArticleNo { get; set; }
        public string ArticleText { get; set; }
        public string ArticleText2 { get; set; }
        public string BatchNo { get; set; }
        [Indexed]
        public int? ClientId { get; set; }
        public string Comment { get; set; }
        public string Comment2 { get; set; }
        public string ContainerType { get; set; }
        public string ContainerTypeText { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string CustomerArticleNo { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }
        public string InvoiceItemId { get; set; }
        /// <summary>
        /// Not nullable, so new items default to false, whereas quantity and price stay null until
        /// set.
        /// </summary>
        public bool IsDeleted { get; set; }
        public double? OrderQuantity { get; set; }
        public string OrderQuantityUnit { get; set; }
        public string PositionNo { get; set; }
        public double? Price { get; set; }
        /// <summary>
        /// Has no JsonIgnore, so it can be serialized with the item even though it is never stored
        /// in this row.
        /// </summary>
        [Ignore]
        public CsProduct Product { get; set; }
        [LocalOnly]
        [JsonIgnore]
        public string ProductWsId { get; set; }
        public string SerialNo { get; set; }

        public string TrackingNo { get; set; }

        public string TrackingCode2 { get; set; }

        public string TrackingCodeRaw { get; set; }


        #endregion Properties


        #region Constructor

        public CsPaymentItem() : base()
        {

        }
        #endregion Constructor
    }
}
