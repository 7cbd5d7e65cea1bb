/*
 * Snapshot of one device's state: battery, RAM and flash usage, firmware and OS details, IP
 * address, running processes and the current form. Device and user are tied to it only by id
 * strings. None of its scalar fields are indexed or renamed in JSON.
 */
using BaseMasterData.Shared;
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    public class CsDeviceSystemInfo : SDataClass
    {

        public DateTime? AcquisitionTime { get; set; }
        public string BatteryInfo { get; set; }
        public string Comment1 { get; set; }
        public string Comment2 { get; set; }
        public string CsDeviceId { get; set; }
        public string CurrentForm { get; set; }
        public string CurrentProcessNames { get; set; }
        public string CustomDeviceSerial { get; set; }
        public string DeviceId { get; set; }
        public string DeviceNo { get; set; }
        public string DeviceSerial { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? Exporttime { get; set; }
        public string FirmwareVersion { get; set; }
        public double? FlashUsage { get; set; }
        public int? GcobjectsCount { get; set; }

        /// <summary>
        /// Not a SQLite column, so location data is not kept in this row. Because it has no
        /// JsonIgnore, it can still be part of the JSON.
        /// </summary>
        [Ignore]
        public CsGpsData GpsData { get; set; }


        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }
        public string IpAddress { get; set; }
        public int? ManufacturerCode { get; set; }
        public string ManufacturerName { get; set; }
        public string Model { get; set; }
        public string OsName { get; set; }
        public string OsVersion { get; set; }
        public string ProjectName { get; set; }
        public double? RamUsage { get; set; }
        public string Userid { get; set; }
        public string Version { get; set; }

    }
}
