/*
 * Runs a safeguard configured in the current page's preferences. Every setting is read under a
 * prefix built as "safeguard" + SafeguardId.FirstCharToUpper() + "#" plus a key such as "enabled",
 * "type", "caption", "message" or "password". A disabled safeguard passes with true. Otherwise the
 * configured type selects a question, warning or info dialog, a toast, a vibration or an
 * authentication dialog, and the result says whether the user confirmed or passed. Perform blocks
 * on dialog tasks through .Result, while PerformAsync awaits them. GetMessage supplies the text
 * for both.
 */
using System;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Löst eine in den Modulsettings definierte Absicherungsaktion aus.
    /// </summary>
    [Serializable]
    [Obsolete("PerformSafeguardById wird bevorzugt")]
    public class PerformSafeguard : IBaseSAction
    {
        /// <summary>
        /// Selects which preference keys are read; FirstCharToUpper is called on it
        /// unconditionally.
        /// </summary>
        public string SafeguardId;

        public override bool Perform()
        {
            var safeGuardPrefix = "safeguard" + SafeguardId.FirstCharToUpper() + "#";
            // Defaults to false, so a safeguard with no settings at all lets the caller continue.
            var isSafeGuardActive =
                SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(safeGuardPrefix + "enabled", false, true);
            // An empty caption means the dialog cases fall back to a language key such as
            // "lang:question".
            var safeGuardCaption =
                SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(safeGuardPrefix + "caption", "", true);

            if (!isSafeGuardActive)
                return true;
            // Without a "type" setting, an enabled safeguard asks a question.
            var safeGuardType = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(safeGuardPrefix + "type",
                ESafeguardType.ShowQuestionMessageBox, true);
            switch (safeGuardType)
            {
                case ESafeguardType.ShowQuestionMessageBox:
                    // .Result blocks until the dialog closes; only Yes counts as confirmation, and
                    // any other answer returns false.
                    if (safeGuardCaption == "")
                        return SmartUtil.CurrentSmartForm.ShowQuestionDialog(GetMessage(safeGuardPrefix),
                                   "lang:question", EBeep.NeutralBeep).Result ==
                               EMessageBoxResult.Yes;
                    return SmartUtil.CurrentSmartForm.ShowQuestionDialog(GetMessage(safeGuardPrefix), safeGuardCaption,
                               EBeep.NeutralBeep).Result ==
                           EMessageBoxResult.Yes;

                case ESafeguardType.ShowWarningMessageBox:
                    if (safeGuardCaption == "")
                        return SmartUtil.CurrentSmartForm.ShowWarningQuestionDialog(GetMessage(safeGuardPrefix),
                                   "lang:warning", EBeep.BadBeep).Result ==
                               EMessageBoxResult.Yes;
                    return SmartUtil.CurrentSmartForm.ShowWarningQuestionDialog(GetMessage(safeGuardPrefix),
                               safeGuardCaption, EBeep.BadBeep).Result ==
                           EMessageBoxResult.Yes;

                // An info dialog has no refusal button in this code; the action passes only when
                // its result is OK.
                case ESafeguardType.ShowInfoMessageBox:
                    if (safeGuardCaption == "")
                        return SmartUtil.CurrentSmartForm.ShowInfoDialog(GetMessage(safeGuardPrefix), "lang:info",
                                   EBeep.GoodBeep).Result ==
                               EMessageBoxResult.OK;
                    return SmartUtil.CurrentSmartForm.ShowInfoDialog(GetMessage(safeGuardPrefix), safeGuardCaption,
                               EBeep.GoodBeep).Result ==
                           EMessageBoxResult.OK;
                // A toast cannot be refused, so the result is whatever ShowToast.Perform returns.
                case ESafeguardType.ShowToast:
                {
                    var showToast = new ShowToast()
                    {
                        ToastText = GetMessage(safeGuardPrefix)
                    };
                    return showToast.Perform();
                }
                case ESafeguardType.Vibrate:
                {
                    // Defaults to "500"; Convert.ToInt32 throws FormatException for non-numeric
                    // text, so a mistyped setting surfaces as an exception.
                    var durationString =
                        SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(safeGuardPrefix + "vibrationDuration",
                            "500", true);
                    var duration = Convert.ToInt32(durationString);
                    var vibrate = new Vibrate()
                    {
                        Milliseconds = duration
                    };
                    return vibrate.Perform();
                }
                case ESafeguardType.ShowAuthenticationDialog:
                {
                    // The configured password is handed over as a static password; it defaults to
                    // an empty string.
                    var password =
                        SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(safeGuardPrefix + "password", "",
                            true);
                    var message = GetMessage(safeGuardPrefix);

                    // The four branches differ only in which of caption and message are set, so an
                    // empty value leaves ShowAuthenticationDialog's own default in place instead
                    // of overwriting it with "". ActionList is passed through in every branch.
                    if (safeGuardCaption != "" && message != "")
                        return new ShowAuthenticationDialog()
                        {
                            StaticPassword = password,
                            UseStaticPassword = true,
                            ActionList = ActionList,
                            MessageBoxCaption = safeGuardCaption,
                            MessageBoxMessage = message
                        }.Perform();
                    if (safeGuardCaption != "" && message == "")
                        return new ShowAuthenticationDialog()
                        {
                            StaticPassword = password,
                            UseStaticPassword = true,
                            ActionList = ActionList,
                            MessageBoxCaption = safeGuardCaption
                        }.Perform();
                    if (safeGuardCaption == "" && message != "")
                        return new ShowAuthenticationDialog()
                        {
                            StaticPassword = password,
                            UseStaticPassword = true,
                            ActionList = ActionList,
                            MessageBoxMessage = message
                        }.Perform();
                    return new ShowAuthenticationDialog()
                    {
                        StaticPassword = password,
                        UseStaticPassword = true,
                        ActionList = ActionList
                    }.Perform();
                }
                // An unknown type refuses here, whereas PerformAsync throws for the same case.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Same decision as Perform, but the dialogs are awaited and the "caption" setting is never
        /// read, so the fixed language-key captions are always used.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> PerformAsync()
        {
            var safeGuardPrefix = "safeguard" + SafeguardId.FirstCharToUpper() + "#";
            var isSafeGuardActive =
                SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(safeGuardPrefix + "enabled", false, true);

            if (!isSafeGuardActive)
                return true;
            var safeGuardType =
                SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(safeGuardPrefix + "type",
                    ESafeguardType.ShowQuestionMessageBox, true);
            switch (safeGuardType)
            {
                case ESafeguardType.ShowQuestionMessageBox:
                    var result1 = await SmartUtil.CurrentSmartForm.ShowQuestionDialog(GetMessage(safeGuardPrefix),
                        "lang:question", EBeep.NeutralBeep);
                    return result1 == EMessageBoxResult.Yes;

                case ESafeguardType.ShowWarningMessageBox:
                    var result2 = await SmartUtil.CurrentSmartForm.ShowWarningQuestionDialog(
                        GetMessage(safeGuardPrefix),
                        "lang:warning", EBeep.BadBeep);
                    return result2 == EMessageBoxResult.Yes;

                case ESafeguardType.ShowInfoMessageBox:
                    var result3 = await SmartUtil.CurrentSmartForm.ShowInfoDialog(GetMessage(safeGuardPrefix),
                        "lang:info", EBeep.GoodBeep);
                    return result3 == EMessageBoxResult.OK;

                case ESafeguardType.ShowToast:
                {
                    var showToast = new ShowToast()
                    {
                        ToastText = GetMessage(safeGuardPrefix)
                    };
                    return showToast.Perform();
                }
                case ESafeguardType.Vibrate:
                {
                    var durationString =
                        SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(safeGuardPrefix + "vibrationDuration",
                            "500", true);
                    var duration = Convert.ToInt32(durationString);
                    var vibrate = new Vibrate()
                    {
                        Milliseconds = duration
                    };
                    return vibrate.Perform();
                }
                case ESafeguardType.ShowAuthenticationDialog:
                {
                    var password = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(safeGuardPrefix + "password", "", true);
                    // Authentication goes through SmartUtil.IsGranted with the configured static
                    // password; admins are not let through automatically, the dialog can be
                    // cancelled, and GetMessage is not used.
                    var result = await SmartUtil.IsGranted(null, null, useStaticPassword: true, staticPassword: password, 
                        isAdminAlwaysAllowed: false, setToCurrentUser: false, cancelable: true, showSupportNumber: false);

                    return result;
                }
                default:
                    // A misconfigured type fails loudly here instead of returning false.
                    throw new Exception("Einstellungen fehlerhaft! Absicherung " + SafeguardId + " unvollständig.");
            }
        }

        /// <summary>
        /// Picks "message2" only when "useMessage2" is true and the "useMessage2Condition" string
        /// evaluates to true after placeholder replacement. In every other case it returns
        /// "message", e.g. useMessage2 true with a false condition. The chosen text has its
        /// placeholders replaced.
        /// </summary>
        private string GetMessage(string keyPrefix)
        {
            var useMessage2 = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(keyPrefix + "useMessage2", false, true);
            var message = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(keyPrefix + "message", "", true);

            if (useMessage2)
            {
                var message2 = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(keyPrefix + "message2", "", true);
                var condition = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(keyPrefix + "useMessage2Condition", "", true);
                if (SmartUtil.EvaluateConditionString(SmartUtil.ReplacePlaceholdersWithValues(condition)))
                    return SmartUtil.ReplacePlaceholdersWithValues(message2);
                return SmartUtil.ReplacePlaceholdersWithValues(message);
            }

            return SmartUtil.ReplacePlaceholdersWithValues(message);
        }
    }
}
