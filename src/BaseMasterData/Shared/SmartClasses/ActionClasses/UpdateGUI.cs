using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Aktualisiert die Oberfläche der aktuellen Seite (Sichtbarkeiten und Datagrid)
    /// </summary>
    [Serializable]
    public class UpdateGUI : IBaseSAction
    {
        /// <summary>
        /// Reloads the grid with its filters and selects the first row; otherwise the last
        /// selected row is selected again.
        /// </summary>
        public bool FilterDataGrid;
        public bool LoadDataSources;

        /// <summary>
        /// Set while an update runs, so leaving the page can wait for it.
        /// </summary>
        public static bool UpdateGuiInProgress;

        public override bool Perform()
        {
            UpdateGuiInProgress = true;
            try
            {
                if (LoadDataSources)
                {
                    SmartUtil.CurrentSmartForm.LoadDataSources(SmartUtil.CurrentScm, true);
                }

                SmartUtil.CurrentSmartForm.UpdateSControlVisibility(SmartUtil.CurrentScm.SControls);
                SmartUtil.CurrentSmartForm.FillData(FilterDataGrid ? new FillDataParams(true, false, true, true) : new FillDataParams(false, true, true, false));
            }
            finally
            {
                UpdateGuiInProgress = false;
            }
            return true;
        }
    }
}
