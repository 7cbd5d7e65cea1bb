/*
 * Logs in a user without a dialog. With an empty UserId it uses the auto-login user; otherwise it
 * uses the user whose wsId matches the resolved UserId. It then refreshes the language settings.
 */
#region

using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;

#endregion

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class AuthenticateUserWithoutDialog : IBaseSAction
    {
        public bool UpdateGUI = true;
        public string UserId;

        public override bool Perform()
        {
            // With no UserId, CurrentUser is replaced even by a null result, and success means an
            // auto-login user was found.
            if (String.IsNullOrEmpty(UserId))
            {
                var user = SmartUtilAuth.GetAutoLoginUser();

                SmartUtil.CurrentUser = user;

                if (user != null)
                {
                    LogUtil.WriteInfoToLog("Login user " + user.Name);
                }

                SmartUtil.CurrentSmartForm.UpdateLanguageSettings(UpdateGUI, UpdateGUI);

                return user != null;
            }

            var csUser = DataAccess.Get<CsUser>("wsId = '" + SmartUtil.ReplacePlaceholdersWithValues(UserId)?.Replace("'", "''") + "'");
            // An unknown wsId returns false and leaves CurrentUser and the language settings
            // unchanged.
            if (csUser == null)
                return false;

            SmartUtil.CurrentUser = csUser;

            LogUtil.WriteInfoToLog("Login user " + SmartUtil.CurrentUser.Name);

            SmartUtil.CurrentSmartForm.UpdateLanguageSettings(UpdateGUI, UpdateGUI);

            return true;
        }
    }
}
