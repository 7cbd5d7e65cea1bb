using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Liest den letzten ImportDatum und prüft ob das letzte Importdatum älter ist als 
    /// ProjectConfig.AllowedHoursTillDataImport.
    /// </summary>
    [Serializable]
    public class CheckLastDataImportTime : IBaseSAction
    {
        /// <summary>
        /// When the user declines the import, true lets the caller proceed only if data exists but
        /// is old; empty master data always blocks.
        /// </summary>
        public bool DenyAccessIfDataTooOld = true;
        public bool AskToImport = true;

        public bool CheckIfMasterdataIsEmpty = true;
        public List<EDataTable> AdditionalTablesToCheckIfIsEmpty = new List<EDataTable>();
        /// <summary>
        /// skips Data Import if Masterdata table isn't empty and the connection isn't established
        /// </summary>
        public bool SkipImportIfMasterdataNotEmptyAndConnectionNotEstablished;

        /// <summary>
        /// Checks the age of the last data import and starts the import if required
        /// </summary>
        /// <returns>false wenn der Benutzer die Abfrage abbricht ansonsten true.</returns>
        public override bool Perform()
        {
            ISmartForm form = SmartUtil.CurrentSmartForm;

            // if CheckIfMasterdataIsEmpty is false and AdditionalTablesToCheckIfIsEmpty is empty, only check the time
            bool masterdataIsEmpty = CheckIfMasterdataIsEmpty && DataAccess.IsTableEmpty(DataAccess.CsProductType) ||
                AdditionalTablesToCheckIfIsEmpty.Any(x => DataAccess.IsTableEmpty(SmartUtil.GetTableTypeByEnum(x)));

            if (masterdataIsEmpty)
            {
                // Set date to default value so that it will be imported if empty and check if allowed
                form.SetPrefValue("LastDataImportTime", new DateTime());
            }
            else
            {
                // skips this action if the masterdata isn't empty but the connection isn't established
                if (SkipImportIfMasterdataNotEmptyAndConnectionNotEstablished && !SmartUtilWs.IsWsConnectionEstablished(SmartUtil.ProjectConfig.Webservice))
                {
                    return true;
                }
                // A limit of zero or less disables the age check, so non-empty data always falls
                // through to the import question.
                if (SmartUtil.ProjectConfig.AllowedHoursTillDataImport > 0)
                {
                    // Get importdate from Preferences
                    DateTime lastDataImportTime = form.GetDateTimePref("LastDataImportTime", new DateTime());

                    // A default date means no import was recorded, which is handled like data that
                    // is too old.
                    if (lastDataImportTime != new DateTime())
                    {
                        // is the importdate not equal to the default value ?
                        // check difference between now and last import
                        TimeSpan diffInHours = DateTime.Now - lastDataImportTime;
                        // The cast truncates, so 24.9 hours counts as 24 and still passes a
                        // 24-hour limit.
                        int hours = (int)diffInHours.TotalHours;

                        if (hours <= SmartUtil.ProjectConfig.AllowedHoursTillDataImport)
                        {
                            // Fresh data can still run an optional import; its success result is
                            // not checked, but empty tables afterwards throw.
                            if (SmartUtil.ProjectConfig.OptionalDataImportActionListId is int id && id > 0)
                            {
                                SmartUtil.CurrentSmartForm.PerformActionList(SmartUtil.ProjectConfig.OptionalDataImportActionListId.Value, "OptionalDataImport", true, null, true).Wait();
                                CheckTablesAndSetLastDataImportTime();
                            }

                            // Not too old -> Success
                            return true;
                        }
                    }
                }
            }
            if (AskToImport)
            {
                // Forms to inform to start a import
                string message = masterdataIsEmpty ? "lang:questionNoArticleMasterNowImport" : "lang:questionArticleMasterTooOldNowImport";

                // Blocks on the dialog task until the user answers.
                EMessageBoxResult result = form.ShowWarningQuestionDialog(message, "lang:warning", EBeep.BadBeep).Result;

                // If the user click no, skip
                if (result != EMessageBoxResult.Yes)
                {
                    // Only goes back if the data is too old, 
                    return !DenyAccessIfDataTooOld && !masterdataIsEmpty;
                }
            }

            // Should a predefined ActionList run?
            if (SmartUtil.ProjectConfig.DataImportActionListId is int dataImportActionListId && dataImportActionListId > 0)
            {
                // Perform DataImportActionList
                bool success = SmartUtil.CurrentSmartForm.PerformActionList(SmartUtil.ProjectConfig.DataImportActionListId.Value, "DataImport", true, null, false).Result;
                if (!success)
                {
                    return false;
                }
                // Only a successful import list refreshes the import time, after verifying the
                // required tables are filled.
                CheckTablesAndSetLastDataImportTime();
            }
            // If the import mode is FTP, Local or Both -> Look for files in the Download folder (FTP downloads them first)
            else if (SmartUtil.ProjectConfig.ImportMode is EImportMode.Both or EImportMode.Local or EImportMode.FTP)
            {
                // for User experience show register syncing and show this. All formdynamic are executed async to minimise time ...
                bool waitingcursorShown = form.IsWaitingCursorShowing();
                // The waiting cursor is hidden so the progress bar is visible, and restored after
                // a successful import.
                form.HideWaitingCursor();

                Task.Delay(500).Wait();

                // start the ftp import
                ProgressBarBindingAdapter pbAdapter = new();
                form.ShowProgressBar("lang:titleLoadingArticleMaster", "Status: Verbindung wird hergestellt", pbAdapter);

                // The progress bar is hidden on both success and failure paths.
                if (SmartUtilFtp.FtpImportMasterdata(form, AskToImport, pbAdapter).Result)
                {
                    // Check if am Default is filled
                    if (DataAccess.IsTableEmpty(DataAccess.CsProductType))
                        throw new ZalraRixException("lang:errorArticleMasterEmpty");

                    // Update LastDataImportTime
                    form.SetPrefValue("LastDataImportTime", DateTime.Now);

                    form.HideProgressBar();

                    form.ShowInfoDialog("lang:infoImportSuccess", "lang:infoImportSuccessCaption", EBeep.GoodBeep).Wait();

                    if (waitingcursorShown)
                    {
                        form.ShowWaitingCursor();
                    }
                }
                else
                {
                    form.HideProgressBar();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Throws before storing the time, so a failed table check never marks data as freshly
        /// imported.
        /// </summary>
        private void CheckTablesAndSetLastDataImportTime()
        {
            // check if Default is filled
            if (CheckIfMasterdataIsEmpty && DataAccess.IsTableEmpty(DataAccess.CsProductType))
                throw new ZalraRixException("lang:errorArticleMasterEmpty");

            // only these tables are required to be filled!
            foreach (EDataTable eDataTable in AdditionalTablesToCheckIfIsEmpty)
            {
                if (DataAccess.IsTableEmpty(SmartUtil.GetTableTypeByEnum(eDataTable)))
                {
                    throw new ZalraRixException($"Die Tabelle '{eDataTable}' ist nicht befüllt!");
                }
            }

            // Update LastDataImportTime
            SmartUtil.CurrentSmartForm.SetPrefValue("LastDataImportTime", DateTime.Now);
        }
    }
}
