using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Free row for lists and histories that have no table of their own.
    /// </summary>
    public class CsCustomItem : SDataClass
    {
        public string CustomString1 { get; set; }
        public string CustomString2 { get; set; }
        public string CustomString3 { get; set; }
        public string CustomString4 { get; set; }
        public DateTime? CustomDateTime1 { get; set; }
        public string Ean { get; set; }
    }
}
