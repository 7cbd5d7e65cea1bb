/*
 * Builds a central delete page that lists modules in a data grid and deletes captured data for
 * each checked row. OnCreate first cleans up empty captures and then generates the page with a
 * callback to DeleteDataForAllSelectedModules. That method wraps the worker
 * DeleteDataForAllSelectedModules2 in a waiting cursor and, on success, runs an action list that
 * refilters the grid and shows a toast. The worker stops early on an empty selection, a refused
 * authorization or a "No" answer. Otherwise it deletes module by module and shows the exception if
 * one occurs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using AndroidCommon.Adapters;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using DataAccess = BaseMasterData.Shared.Util.DataAccess;

namespace AndroidCommon.Activities
{
    [Activity(ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class CentralModulesDeleteData_Page1 : SmartActivity
    {
        /// <summary>
        /// Static, so the value is shared by every instance and is read for each module entry at
        /// the moment of deletion.
        /// </summary>
        public static bool DeleteAssociatedOrdersWithOrderItems = true;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            if (Scm == null)
            {
                // The cleanup only runs when the page model is first built, not when an existing
                // Scm is reused.
                SmartUtil.CleanUpEmptyCapturesAndItems();
                
                Title = SmartUtil.Translate("lang:menuCentralDeleting");
                Scm = SmartUtil.GenerateCentralDeleteDataPage(() => DeleteDataForAllSelectedModules());
            }

            base.OnCreate(bundle);
        }
        
        /// Löscht Daten für die ausgewählten Module, die außerdem einen Haken im DataGrid haben müssen.
        private async void DeleteDataForAllSelectedModules()
        {
            // The waiting cursor spans the whole sequence, including the error, authorization and
            // question dialogs shown by the worker.
            ShowWaitingCursor();

            if (await DeleteDataForAllSelectedModules2())
            {
                // Runs only when the worker returned true. The grid is refiltered before the
                // success toast is shown.
                await new SActionList()
                {
                    PlayGoodBeepOnSuccess = true,
                    ShowHourglass = true,
                    Actions = new List<IBaseSAction>()
                    {
                        new UpdateGUI() { FilterDataGrid = true },
                        new ShowToast()
                        {
                            ToastText = "lang:infoCapturedDataDeletedSuccessfully",
                            Length = EToastLength.Long
                        }
                    }
                }.Perform(false, false);
            }

            HideWaitingCursor();
        }

        /// Löscht Daten für die ausgewählten Module, die außerdem einen Haken im DataGrid haben müssen.
        private async Task<bool> DeleteDataForAllSelectedModules2()
        {
            // Reads the checked rows from the adapter, so DataGrid.ListAdapter must be a
            // CentralModulesDeleteDataAdapter or the cast throws. The rows are copied into a list
            // before any dialog is shown.
            List<CentralModulesDeleteDataEntry> selectedEntries = ((CentralModulesDeleteDataAdapter)DataGrid.ListAdapter).Items.Where(x => x.IsChecked).ToList();

            if (selectedEntries.Count == 0)
            {
                await ShowError(SmartUtil.Translate("lang:errorDatabaseEmptyNoDelete"));
                return false;
            }

            // A refused authorization returns false without any further message from this method.
            if (!await SmartUtil.IsGranted("authDataDeleteMenuMode", "authDataDeleteMenuPassword", true))
                return false;

            var result = await ShowImportantQuestionDialog("lang:questionReallyDeleteCapturedData",
                "lang:questionReallyDeleteCapturedDataCaption");
            if (result == EMessageBoxResult.No)
                return false;

            // The first exception stops the loop, so modules processed before it stay deleted. The
            // error is shown only after the try block.
            Exception exception = null;
            try
            {
                foreach (CentralModulesDeleteDataEntry entry in selectedEntries)
                {
                    var config = entry.PluginConfig;

                    // Example: ModuleId 5 gives the filter "moduleId = 5", while ModuleId 0 or a
                    // negative id gives null, meaning no capture filter.
                    string captureWhere = entry.ModuleId > 0 ? $"moduleId = {entry.ModuleId}" : null;

                    // True when the module has no capture table or no capture row matches the
                    // filter. Example: module 5 with no rows where moduleId = 5 yields true.
                    bool deleteAllOrdersWithOrderItems =
                        config.CaptureTable == EDataTable.None ||
                        !DataAccess.Exists(config.CaptureTableType, captureWhere);

                    SmartUtil.DeleteAllCapturedData(new DeleteAllCapturedData()
                    {
                        OtherCaptureTable = config.CaptureTable,
                        OtherItemTable = config.ItemTable,
                        OtherItemImageTable = config.ItemImageTable,
                        OtherOrderTable = config.OrderTable,
                        OtherOrderItemTable = config.OrderItemTable,
                        DeleteAssociatedOrdersWithOrderItems = DeleteAssociatedOrdersWithOrderItems,
                        DeleteAllOrdersWithOrderItems = deleteAllOrdersWithOrderItems,
                        CheckForDataBeforeDeleting = false,
                        CaptureWhere = captureWhere
                    });
                }
            }
            catch (Exception ex)
            {
                exception = ex;
            }

            if (exception != null)
            {
                await ShowError(exception);
                return false;
            }

            return true;
        }
    }
    
}
