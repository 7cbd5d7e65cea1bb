/*
 * Action that finds a row in the current page's list, selects it in the data grid and refreshes
 * the button images. It matches on ItemId when that is set, otherwise on the GTIN mapping compared
 * with Ean; both values have placeholders resolved first.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using System.Linq;

    using AndroidCommon;

    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.Util;

    [Serializable]
    public class SelectItemInDataGrid : IBaseSAction
    {
        public string ItemId;

        public string Ean;

        public override bool Perform()
        {
            var position = -1;

            if (!string.IsNullOrEmpty(this.ItemId))
            {
                // int.Parse throws when the resolved ItemId is not an integer.
                var replacedItemId = int.Parse(SmartUtil.ReplacePlaceholdersWithValues(this.ItemId));

                position = SmartUtil.CurrentScm.ListItems.ToList().FindIndex(x => x.Id == replacedItemId);
            }
            else if (!string.IsNullOrEmpty(this.Ean))
            {
                var replacedEan = SmartUtil.ReplacePlaceholdersWithValues(this.Ean);

                position = SmartUtil.CurrentScm.ListItems.ToList().FindIndex(x => (string)x.GetMapped(EMappingColumns.Gtin) == replacedEan);
            }

            // No match, or neither ItemId nor Ean set, selects the first row (position 0).
            if (position == -1)
            {
                position = 0;
            }

            var activity = (SmartActivity)SmartUtil.CurrentSmartForm;
            // The position is set on the calling thread; the UI-thread callback reads it back to
            // scroll the list view.
            activity.DataGrid.ListAdapter.SelectedPosition = position;
            activity.RunOnUiThread(() =>
            {
                activity.DataGrid.ListView.SetSelection(activity.DataGrid.ListAdapter.SelectedPosition);
            });

            SmartUtil.CurrentSmartForm.ToggleButtonImages();

            return true;
        }
    }
}
