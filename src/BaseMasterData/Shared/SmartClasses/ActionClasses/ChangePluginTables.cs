/*
 * Points the current plugin configuration at a new set of five data tables and clears every
 * current record selection that came from the previous tables.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.Util;

    [Serializable]
    public class ChangePluginTables : IBaseSAction
    {
        public EDataTable OrderTable;
        public EDataTable OrderItemTable;
        public EDataTable CaptureTable;
        public EDataTable ItemTable;
        public EDataTable ItemImageTable;

        public override bool Perform()
        {
            SmartUtil.CurrentPluginConfig.OrderTable = this.OrderTable;
            SmartUtil.CurrentPluginConfig.OrderItemTable = this.OrderItemTable;
            SmartUtil.CurrentPluginConfig.CaptureTable = this.CaptureTable;
            SmartUtil.CurrentPluginConfig.ItemTable = this.ItemTable;
            SmartUtil.CurrentPluginConfig.ItemImageTable = this.ItemImageTable;

            // This runs only after all five tables are assigned, so the reset works from the
            // complete new set.
            SmartUtil.CurrentPluginConfig.ResetTableTypes();

            // Records picked from the old tables don't belong to the new ones. Actions that run
            // later see null here until something selects a record again.
            SmartUtil.CurrentOrder = null;
            SmartUtil.CurrentOrderItem = null;
            SmartUtil.CurrentCapture = null;
            SmartUtil.CurrentItem = null;
            SmartUtil.CurrentItemImage = null;

            return true;
        }
    }
}
