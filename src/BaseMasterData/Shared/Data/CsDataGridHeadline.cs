/*
 * Record holding a single Headline string in addition to the base members.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;

namespace BaseMasterData.Shared.Data
{
    public class CsDataGridHeadline : SDataClass
    {
        public string Headline { get; set; }
    }
}
