/*
 * Action that switches the backend system profile to a suffix, with placeholders resolved, and
 * then runs SmartUtil.SelectBackendSystemProfile through WsBaseGet. If that check returns false or
 * throws, the previously stored profile is written back. SetBackendSystemProfile stores the
 * preference and resets and reconfigures the webservices, and does nothing when the value is
 * unchanged.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using AndroidCommon;

    using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;
    using BaseMasterData.Shared.Util;

    using System;
    using System.Threading;

    [Serializable]
    public class SelectBackendSystemProfile : WsAction
    {
        public string BackendSystemProfileSuffix;
        public bool AskUserBeforeSelectBackend = true;

        public override bool Perform()
        {
            var oldBackendSystemProfile = SmartUtil.CurrentSmartForm.GetPrefValue("backendSystemProfile", "");
            var replacedBackendSystemProfileSuffix = SmartUtil.ReplacePlaceholdersWithValues(this.BackendSystemProfileSuffix);

            try
            {
                // The new profile is applied before the check, so the webservices have already
                // been reset to it when WsBaseGet runs.
                SetBackendSystemProfile(replacedBackendSystemProfileSuffix);

                var result = SmartUtilWs.WsBaseGet(
                    this,
                    () => SmartUtil.SelectBackendSystemProfile(replacedBackendSystemProfileSuffix, this.AskUserBeforeSelectBackend).Result, false, this.Cancelable, "lang:errorChangeBackendSystemIncompatibilityCheck");

                if (!result)
                {
                    SetBackendSystemProfile(oldBackendSystemProfile);
                    return false;
                }
            }
            catch
            {
                // The old profile is restored before rethrowing, so the action list still receives
                // the exception.
                SetBackendSystemProfile(oldBackendSystemProfile);
                throw;
            }

            return true;
        }

        private static void SetBackendSystemProfile(string suffix)
        {
            // An unchanged value skips the pauses and the webservice reset. For example, restoring
            // after a failed check whose suffix equalled the old profile changes nothing.
            if (SmartUtil.CurrentSmartForm.GetPrefValue("backendSystemProfile", "") == suffix)
            {
                return;
            }

            // Each real change blocks the calling thread for 1.5 s in total, around the preference
            // write and the webservice reconfiguration.
            Thread.Sleep(500);
            SmartUtil.CurrentSmartForm.SetPrefValue("backendSystemProfile", suffix);
            SmartUtilWs.ResetAllWebservices();
            SmartUtilWs.SetWebserviceSettings();
            Thread.Sleep(1000);
        }
    }
}
