/*
 * Models one line of a picklist order, stored in SQLite and exchanged as JSON. Each line carries
 * article, batch, quantity, storage bin, vendor and dimension data. Besides its order-item base
 * class, it implements IArchiveable. Each of its four archiving methods passes this instance to
 * the matching generic ArchivedHelper method, with ArchivedCsPicklistOrderItem as the archive
 * type, so the archiving work itself happens in ArchivedHelper.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    public class CsPicklistOrderItem : SDataClassOrderItem, IArchiveable
    {
        /* ORDER SPEC */

        [Indexed]
        public string ArticleNumber { get; set; }
        public string Articletext { get; set; }
        public string Articletext2 { get; set; }
        public string Batch { get; set; }
        /// <summary>
        /// Client is indexed together with ArticleNumber and Ean, the three columns of this class
        /// that get an sqlite-net index, so lookups by client, article number or barcode avoid full
        /// scans.
        /// </summary>
        [Indexed]
        public int? Client { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }

        /// <summary>
        /// A non-nullable double excluded from JSON, so it starts at 0 on a new or deserialized
        /// line and is set only by code on the device; TargetQuantity below is what the JSON
        /// carries.
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public double Quantity { get; set; }

        public DateTime? DeliveryDate { get; set; }
        public string DeviceId { get; set; }
        [Indexed]
        public string Ean { get; set; }
        public string EanTradingUnit { get; set; }
        public bool? IsDeleted { get; set; }
        public double? Length { get; set; }
        public bool? MeasureWeight { get; set; }
        public string MerchandiseCategory { get; set; }
        public string PackageTypeId { get; set; }
        public bool? PickBatch { get; set; }
        public bool? PickSerialnumber { get; set; }
        public string PicklistOrderId { get; set; }
        public string PicklistOrderNo { get; set; }
        public int? PicklistOrderPosition { get; set; }
        public string Poscomment { get; set; }

        /// <summary>
        /// Not a column; the product is resolved separately, using ProductId or ProductWsId, and
        /// attached by the caller.
        /// </summary>
        [Ignore]
        public CsProduct Product { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public int? ProductId { get; set; }

        /// <summary>
        /// ProductId from product table in WS-Database
        /// </summary>
        [LocalOnly]
        [JsonIgnore]
        public string ProductWsId { get; set; }
        public string ProductVariantId { get; set; }
        public string ProductVariantNo { get; set; }
        public double? SalesPrice { get; set; }
        public string Serialnumber { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// Not stored; the stored link is StorageLocationWsId, which is also kept out of JSON.
        /// </summary>
        [Ignore]
        public CsStorageLocation StorageLocation { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string StorageLocationWsId { get; set; }
        public string Storage { get; set; }
        public string StorageBin { get; set; }
        public string StorageBinCode { get; set; }
        public string StorageSection { get; set; }
        public double? StorageBinQuantity { get; set; }
        public double? TargetQuantity { get; set; }
        public string TargetQuantityUnit { get; set; }
        public string TrackingNo { get; set; }
        public bool? TradingUnitPartial { get; set; }
        public string TradingUnitQuantity { get; set; }
        public string VendorName { get; set; }
        public string VendorNumber { get; set; }
        public double? Weight { get; set; }
        public string StorageBinQuantityUnit { get; set; }
        public string WeightUnit { get; set; }
        public double? Width { get; set; }

        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }

        // ARCHIVING
        public bool ArchivedObjectExists()
        {
            // The answer comes entirely from ArchivedHelper; this class adds no check of its own.
            return ArchivedHelper.ArchivedObjectExists<ArchivedCsPicklistOrderItem>(this);
        }

        public void CreateAndInsertArchivedObject()
        {
            // Passes this line to ArchivedHelper, typed as ArchivedCsPicklistOrderItem, to build
            // and insert the archived record.
            ArchivedHelper.CreateAndInsertArchivedObject<ArchivedCsPicklistOrderItem>(this);
        }

        public void DeleteArchivedObjects()
        {
            // Deletion of the archived records linked to this line is done by ArchivedHelper for
            // the ArchivedCsPicklistOrderItem type.
            ArchivedHelper.DeleteArchivedObjects<ArchivedCsPicklistOrderItem>(this);
        }

        public void Restore()
        {
            // Restoring from the archive is handed to ArchivedHelper with the same archive type as
            // the other three methods.
            ArchivedHelper.Restore<ArchivedCsPicklistOrderItem>(this);
        }
    }
}
