/*
 * Printer record holding only an Address string in addition to the base members.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;

namespace BaseMasterData.Shared.Data
{
    public class ZebraPrinterEntry : SDataClass
    {
        public string Address { get; set; }
    }
}
