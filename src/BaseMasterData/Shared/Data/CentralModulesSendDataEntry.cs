/*
 * Plain selection entry for a module with one check flag and a data count. ModuleId and
 * SendActionListId are nullable, so a missing id is null rather than zero.
 */
using BaseMasterData.Shared.Webservice.REST;
using BaseMasterData.Shared.SmartClasses;
using Newtonsoft.Json;
using SQLite;

namespace BaseMasterData.Shared.Data
{
    public class CentralModulesSendDataEntry
    {
        public int Id { get; set; }
        public bool IsChecked { get; set; }
        public int DataAmount { get; set; }
        public string ModuleName { get; set; }
        public int? ModuleId { get; set; }
        public SmartPluginConfig PluginConfig { get; set; }
        public int? SendActionListId { get; set; }
    }
}
