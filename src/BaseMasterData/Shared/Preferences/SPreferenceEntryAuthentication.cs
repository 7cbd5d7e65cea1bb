using BaseMasterData.Shared.Enums;
using System;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// Modes and passwords that guard login, settings, update, exit, the data menus and the
    /// other protected functions. The values are stored under "auth" + name + "Mode"/"Password".
    /// </summary>
    [Serializable]
    public class SPreferenceEntryAuthentication : SPreferenceEntry
    {
        /// <summary>
        /// Puts each mode/password pair on its own nested screen.
        /// </summary>
        public bool GenerateSubMenus;

        /// <summary>
        /// Accepted for any password check that has no password of its own.
        /// </summary>
        public bool UseDefaultPassword;
        /// <summary>
        /// Used only while UseDefaultPassword is true. Renaming a field of this [Serializable]
        /// class changes its serialized name.
        /// </summary>
        public string DefaultPassword;

        /// <summary>
        /// Each guarded function has a group: whether to show the preference, whether the user may
        /// change the mode, the mode, and a default password.
        /// </summary>
        public bool ShowAuthLoginModePref = true;
        public bool UserCanChangeAuthLoginMode = true;
        /// <summary>
        /// Login uses LoginMode and starts with username and password. The other functions use
        /// AuthMode and start unguarded.
        /// </summary>
        public LoginMode AuthLoginMode = LoginMode.UsernamePassword;
        public string DefaultAuthLoginPassword = "";

        public bool ShowAuthPrefsModePref = true;
        public bool UserCanChangeAuthPrefsMode = true;
        public AuthMode AuthPrefsMode = AuthMode.None;
        public string DefaultAuthPrefsPassword = "";

        public bool ShowAuthUpdateModePref = true;
        public bool UserCanChangeAuthUpdateMode = true;
        public AuthMode AuthUpdateMode = AuthMode.None;
        public string DefaultAuthUpdatePassword = "";

        public bool ShowAuthExitModePref = true;
        public bool UserCanChangeAuthExitMode = true;
        public AuthMode AuthExitMode = AuthMode.None;
        public string DefaultAuthExitPassword = "";

        public bool ShowAuthDataSendMenuModePref = true;
        public bool UserCanChangeAuthDataSendMenuMode = true;
        public AuthMode AuthDataSendMenuMode = AuthMode.None;
        public string DefaultAuthDataSendMenuPassword = "";

        public bool ShowAuthDataDeleteMenuModePref = true;
        public bool UserCanChangeAuthDataDeleteMenuMode = true;
        public AuthMode AuthDataDeleteMenuMode = AuthMode.None;
        public string DefaultAuthDataDeleteMenuPassword = "";

        public bool ShowAuthDeleteStorageBinModePref = true;
        public bool UserCanChangeAuthDeleteStorageBinMode = true;
        public AuthMode AuthDeleteStorageBinMode = AuthMode.None;
        /// <summary>
        /// Named without "Bin", unlike the other fields of this group. Keep the name as it is
        /// wherever it is matched by name.
        /// </summary>
        public string DefaultAuthDeleteStoragePassword = "";

        /// <summary>
        /// No default, so it starts false. This function has no mode or user-change field, only a
        /// password.
        /// </summary>
        public bool ShowAuthStorageMethodReentryPref;
        public string DefaultStorageMethodReentryPassword = "";

        /// <summary>
        /// Starts false, so both custom groups are hidden unless enabled, while the fixed groups
        /// are shown by default.
        /// </summary>
        public bool ShowAuthCustom1ModePref;
        public bool UserCanChangeAuthCustom1Mode = true;
        public AuthMode AuthCustom1Mode = AuthMode.None;
        public string DefaultAuthCustom1Password = "";
        /// <summary>
        /// Titles and summaries start null and must be set when the custom group is shown.
        /// </summary>
        public string AuthCustom1Title;
        public string AuthCustom1Summary;
        public string AuthCustom1PasswordTitle;
        public string AuthCustom1PasswordSummary;

        public bool ShowAuthCustom2ModePref;
        public bool UserCanChangeAuthCustom2Mode = true;
        public AuthMode AuthCustom2Mode = AuthMode.None;
        public string DefaultAuthCustom2Password = "";
        public string AuthCustom2Title;
        public string AuthCustom2Summary;
        public string AuthCustom2PasswordTitle;
        public string AuthCustom2PasswordSummary;

        public SPreferenceEntryAuthentication() : base()
        {
            // The title is a "lang:" key, like the popup menu titles.
            this.Title = "lang:prefAuthentication";
        }
    }
}
