/*
 * Captured production record holding order number, texts and date, product and construction types,
 * quantities with units, payload, priority, worker and requesting user. It also holds production
 * items exchanged with generic capture code through GetItems and SetItems. Items are kept out of
 * the SQLite row and must be saved and loaded separately. The client number sits in an indexed
 * property named Client, not ClientId, so queries written for ClientId do not match this table.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    public class CsProduction : SDataClassCapture
    {

        #region Properties

        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        [Indexed]
        public int? Client { get; set; }
        public string Comment { get; set; }
        public string ConstructionType { get; set; }
        public string ConstructionType2 { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string CustomerWsId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerName2 { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }
        [Ignore]
        public List<CsProductionItem> Items { get; set; }
        /// <summary>
        /// Nullable, so null is a third state besides true and false, as it is for Temporary.
        /// </summary>
        public bool? IsFinished { get; set; }
        /// <summary>
        /// OpenQuantity is paired with OpenQuantityUnit and Quantity with QuantityUnit, and nothing
        /// here converts between the two units.
        /// </summary>
        public double? OpenQuantity { get; set; }
        public string OpenQuantityUnit { get; set; }
        public DateTime? OrderDate { get; set; }
        public string OrderNo { get; set; }
        public string OrderText { get; set; }
        public string OrderText2 { get; set; }
        public double? Payload { get; set; }
        public string PayloadUnit { get; set; }
        public string Printid { get; set; }
        public int? Priority { get; set; }
        public string ProductWsId { get; set; }
        public string ProductCondition { get; set; }
        public string ProductionLevel { get; set; }
        public string ProductionOrderWsId { get; set; }
        public string ProductionWorkerUserId { get; set; }
        public string ProductionWorkerUserName { get; set; }
        public string ProductType { get; set; }
        public double? Quantity { get; set; }
        public string QuantityUnit { get; set; }
        public string RequestUserId { get; set; }
        public string SerialNo { get; set; }
        public bool? Temporary { get; set; }

        #endregion Properties


        #region Functions

        /// <summary>
        /// Null in, null out. Otherwise this returns a new list of the same item objects, so adding
        /// to it leaves Items unchanged.
        /// </summary>
        public override List<SDataClassItem> GetItems()
        {
            if (Items == null)
                return null;
            return Items.Cast<SDataClassItem>().ToList();
        }

        /// <summary>
        /// Throws InvalidCastException if an element is not a CsProductionItem. A null argument
        /// clears Items.
        /// </summary>
        public override void SetItems(List<SDataClassItem> items)
        {
            Items = items != null ? items.Cast<CsProductionItem>().ToList() : null;
        }

        #endregion Functions


        #region Constructor

        public CsProduction() : base()
        {

        }
        #endregion Constructor
    }
}
