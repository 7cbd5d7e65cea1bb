/*
 * Package type with a text, a quantity unit and a quantity multiplier. The Client object is not a
 * SQLite column.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;

namespace BaseMasterData.Shared.Data
{
    public class CsPackageType : SDataClass
    {
        [Ignore]
        public CsClient Client { get; set; }
        public double? QuantityMultiplier { get; set; }
        public string QuantityUnit { get; set; }
        public string Text { get; set; }
    }
}
