/*
 * Base for order records that carry export and import timestamps. Subclasses expose their order
 * items through GetItems and SetItems.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Data
{
    public abstract class SDataClassOrder : SDataClass
    {
        #region EXPORTE / IMPORTE

        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }

        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }

        #endregion

        public abstract List<SDataClassOrderItem> GetItems();
        public abstract void SetItems(List<SDataClassOrderItem> items);
    }
}
