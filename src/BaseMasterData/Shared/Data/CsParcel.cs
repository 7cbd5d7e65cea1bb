/*
 * Holds one parcel: its size and weight, storage location, type and shipment, and who picked it up
 * and when, as a SQLite row and a JSON record. Only Newtonsoft.Json is imported, so the SQLite
 * attributes are written fully qualified. ParcelType lives only in memory. Its id and name, like
 * the local ShipmentId, are kept out of JSON, and ShipmentWsId is the shipment reference that
 * travels.
 */
using Newtonsoft.Json;
using System;

namespace BaseMasterData.Shared.Data
{
    public class CsParcel : SDataClass
    {
        public DateTime? AcquisitionTime { get; set; }

        [SQLite.Indexed]
        public int? Client { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }
        public bool Deleted { get; set; }

        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        public double? Height { get; set; }

        [Webservice.REST.JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        public double? Length { get; set; }
        public int? LocationId { get; set; }
        public string LocationName { get; set; }
        public string ParcelComment { get; set; }
        public string ParcelId { get; set; }

        [SQLite.Ignore]
        public CsParcelType ParcelType { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string ParceltypeId { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public string ParcelTypeName { get; set; }

        public DateTime? PickupDate { get; set; }
        /// <summary>
        /// This is only a flag; the signature content, if any, goes in PickupPersonSignString.
        /// </summary>
        public bool? PickupPersonSign { get; set; }
        public string PickupPersonSignString { get; set; }
        public string Pickupperson_Email { get; set; }
        public string Pickupperson_Identitycard { get; set; }
        public string Pickupperson_Lastname { get; set; }
        public string Pickupperson_Name { get; set; }
        public DateTime? RemindDate { get; set; }
        public double? Weight { get; set; }
        public double? Width { get; set; }

        [LocalOnly]
        [JsonIgnore]
        public int? ShipmentId { get; set; }

        public string ShipmentWsId { get; set; }
    }
}
