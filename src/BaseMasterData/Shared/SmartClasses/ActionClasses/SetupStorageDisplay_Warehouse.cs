/*
 * Shows or hides the storage grid and its button on the current page, using per-page prefs keyed
 * by the current product management. With storageDisplayMode "*" both are shown. Otherwise the
 * grid shows when the mode contains "capturePage" and the button shows when it contains
 * "extraPage".
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [Description("Nutzt so einige Preferences (TODO)")]
    public class SetupStorageDisplay_Warehouse : IBaseSAction
    {
        public int UpdateStoragesForCurrentProductActionListId;

        public override bool Perform()
        {
            var enabled = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage($"storageDisplayEnabled_{WarehouseUtil.GetCurrentProductManagement()}", false);
            var displayMode = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<string>($"storageDisplayMode_{WarehouseUtil.GetCurrentProductManagement()}", "");

            var grid = SmartUtil.CurrentScm.SControls.OfType<SDataGrid>().First();
            // The button is the first one whose name starts with lang:buttonStorageDisplay.
            var button = SmartUtil.CurrentScm.SControls.OfType<SButton>().First(x => x.Name.StartsWith("lang:buttonStorageDisplay"));

            // Example: the mode "capturePage,extraPage" contains both words, so both the grid and
            // the button are shown.
            var render = enabled && (displayMode == "*" || displayMode.Contains("capturePage"));
            var renderButton = enabled && (displayMode == "*" || displayMode.Contains("extraPage"));

            button.IsVisible = renderButton;

            // UpdateDataGrid runs only when the grid's visibility actually changes, so repeated
            // calls with the same setting do not reload it.
            if (render != grid.IsVisible)
            {
                grid.IsVisible = render;
                new UpdateDataGrid { ActionList = ActionList }.Perform();
            }

            // With the display enabled, the storage update action list runs last and its result
            // becomes this action's result. Example: the mode "extraPage" hides the grid but still
            // runs the list.
            if (enabled && UpdateStoragesForCurrentProductActionListId > 0)
                return new ExecuteActionList { ActionList = ActionList, ActionListId = UpdateStoragesForCurrentProductActionListId }.Perform();

            return true;
        }
    }
}
