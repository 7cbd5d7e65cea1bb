/*
 * Sends the data of every module the user ticked on the central send page, using the project's
 * export mode. OnCreate clears empty captures and builds the page with
 * SendDataForAllSelectedModules as its send callback. That callback runs SendData, which checks
 * the selection, the send grant and a confirmation. SendData then either mails all entries at once
 * or handles each entry in turn by its own action list or by the WS, FTP, local or share export,
 * stopping at the first failure. The result picks the follow-up action list, which always
 * refreshes the grid and adds a beep and maybe a toast only after a successful non-local send.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidCommon.Adapters;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AndroidCommon.Activities
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class CentralModulesSendData_Page1 : SmartActivity
    {
        /// <summary>
        /// A set page model means the page already exists, so cleanup and page generation are
        /// skipped.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            if (Scm != null)
            {
                base.OnCreate(bundle);
                return;
            }

            // Empty captures and items are removed before the page is generated.
            SmartUtil.CleanUpEmptyCapturesAndItems();

            Title = SmartUtil.Translate("lang:menuCentralSending");

            // The send button on the generated page calls SendDataForAllSelectedModules.
            Scm = SmartUtil.GenerateCentralSendDataPage(SendDataForAllSelectedModules);

            base.OnCreate(bundle);

        }

        /// <summary>
        /// The waiting cursor stays shown from before SendData until the follow-up action list has
        /// run.
        /// </summary>
        private async void SendDataForAllSelectedModules()
        {
            ShowWaitingCursor();

            // False covers every non-success: nothing selected, grant refused, user answered No, a
            // failing entry or an exception.
            bool sendingSuccessful = await SendData();

            SActionList actionList2;

            // Local export and failed sending both skip the good beep; the success toast is only
            // added on the WS, FTP, e-mail or share path.
            if (SmartUtil.ProjectConfig.ExportMode == EExportMode.Local || !sendingSuccessful)
            {
                actionList2 = new SActionList
                {
                    PlayGoodBeepOnSuccess = false,
                    ShowHourglass = true,
                    Actions = new List<IBaseSAction>
                    {
                        new UpdateGUI { FilterDataGrid = true }
                    }
                };
            }
            else
            {

                actionList2 = new SActionList
                {
                    PlayGoodBeepOnSuccess = true,
                    ShowHourglass = true,
                    Actions = new List<IBaseSAction>
                    {
                        new UpdateGUI { FilterDataGrid = true }
                    }
                };

                // With the Ask deletion preference the toast is left out. AutoDelete is passed to
                // GetPrefValue as the fallback value.
                if (GetPrefValue("deleteDataAfterExportMode", EDeleteDataAfterExport.AutoDelete) != EDeleteDataAfterExport.Ask)
                {
                    actionList2.Actions.Add(new ShowToast {ToastText = SmartUtil.ProjectConfig.ExportMode == EExportMode.Local ? "lang:infoDataExportSuccessful" : "lang:infoDataSendingSuccessful" });
                }   
            }
           
            // Both branches refresh the data grid with its filter applied; they differ only in the
            // beep and the toast.
            await actionList2.Perform();

            HideWaitingCursor();
        }

        /// <summary>
        /// Returns true only when every selected entry was handled without a false result or an
        /// exception. An export mode that no case matches does nothing and still counts as success.
        /// </summary>
        private async Task<bool> SendData()
        {
            // Reads the checked rows straight from the grid's adapter, so the grid must use a
            // CentralModulesSendDataAdapter.
            List<CentralModulesSendDataEntry> selectedEntries = ((CentralModulesSendDataAdapter)DataGrid.ListAdapter).Items.Where(x => x.IsChecked).ToList();

            if (selectedEntries.Count == 0)
            {
                await ShowError(SmartUtil.Translate("lang:errorDatabaseEmptyNoExport"));
                return false;
            }

            // The sending grant is checked before the confirmation question, so a refused grant
            // never shows the question.
            bool result = await SmartUtil.IsGranted("authDataSendMenuMode", "authDataSendMenuPassword", true, false, true);

            if (!result)
            {
                return false;
            }

            EMessageBoxResult answer = await ShowQuestionDialog("lang:questionReallySendData", "lang:questionReallySendDataCaption");

            if (answer == EMessageBoxResult.No)
            {
                return false;
            }

            // These flags are set only after all checks have passed, so a cancelled send leaves
            // them unchanged.
            SmartUtilWsREST.NewConnectionTestRequired = true;
            SmartUtilWsSOAP.NewConnectionTestRequired = true;

            // Both settings are read once, so every entry in this run uses the same values.
            bool deleteDataAfterSending = SmartUtil.ProjectConfig.DeleteDataAfterBackgroundWsSending;
            bool sendCapturesAsync = SmartUtil.ProjectConfig.SendCapturesAsyncInBackgroundWsSending;

            try
            {
                // In e-mail mode all entries go in one ExportToEmail call and the loop below is
                // skipped, so their send action lists are not run.
                if (SmartUtil.ProjectConfig.ExportMode == EExportMode.Email)
                {
                    return SmartUtil.ExportToEmail(selectedEntries, SmartUtil.ProjectConfig.ExportType);
                }

                foreach (CentralModulesSendDataEntry selectedEntry in selectedEntries)
                {
                    // An entry with its own send action list is handled by that list; a failing
                    // list stops the loop. Find yields null if no
                    // list has that Id.
                    if (selectedEntry.SendActionListId > 0)
                    {
                        SActionList actionList = SmartUtil.ProjectConfig.ProjectActionLists.Find(x => x.Id == selectedEntry.SendActionListId);
                        // A null list makes this call throw, and the catch below turns that into
                        // an error dialog and false. Perform is given true here but false for the
                        // shipment list below.
                        if (!await actionList.Perform(true))
                        {
                            return false;
                        }

                        continue;
                    }

                    switch (SmartUtil.ProjectConfig.ExportMode)
                    {
                        case EExportMode.WS:
                        {
                            // Shipment modules go through a one-action list that sends local
                            // shipments without asking. Other modules send their capture table
                            // directly.
                            if (selectedEntry.PluginConfig.ItemTable == EDataTable.CsShipment)
                            {
                                // For example, ModuleId 5 gives "moduleId = 5"; a null ModuleId
                                // gives a null filter.
                                string where = selectedEntry.ModuleId != null ? "moduleId = " + selectedEntry.ModuleId : null;

                                SActionList sActionList = new SActionList { PlayGoodBeepOnSuccess = false, ShowHourglass = false, Actions = new List<IBaseSAction> { new WsSendLocalShipments { AskUserBeforeSending = false, DeleteShipmentsAfterSending = deleteDataAfterSending, ShipmentWhere = where } } };
                                bool wsSendLocalShipmentsResult = await sActionList.Perform(false);

                                if (!wsSendLocalShipmentsResult)
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                // The user was asked once above, so the send does not ask again.
                                bool wsSendLocalCaptureResult = await SmartUtilWs.WsSendLocalCurrentCapture(selectedEntry.PluginConfig.CaptureTableType, selectedEntry.ModuleId, false, deleteDataAfterSending, sendCapturesAsync);

                                if (!wsSendLocalCaptureResult)
                                {
                                    return false;
                                }
                            }

                            break;
                        }

                        case EExportMode.FTP:
                        {
                            string filename;

                            // A custom file name has its placeholders replaced. Otherwise the name
                            // is built from the module name.
                            if (!string.IsNullOrEmpty(selectedEntry.PluginConfig.CustomExportFileName))
                            {
                                filename = SmartUtil.ReplacePlaceholdersWithValues(selectedEntry.PluginConfig.CustomExportFileName);
                            }
                            else
                            {
                                // Removes as many leading characters as the fixed prefix is long,
                                // whether or not the name starts with it. A name followed by
                                // "inventory" gives "[yyyy-MM-dd_HH-mm-ss]_inventory", and a name
                                // shorter than the prefix makes Remove throw.
                                string schema = selectedEntry.PluginConfig.ModuleName.Remove(0, "de.seldanix.".Length);
                                filename = "[yyyy-MM-dd_HH-mm-ss]_" + schema;
                            }

                            // AskUserBeforeSending is false because the user already confirmed the
                            // whole run above.
                            bool sendAsFileResult = await SmartUtilFtp.FtpSendLocal(new FtpExportData { AskUserBeforeSending = false }, pluginConfig: selectedEntry.PluginConfig, moduleId: selectedEntry.ModuleId,
                                null, false, filename);

                            if (!sendAsFileResult)
                            {
                                return false;
                            }

                            break;
                        }

                        case EExportMode.Local:
                        {
                            // Local and share exports use the project-wide export type for each
                            // entry.
                            if (!SmartUtil.ExportToSD(selectedEntry, SmartUtil.ProjectConfig.ExportType))
                            {
                                return false;
                            }

                            break;
                        }

                        case EExportMode.Share:
                        {
                            if (!SmartUtil.ExportToShare(selectedEntry, SmartUtil.ProjectConfig.ExportType, false, null))
                            {
                                return false;
                            }

                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception from any mode ends the run. Entries earlier in the loop have
                // already been processed.
                await ShowError(e);
                return false;
            }

            return true;
        }
    }
}
