using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Capture, item and item image table of a plugin, set one by one or taken from a template.
    /// A table the template does not have stays None, and its type is then null.
    /// </summary>
    public class SPluginTables
    {
        public EDataTable CaptureTable { get; set; }
        public EDataTable ItemTable { get; set; }
        public EDataTable ItemImageTable { get; set; }

        public Type CaptureTableType => SmartUtil.GetTableTypeByEnum(CaptureTable);
        public Type ItemTableType => SmartUtil.GetTableTypeByEnum(ItemTable);
        public Type ItemImageTableType => SmartUtil.GetTableTypeByEnum(ItemImageTable);

        public SPluginTables()
        { }

        /// <summary>
        /// Takes the tables Cs[Name], Cs[Name]Item and Cs[Name]ItemImage of the template's name
        /// (Picking uses the picklist tables, Sales and Shipment their own image table).
        /// </summary>
        public SPluginTables(EPluginTablesTemplate template)
        {
            string name;
            switch (template)
            {
                case EPluginTablesTemplate.Picking:
                    name = "Picklist";
                    break;
                case EPluginTablesTemplate.InventoryRecounts:
                    name = "InventoryRecount";
                    break;
                default:
                    name = template.ToString();
                    break;
            }

            if (template == EPluginTablesTemplate.Shipment)
            {
                ItemTable = EDataTable.CsShipment;
                ItemImageTable = EDataTable.CsShipmentImage;
                return;
            }

            CaptureTable = ParseTable("Cs" + name);
            ItemTable = ParseTable("Cs" + name + "Item");
            ItemImageTable = ParseTable(template == EPluginTablesTemplate.Sales ? "CsSalesImage" : "Cs" + name + "ItemImage");
        }

        private static EDataTable ParseTable(string name)
        {
            return Enum.TryParse(name, out EDataTable table) ? table : EDataTable.None;
        }
    }
}
