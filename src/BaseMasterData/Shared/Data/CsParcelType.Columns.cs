/*
 * Holds one parcel type: a name with a second name, dimensions and weight as nullable doubles,
 * free custom fields, a client number and a soft-delete flag that stays on the device.
 */
namespace BaseMasterData.Shared.Data
{
    public partial class CsParcelType : SDataClass
    {
        /// <summary>
        /// SQLite builds an index on Client.
        /// </summary>
        [SQLite.Indexed]
        public int? Client { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }

        public int? CustomInt1 { get; set; }

        public int? CustomInt2 { get; set; }

        /// <summary>
        /// Device-only soft-delete flag; a missing value reads as false.
        /// </summary>
        [LocalOnly]
        [Newtonsoft.Json.JsonIgnore]
        public bool Deleted { get; set; }

        public double? Height { get; set; }
        public double? Length { get; set; }
        public string Name { get; set; }
        public string Name2 { get; set; }
        public double? Weight { get; set; }
        public double? Width { get; set; }

        public CsParcelType()
        { }

        /// <summary>
        /// Sets only WsId and Name; the dimensions, weight, client and custom fields stay null, and
        /// Deleted stays false.
        /// </summary>
        public CsParcelType(string wsId, string name)
        {
            WsId = wsId;
            Name = name;
        }
    }
}
