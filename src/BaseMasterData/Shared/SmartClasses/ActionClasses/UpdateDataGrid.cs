/*
 * Rebuilds the form's data grid on the UI thread. The existing grid view is removed and dropped.
 * If the grid control is visible and not hiding, a new grid is created, filled and added back with
 * the previous selection restored. Otherwise the scroll view with id 3 is capped at the content
 * box height and laid out again.
 */
using System;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidCommon;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using Java.Util;
using Android.App;



namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class UpdateDataGrid : IBaseSAction
    {
        public override bool Perform()
        {
            SmartActivity activity = (SmartActivity)SmartUtil.CurrentSmartForm;
            activity.RunOnUiThread(() =>
            {
                // The selection is read before the grid is removed; it is null when no grid
                // existed, and then the new grid keeps its own default selection.
                int? selPos = activity.DataGrid?.ListAdapter.SelectedPosition;
                //DataGrid entfernen und neu einfügen
                activity.ContentBox.RemoveView(activity.DataGrid);
                activity.DataGrid = null;

                if (SmartUtil.CurrentScm.DataGridSControl.IsVisible && !SmartUtil.CurrentScm.DataGridSControl.IsHiding)
                {
                    activity.DataGrid = new SmartDataGridControl(activity, activity.Scm, activity.Scm.DataGridSControl,
                        true);
                    // Filling comes before the selection is restored and before the view is added,
                    // so the adapter already holds the new rows when the old index is set.
                    activity.FillData(new FillDataParams());
                    activity.DataGrid.ListAdapter.SelectedPosition = selPos ?? activity.DataGrid.ListAdapter.SelectedPosition; //Selektion wieder auf den aktuellen
                    activity.ContentBox.AddView(activity.DataGrid);
                }
                else
                {
                    // The type pattern also skips this step when view 3 is missing or is not a
                    // SmartScrollView.
                    if (activity.FindViewById(3) is SmartScrollView scrollView)
                    {
                        scrollView.MaxHeight = activity.ContentBox.Height;
                        scrollView.RequestLayout();
                    }
                }
            });
            return true;
        }
    }
}
