/*
 * Marks the current order as checked, both in the order table and in the on-screen list. It
 * refuses when the grid's checkable IsChecked column sets a cap on checked orders and that cap is
 * already reached.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetCurrentOrderChecked : IBaseSAction
    {
        public override bool Perform()
        {
            // The value is null when the grid or a matching column is missing. TryParse then
            // fails, and no cap applies.
            string maxAllowedCheckable = SmartUtil.CurrentSmartForm.Scm.DataGridSControl?.AdditionalDatagridColumns?.Find(x => x.ColumnName.ToLower() == "ischecked" && x.UpdateDatabaseIfCheckable)?.MaxItemsCheckable;

            int maxAllowedCheckableInt;
            // Example: with a cap of 3 and 3 rows already at IsChecked = 1, the check is refused
            // with a bad beep and a toast, and the method returns false.
            if (int.TryParse(SmartUtil.ReplacePlaceholdersWithValues(maxAllowedCheckable), out maxAllowedCheckableInt) &&
                DataAccess.Count(SmartUtil.CurrentPluginConfig.OrderTableType, "IsChecked = 1") >= maxAllowedCheckableInt)
            {
                SmartUtil.CurrentSmartForm.PlayBeep(BaseMasterData.Shared.Enums.EBeep.BadBeep);
                new ShowToast() { ToastText = "Maximale Auswahl erreicht!" }.Perform();

                return false;
            }

            // The database is updated first, then the list item and the adapter are refreshed to
            // show the new state.
            DataAccess.SendSqlWithoutResult(SmartUtil.CurrentPluginConfig.OrderTableType, $"UPDATE {SmartUtil.CurrentPluginConfig.OrderTable} SET IsChecked = 1 WHERE id = {SmartUtil.CurrentOrder.Id}");

            new ModifyListItemAttribute()
            {
                ItemId = SmartUtil.CurrentOrder.Id.ToString(),
                AttributeName = "IsChecked",
                NewAttributeValue = "True"
            }.Perform();

            new NotifyDataSetChanged().Perform();
            return true;
        }
    }
}
