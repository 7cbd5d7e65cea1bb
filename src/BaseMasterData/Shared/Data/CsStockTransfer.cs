/*
 * Stock transfers and their item list, mapped to SQLite and JSON like the other capture classes.
 * It offers many custom slots of each type (string, date, double, int). ExportTime, ImportTime and
 * IsDeleted carry JsonIgnoreSerialize. TargetStorage and TargetStorageBin are kept only on the
 * device. The item list is not a column. GetItems and SetItems convert it to and from the
 * base-class list that SDataClassCapture works with.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    public class CsStockTransfer: SDataClassCapture
    {
        public DateTime? AcquisitionTime { get; set; }

        public string AcquisitionUserId { get; set; }

        public string AcquisitionUserName { get; set; }

        [Indexed]
        public int? ClientId { get; set; }

        public string Comment1 { get; set; }

        public string Comment2 { get; set; }

        public bool? ConcurrentFinished { get; set; }

        public string Custom1 { get; set; }

        public string Custom2 { get; set; }

        public string Custom3 { get; set; }

        public string Custom4 { get; set; }

        public DateTime? CustomDate1 { get; set; }

        public DateTime? CustomDate2 { get; set; }

        public DateTime? CustomDate3 { get; set; }

        public DateTime? CustomDate4 { get; set; }

        public double? CustomDouble1 { get; set; }

        public double? CustomDouble2 { get; set; }

        public double? CustomDouble3 { get; set; }

        public double? CustomDouble4 { get; set; }

        public int? CustomInt1 { get; set; }

        public int? CustomInt2 { get; set; }

        public int? CustomInt3 { get; set; }

        public int? CustomInt4 { get; set; }

        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        /// <summary>
        /// This deletion flag is not local-only and not JsonIgnore, unlike the Deleted fields in
        /// other classes. It carries JsonIgnoreSerialize instead.
        /// </summary>
        [Webservice.REST.JsonIgnoreSerialize]
        public bool IsDeleted { get; set; }

        /// <summary>
        /// CsStockTransferItem rows are not stored in the transfer row, so they must be saved apart
        /// from it.
        /// </summary>
        [Ignore]
        public List<CsStockTransferItem> Items { get; set; }
        
        public string DeviceId { get; set; }
        
        public string DeviceNo { get; set; }
        
        public string DocumentNo { get; set; }
        
        public string Poscomment { get; set; }
        
        public int? PrintType { get; set; }
        
        public string Status { get; set; }
        
        public string StocktransferOrderId { get; set; }
        
        public int? StockTransferType { get; set; }
        
        public string Storage { get; set; }

        public string UserName { get; set; }
        
        public byte[] UserSign { get; set; }
        
        public string UserSignName { get; set; }

        public bool? Temporary { get; set; }

        // added for native csharp sqlite
        [LocalOnly]
        [JsonIgnore]
        public string TargetStorage { get; set; }

        // added for native csharp sqlite
        [LocalOnly]
        [JsonIgnore]
        public string TargetStorageBin { get; set; }
        
        /// <summary>
        /// Returns null for a null list, otherwise a new list with the same item objects upcast.
        /// </summary>
        public override List<SDataClassItem> GetItems()
        {
            if (this.Items == null) return null;
            return this.Items.Cast<SDataClassItem>().ToList();
        }

        /// <summary>
        /// Every element must be a CsStockTransferItem, or ToList throws InvalidCastException and
        /// Items is left unchanged.
        /// </summary>
        public override void SetItems(List<SDataClassItem> items)
        {
            this.Items = items == null ? null : items.Cast<CsStockTransferItem>().ToList();
        }

    }

}
