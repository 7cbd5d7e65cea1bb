/*
 * Plain selection entry for a module with two independent check flags, a data count, the module's
 * name and optional id, and its plugin configuration.
 */
using BaseMasterData.Shared.Webservice.REST;
using BaseMasterData.Shared.SmartClasses;
using Newtonsoft.Json;
using SQLite;

namespace BaseMasterData.Shared.Data
{
    public class CentralModulesDeleteDataEntry
    {
        public int Id { get; set; }
        public bool IsChecked { get; set; }
        public bool IsOrderItemsChecked { get; set; }
        public int DataAmount { get; set; }
        public string ModuleName { get; set; }
        public int? ModuleId { get; set; }
        public SmartPluginConfig PluginConfig { get; set; }
    }
}
