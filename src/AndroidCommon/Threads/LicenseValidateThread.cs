/*
 * Rechecks plugin licences in a loop while IsRunning is true. For each plugin config, the check
 * returns a day count. int.MaxValue stops the thread; more than 30 switches to the 5-minute pause
 * and deactivates a licence still marked active. More than 14 switches to the 5-minute pause, 1 to
 * 14 switches to the 72-minute pause, and zero or less changes nothing.
 */
using System;
using System.Threading.Tasks;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.Util;
// ReSharper disable UnusedType.Global

namespace AndroidCommon.Threads
{
    /// <summary>
    /// After every tolerance period since the last successfull license validation it will
    /// contact the server and try to license all necessary things. Otherwise it will set
    /// the coresponding settings to false.
    /// </summary>
    public class LicenseValidateThread : BaseThread
    {
        private const int LongRefreshIntervalDays = 14;
        private const int MaxRefreshIntervalDays = 30;

        /// <summary>
        /// 72 Minutes
        /// </summary>
        private const int LongRefreshTimeout = 72 * 60 * 1000;

        /// <summary>
        /// 5 Minutes
        /// </summary>
        private const int ShortRefreshTimeout = 5 * 60 * 1000;

        public LicenseValidateThread(SmartActivity activity, int timeout) : base(activity, timeout)
        {
        }

        protected override async void ThreadMain()
        {
            // Replaces the timeout passed to the constructor, so the loop always starts from the
            // long pause.
            Timeout = LongRefreshTimeout;
            
            try
            {
                while (IsRunning)
                {
                    foreach (SmartPluginConfig pluginConfig in SmartUtil.ProjectConfig.PluginConfigs)
                    {
                        var licenseId = pluginConfig.GetLicenseId();
                        var check = SmartUtilLicense.CheckLicenseForPluginInIntervalAndGetExpirationDays(licenseId);
                        // The last plugin with a positive result sets the pause, e.g. 20 days then
                        // 5 days end in the 72-minute pause.
                        if (check > 0)
                        {
                            if (check == int.MaxValue)
                            {
                                return;
                            }

                            if (check > MaxRefreshIntervalDays)
                            {
                                Timeout = ShortRefreshTimeout;
                                if (SmartUtilLicense.IsLicensed(licenseId))
                                {
                                    LogUtil.WriteWarningToLog("Lizenz für '" + licenseId + "' abgelaufen. Lizenz wird deaktiviert");
                                    SmartUtilLicense.ResetLicenseEntry(licenseId);
                                    // The stored date of the last licensing for this plugin is
                                    // cleared along with the licence entry.
                                    CurrentActivity.SetPrefValue("lastLicenceDateTimePlugin" + licenseId, "");
                                }
                            }
                            else if (check > LongRefreshIntervalDays)
                            {
                                Timeout = ShortRefreshTimeout;
                            }
                            else
                            {
                                Timeout = LongRefreshTimeout;
                            }
                        }
                    }
                    // ThreadMain is async void, so the started thread ends at this first delay,
                    // and later passes run wherever the await resumes.
                    await Task.Delay(Timeout);
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                IsRunning = false;
                LogUtil.WriteErrorToLog(ex, "LicenseCheckThread aborted! Id: " + thread.ManagedThreadId);
            }
            catch (Exception ex)
            {
                IsRunning = false;
                LogUtil.WriteErrorToLog(ex, "Fehler bei der Ausführung des LicenseCheckThreads");
            }

            // Reached when IsRunning becomes false or after an exception; the int.MaxValue return
            // skips this log.
            LogUtil.WriteInfoToLog("LicenseCheckThread mit Id: " + thread.ManagedThreadId + " beendet");
        }
    }
}
