#define __ANDROID__

using System;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Asks for authorization by mode key, password key, or a static password.
    /// </summary>
    [Serializable]
    public class ShowAuthenticationDialog : IBaseSAction
    {
        /* Authorization for a user... by mode or password or both. */
        public string AuthModeKey;
        public string AuthPasswordKey;
        public bool UseStaticPassword;
        public string StaticPassword;

        /// <summary>
        /// Passed to IsGranted unchanged; its effect is decided there.
        /// </summary>
        public bool IsAdminAllwaysAllowed;
        public bool SetToCurrentUser;

        public bool Cancelable = true;

        public string MessageBoxMessage = "lang:errorAuthenticationNeeded"; // possible language combination for localization. auto-translates
        public string MessageBoxCaption = "lang:errorAuthenticationNeededCaption"; // possible language combination for localization. auto-translates

        public bool Forced;

        public override bool Perform()
        {
            bool ret;

            // Without Forced the result of one dialog is returned, so a cancel or failure yields
            // false.
            if (!Forced)
            {
                ret = SmartUtil.IsGranted(
                    AuthModeKey,
                    AuthPasswordKey,
                    UseStaticPassword,
                    StaticPassword,
                    IsAdminAllwaysAllowed,
                    SetToCurrentUser,
                    Cancelable,
                    false,
                    MessageBoxCaption,
                    MessageBoxMessage).Result;
            }
            else
            {
                /* Authorization is forced: The dialog will be shown until an user has authorized himself that qualifies for the given task. */
                do
                {
                    // Blocks on .Result each time; when forced the dialog repeats until someone
                    // qualifies, so a cancel only reopens it.
                    ret = SmartUtil.IsGranted(
                    AuthModeKey,
                    AuthPasswordKey,
                    UseStaticPassword,
                    StaticPassword,
                    IsAdminAllwaysAllowed,
                    SetToCurrentUser,
                    Cancelable,
                    false,
                    MessageBoxCaption,
                    MessageBoxMessage).Result;
                } while (!ret);
            }

            // In forced mode this is always true.
            return ret;
        }
    }
}
