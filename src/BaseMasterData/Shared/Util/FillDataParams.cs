/*
 * Carries the options for a data grid fill: whether to reload everything, restore checked states,
 * select the first or the previous item, and scroll. The parameterless constructor keeps
 * ReloadAllData and RestoreIsCheckedStates true and leaves the other flags false.
 */
namespace BaseMasterData.Shared.Util
{
    public class FillDataParams
    {
        public bool ReloadAllData = true;
        public bool RestoreIsCheckedStates = true;
        public bool SelectFirstDataGridItem;
        public bool TryReselectLastSelectedDataGridItem;
        public bool ScrollToPosition;
        public bool ScrollToLeft;

        public FillDataParams() { }
        public FillDataParams(bool selectFirstDataGridItem, bool tryReselectLastSelectedDataGridItem, bool scrollToPosition, bool scrollToLeft, bool reloadAllData = true,
            bool restoreIsCheckedStates = true)
        {
            SelectFirstDataGridItem = selectFirstDataGridItem;
            TryReselectLastSelectedDataGridItem = tryReselectLastSelectedDataGridItem;
            ScrollToPosition = scrollToPosition;
            ScrollToLeft = scrollToLeft;
            ReloadAllData = reloadAllData;
            RestoreIsCheckedStates = restoreIsCheckedStates;
        }
    }
}
