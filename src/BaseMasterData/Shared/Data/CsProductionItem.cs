/*
 * One line of a production. It holds product, variant and two serial numbers, length and weight,
 * open quantity and storage location, plus nullable FromProduction and ToProduction flags.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Data
{
    public class CsProductionItem : SDataClassItem
    {

        #region Properties

        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public string Comment { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }
        public bool? FromProduction { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }
        /// <summary>
        /// Not a SQLite column, so these container transfer items are not stored in this row and
        /// have to be loaded and saved on their own.
        /// </summary>
        [Ignore]
        public List<CsContainerTransferItem> Items { get; set; }
        public string IsCode { get; set; }
        public string ItemText { get; set; }
        public string ItemText2 { get; set; }
        /// <summary>
        /// Length, Weight and OpenQuantity are nullable doubles. Weight takes its unit from
        /// WeightUnit and OpenQuantity from OpenQuantityUnit.
        /// </summary>
        public double? Length { get; set; }
        public double? OpenQuantity { get; set; }
        public string OpenQuantityUnit { get; set; }
        public int? OrderPositionNo { get; set; }
        public string ProductWsId { get; set; }
        public string ProductionOrderItemId { get; set; }
        public string QuantityUnit { get; set; }
        public string SerialNo { get; set; }
        public string SerialNo2 { get; set; }
        public DateTime? SerialNo2Time { get; set; }
        public string StorageLocationWsId { get; set; }
        public string TargetCode { get; set; }
        public bool? ToProduction { get; set; }
        public string VariantNo { get; set; }
        public double? Weight { get; set; }
        public string WeightUnit { get; set; }

        #endregion Properties


        #region Constructor

        public CsProductionItem() : base()
        {

        }
        #endregion Constructor
    }
}
