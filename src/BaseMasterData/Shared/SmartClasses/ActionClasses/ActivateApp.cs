/*
 * Activates the app from a code typed into a form control. The code becomes part of a download
 * path, and the server's versions.txt is fetched and scanned for the highest matching release
 * entry. That package is handed to ActivateOrUpdate. ActivateOrUpdate downloads and unpacks the
 * zip under SmartUtil.RootUpdateDir, installs its ProjectConfig.json and unlocks the license
 * online with a pool number. It then copies an optional language database, reinitialises the app
 * and opens the login page. The code is stored in the "activationCode" preference, but any
 * exception during installation removes it again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;
using AndroidCommon;
using BaseMasterData.Shared.Core.License;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class ActivateApp : IBaseSAction
    {
        /// <summary>
        /// Id of the SControl whose CurrentInput holds the activation code; if no control has this
        /// id, Find returns null and reading CurrentInput throws a NullReferenceException.
        /// </summary>
        public int? ActivationCodeSControlId;

        public override bool Perform()
        {
            SControl controlActivationCode = SmartUtil.CurrentScm.SControls.Find(x => x.Id == ActivationCodeSControlId);

            string activationCode = controlActivationCode.CurrentInput;
            // The code is a path segment of the URL, so each code points to its own folder holding
            // versions.txt and the packages.
            string serverUrl = $"https://download.vendor.example/baseapp/activation/{activationCode}";

            // Because the code is the only variable part of the URL, an unreachable versions.txt
            // is reported as an invalid activation code.
            if (!SmartUtil.IsUrlReachable(serverUrl + "/versions.txt"))
            {
                throw new ZalraRixException("lang:errorInvalidActivationCode");
            }

            string versionFile = $"{SmartUtil.RootUpdateDir}/versions.txt";
            if (SmartUtil.DownloadFile(false, serverUrl + "/versions.txt", versionFile) == null)
            {
                throw new ZalraRixException("Download der versions.txt nicht möglich!");
            }

            //Es können mehrere Einträge mit der falschen Version (nicht "1.0.0") vorliegen, daher wird die höchste Version herangezogen
            string serverVersion = null;
            foreach (string line in File.ReadAllLines(versionFile))
            {
                string cmpVersion = SmartUtil.CheckVersionsLineMatch(line, "1.0.0", "Release", true);
                // serverVersion starts null, and a candidate replaces it only when IsVersionNewer
                // ranks it above the current best, so the loop ends with the highest entry.
                if (SmartUtil.IsVersionNewer(serverVersion, cmpVersion))
                {
                    serverVersion = cmpVersion;
                }
            }

            if (string.IsNullOrEmpty(serverVersion))
            {
                throw new ZalraRixException("Keine initiale Version zur Aktivierung gefunden!");
            }

            try
            {
                // The preference is written before the package is installed and removed in the
                // catch, so a failed activation leaves no stored code behind.
                SmartUtil.CurrentSmartForm.SetPrefValue("activationCode", activationCode);
                // Wait blocks until the async work ends and wraps any exception in an
                // AggregateException, which the catch rethrows as it is.
                ActivateOrUpdate(true, serverUrl + "/" + serverVersion, activationCode).Wait();
            }
            catch
            {
                SmartUtil.CurrentSmartForm.RemovePref("activationCode");
                throw;
            }

            return true;
        }

        /// <summary>
        /// firstInit chooses between the activation and update branches at the end; activationCode
        /// is read only in the activation branch. The file name in serverVersionFilePath must
        /// contain ".zip".
        /// </summary>
        public async Task ActivateOrUpdate(bool firstInit, string serverVersionFilePath, string activationCode = null)
        {
            #region Aktivierungspaket herunterladen

            string configFileName = Path.GetFileName(serverVersionFilePath);

            string updateFile = $"{SmartUtil.RootUpdateDir}/{configFileName}";
            // Cuts the name at ".zip" to get the extraction folder, so "pkg_2.zip" unpacks into
            // RootUpdateDir/pkg_2; without ".zip" IndexOf returns -1 and Remove throws
            // ArgumentOutOfRangeException.
            string zippedUpdateFolder = $"{SmartUtil.RootUpdateDir}/{configFileName.Remove(configFileName.IndexOf(".zip"))}";

            // Leftovers from an earlier run are removed first, so ExtractToDirectory does not run
            // into existing files.
            if (File.Exists(updateFile))
            {
                File.Delete(updateFile);
            }
            if (Directory.Exists(zippedUpdateFolder))
            {
                Directory.Delete(zippedUpdateFolder, true);
            }

            if (SmartUtil.DownloadFile(false, serverVersionFilePath, updateFile) == null)
            {
                throw new ZalraRixException("Download der Konfigurationsdateien nicht möglich!");
            }

            Directory.CreateDirectory(zippedUpdateFolder);
            ZipFile.ExtractToDirectory(updateFile, zippedUpdateFolder);
            File.Delete(updateFile);

            #endregion

            #region ProjectConfig.json und Poolnr. berücksichtigen

            string poolNoPath = zippedUpdateFolder + "/PoolNo.txt";
            // Passes when the config loaded before this package already has a pool number or the
            // package brings PoolNo.txt; the new config is only loaded further down.
            if (!(!string.IsNullOrEmpty(SmartUtil.ProjectConfig.PoolNumber) || File.Exists(poolNoPath)))
            {
                throw new ZalraRixException("Es wurde keine Poolnr. hinterlegt!");
            }

            string pcFile = zippedUpdateFolder + "/ProjectConfig.json";
            if (!File.Exists(pcFile))
            {
                throw new ZalraRixException("Die Datei ProjectConfig.json fehlt!");
            }

            string defaultPcPath = SmartUtil.MasterDataPluginDir + "/config/ProjectConfig.json";
            File.Copy(pcFile, defaultPcPath, true);

            //Damit die Plug-in-spezifischen Daten geladen werden, muss die ProjectConfig neu deserialisiert werden
            SmartUtil.ProjectConfig = SmartUtil.DeserializeProjectConfig();

            // A pool number in the newly loaded config wins over PoolNo.txt; from the file only
            // "\r\n" pairs are removed, so a lone "\n" or spaces would remain.
            string poolNumber = !string.IsNullOrEmpty(SmartUtil.ProjectConfig.PoolNumber) ? SmartUtil.ProjectConfig.PoolNumber : File.ReadAllText(poolNoPath).Replace("\r\n", "");

            #endregion

            #region Lizenz aktivieren

            LicenseManager.Reset();
            LicenseRegistry.Reset();

            SmartUtilLicense.InitLicenseRegistry();
            // A false result aborts the run, but the package's ProjectConfig.json has already
            // replaced the plugin's default copy by then.
            if (!SmartUtilLicense.UnlockSerialOnline(poolNumber))
            {
                throw new ZalraRixException("lang:errorLicensingFailed");
            }

            #endregion

            #region Sprach-DB aktualisieren

            string langPath = zippedUpdateFolder + "/language.db";
            if (File.Exists(langPath))
            {
                // language.db is optional; when the package has one it overwrites the project
                // language database.
                File.Copy(langPath, DataAccess.LanguageProjectDbFilePath, true);
            }

            if (Directory.Exists(zippedUpdateFolder))
            {
                Directory.Delete(zippedUpdateFolder, true);
            }

            #endregion

            #region App-Artefakte (z.B. Datenbanken) initialisieren

            if (firstInit)
            {
                // Only a first activation calls ResetApp and hides the activation page; an update
                // goes straight to InitApp.
                SmartUtil.ResetApp();

                SmartStartAppActivity.ShowActivationPage = false;

                SmartUtil.CurrentSmartForm.SetPrefValue("activationCode", activationCode);
                await SmartUtil.CurrentSmartForm.InitApp();
                await SmartUtil.CurrentSmartForm.ShowInfoDialog("lang:infoAppActivatedSuccessfully", "lang:info", EBeep.GoodBeep);
            }
            else //Update
            {
                await SmartUtil.CurrentSmartForm.InitApp();
                await SmartUtil.CurrentSmartForm.ShowInfoDialog("lang:infoAppUpdatedSuccessfully", "lang:info", EBeep.GoodBeep);
            }

            // Both branches end on the login activity with all other pages closed.
            new GotoPageByTypeName { TypeName = "AndroidCommon.Activities.DefaultLoginActivityGenerated", CloseOtherPages = true }.Perform();

            #endregion
        }
    }
}
