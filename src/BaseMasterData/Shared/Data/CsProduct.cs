/*
 * Models a product as an SQLite row and JSON object, extending BaseCsProduct with pricing, stock
 * level, vendor, dimension and classification data. Related objects such as BaseMeasurement,
 * ProductBrand, CustomerProducts and ProductVariants are not columns of this table and stay null
 * until callers attach them. Links to web service tables are held as string keys.
 * ProductGroupWsId, ProductTypeWsId and WorkActivityWsId are indexed and renamed for JSON.
 * BaseMeasurementWsId and ProductBrandWsId are excluded from JSON.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Data
{
    public class CsProduct : BaseCsProduct
    {
        public DateTime? AcquisitionTime { get; set; }

        public string AcquisitionUserId { get; set; }

        public string AcquisitionUserName { get; set; }

        public double? AdditionalCosts { get; set; }

        public string ArticleGroup { get; set; }

        /// <summary>
        /// Not stored; resolved through BaseMeasurementWsId and attached by the caller.
        /// </summary>
        [Ignore]
        public CsMeasurement BaseMeasurement { get; set; }

        /// <summary>
        /// measurementId from measurement table in WS-Database
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public string BaseMeasurementWsId { get; set; }

        public bool? BatchManagement { get; set; }

        public int? BestBeforeDays { get; set; }

        public bool? Blocked { get; set; }

        public string ColorGridId { get; set; }

        public string ColorNo { get; set; }

        /// <summary>
        /// JSON uses the all-lower-case key colortext for this value.
        /// </summary>
        [JsonProperty(PropertyName = "colortext")]
        public string ColorText { get; set; }

        public string Comment { get; set; }

        public string Comment2 { get; set; }

        /// <summary>
        /// sqlite-net indexes Client so that products can be filtered by client without a full
        /// table scan.
        /// </summary>
        [Indexed]
        public int? Client { get; set; }

        public string Custom2 { get; set; }

        public string CustomerArticleNo { get; set; }

        /// <summary>
        /// Ignore means these customer-specific entries are not saved with the product row; they
        /// must be loaded and saved on their own.
        /// </summary>
        [Ignore]
        public List<CsCustomerProduct> CustomerProducts { get; set; }

        public int? CustomInt { get; set; }

        public int? CustomInt2 { get; set; }

        public bool? Discountable { get; set; }

        public bool? Discountable2 { get; set; }

        public string EanTradingUnit { get; set; }

        public string EanTradingUnit2 { get; set; }

        public int? Expirationdays { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        public int? GenericArticle { get; set; }

        public double? Height { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        public bool? IsTrackable { get; set; }

        public bool? IsVirtual { get; set; }

        public double? Length { get; set; }

        public string Matchcode { get; set; }

        public string MerchandiseCategory { get; set; }

        public string MerchandiseCategoryId { get; set; }

        public double? Price2 { get; set; }

        /// <summary>
        /// A navigation object only; the stored link is ProductBrandWsId, which JSON does not
        /// carry.
        /// </summary>
        [Ignore]
        public CsProductBrand ProductBrand { get; set; }

        /// <summary>
        /// productBrandId from productBrand table in WS-Database
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public string ProductBrandWsId { get; set; }

        /// <summary>
        /// productGroupId from productGroup table in WS-Database
        /// </summary>
        [Indexed]
        [JsonProperty(PropertyName = "productGroupId")]
        public string ProductGroupWsId { get; set; }

        /// <summary>
        /// Plain text kept beside the indexed ProductTypeWsId key below; nothing in this class
        /// keeps the two in step.
        /// </summary>
        public string ProductType { get; set; }

        /// <summary>
        /// productTypeId from productType table in WS-Database
        /// </summary>
        [Indexed]
        [JsonProperty(PropertyName = "productTypeId")]
        public string ProductTypeWsId { get; set; }

        /// <summary>
        /// Not persisted with the product; variants are loaded separately and attached, otherwise
        /// null.
        /// </summary>
        [Ignore]
        public List<CsProductVariant> ProductVariants { get; set; }

        public double? PurchasePrice { get; set; }

        public string QuantityUnit { get; set; }

        public string RelatedProductId { get; set; }

        public double? ReleaseQuantity { get; set; }

        public double? ReleaseQuantity2 { get; set; }

        public double? ReleaseQuantityMin { get; set; }

        public double? ReleaseQuantityMax { get; set; }

        public int? ReleaseQuantityType { get; set; }

        public double? ReorderLevel { get; set; }

        public double? ReorderQuantity { get; set; }

        public double? SafetyStock { get; set; }

        /// <summary>
        /// Despite the name, this is a nullable bool flag, not a serial number value, unlike the
        /// string SerialNumber in CsPicklistItem.
        /// </summary>
        public bool? SerialNumber { get; set; }

        public string Size { get; set; }

        public string SizeGridId { get; set; }

        public string Storage { get; set; }

        public string StorageBin { get; set; }

        /// <summary>
        /// An integer here, whereas CsPicklistItem.StorageId is a string, so values cannot be
        /// copied between them without conversion.
        /// </summary>
        public int? StorageId { get; set; }

        public string StorageSection { get; set; }

        public int? TaxRate { get; set; }

        public string Text2 { get; set; }

        /// <summary>
        /// An integer here, while CsPicklistOrderItem.TradingUnitQuantity is a string, so copying
        /// between them needs conversion.
        /// </summary>
        public int? TradingUnitQuantity { get; set; }

        public int? TradingUnitQuantity2 { get; set; }

        public string Userdefined1 { get; set; }

        public string Userdefined2 { get; set; }

        public string VendorArticleno { get; set; }

        public string VendorEmail { get; set; }

        public string VendorNo { get; set; }

        public double? VendorProductPrice { get; set; }

        public string VendorText { get; set; }

        public double? Weight { get; set; }

        public string WeightUnit { get; set; }

        public double? Width { get; set; }

        /// <summary>
        /// workActivityId from workActivity table in WS-Database
        /// </summary>
        [Indexed]
        [JsonProperty(PropertyName = "workActivityId")]
        public string WorkActivityWsId { get; set; }
    }
}
