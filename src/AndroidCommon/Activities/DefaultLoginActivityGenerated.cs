/*
 * Login activity that reads the login mode from preferences, builds the login page unless the mode
 * is Skip, and tries an automatic login for the last user on the first resume. Depending on mode
 * and config, it either goes straight to the main menu, fills the username, password and hash
 * inputs and runs the main action list for a webservice login, or sets the current user directly.
 * GotoMainMenu is the shared exit: it stores or clears remembered credentials, clears CurrentScm
 * and starts MainMenuActivity.
 */
using System;
using Android.App;
using Android.Content.PM;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;

namespace AndroidCommon.Activities
{
    [Activity(ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize | ConfigChanges.Orientation, Theme = "@style/CustomAppCompatMainMenuTheme")]
    public class DefaultLoginActivityGenerated : LoginActivity
    {
        /// <summary>
        /// Public and static, so the activity type started by GotoMainMenu can be assigned before
        /// login.
        /// </summary>
        public static Type MainMenuActivity = typeof(SmartMainMenuActivity);

        /// <summary>
        /// Only set when the mode is not Skip; in Skip mode they stay null.
        /// </summary>
        private SControlIO scUsername, scPassword, scPasswordHash;
        private LoginMode authLoginMode;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            // Enum.Parse throws when the stored value is not a LoginMode name. Without a stored
            // value the default "UsernamePassword" is used.
            authLoginMode = (LoginMode)Enum.Parse(typeof(LoginMode), this.GetPrefValue("authLoginMode", "UsernamePassword"));
            if (authLoginMode != LoginMode.Skip)
            {
                Scm = SmartUtil.GenerateLoginPage(authLoginMode, () =>
                {
                    GotoMainMenu(true);
                });

                if (SmartUtil.ProjectConfig.AppDesign != EAppDesign.MaterialDesignV2)
                    Scm.BackgroundImage = "seldanix_menu_background.jpg";

                // Requires the generated page to hold at least three SControlIO controls in the
                // order username, password, password hash.
                scUsername = (SControlIO)Scm.SControls[0];
                scPassword = (SControlIO)Scm.SControls[1];
                scPasswordHash = (SControlIO)Scm.SControls[2];
            }

            base.OnCreate(bundle);
        }

        protected override async void OnResume()
        {
            // Captured before base.OnResume runs; the auto-login below only happens when this was
            // true.
            bool initialized = IsStarting;

            SmartUtil.CurrentScm = Scm;
            // Set to the testing user first and only replaced below on the paths that assign an
            // auto-login user.
            SmartUtil.CurrentUser = SmartUtilAuth.AutoLoginUserForTesting;
            base.OnResume();

            if (!initialized)
                return;

            // Falls App zugemacht wurde, IOB einloggen und auch direkt zum Hauptmenü gehen
            int lastUserId = this.GetPrefValue<int>("LastUserId", -1);
            var autoLoginUser = SmartUtilAuth.GetAutoLoginUser(lastUserId);
            if (autoLoginUser != null)
            {
                if (authLoginMode == LoginMode.Skip)
                {
                    // in CurrentUser muss beim Skip der User immer gesetzt werden, um im Hauptmenü diesen zurücksetzen zu können.
                    SmartUtil.CurrentUser = autoLoginUser;
                    GotoMainMenu(false);
                    // In Skip mode the login activity is finished, so back from the main menu does
                    // not return to it.
                    this.Finish();
                }
                else if (SmartUtil.ProjectConfig.UseWebserviceLogin)
                {
                    scUsername.CurrentInput = autoLoginUser.WsId;
                    scPassword.CurrentInput = autoLoginUser.Password;
                    // The password input is made optional for this run so that an empty stored
                    // password is accepted.
                    if (string.IsNullOrEmpty(autoLoginUser.Password))
                        scPassword.IsOptional = true;

                    scPasswordHash.CurrentInput = autoLoginUser.PasswordHash2;

                    await PerformMainActionList(1, "OnResumeAutoLogin", false, null, false);

                    // After the action list finishes, the optional flag and the hash input are
                    // reset, so a later manual login starts from the normal state.
                    scPassword.IsOptional = false;
                    scPasswordHash.CurrentInput = "";
                }
                else
                {
                    SmartUtil.CurrentUser = autoLoginUser;
                    GotoMainMenu(true);
                }
            }
            else if (authLoginMode == LoginMode.Skip)
            {
                GotoMainMenu(false);
                this.Finish();
            }
        }

        private void GotoMainMenu(bool showSlideAnimations)
        {
            CloseCameraScanEngine();

            // Example: with the option on and scUsername null (Skip mode), nothing is written;
            // with the option off, both the stored username and password are cleared.
            if (SmartUtil.ProjectConfig.RememberLoginUsernameOnLoginPage)
            {
                if (scUsername != null)
                    SetPrefValue("lastLoginUsername", scUsername.CurrentInput);
            }
            else
            {
                SetPrefValue("lastLoginUsername", "");
                SetPrefValue("lastLoginPassword", "");
            }

            // CurrentScm is cleared before the next activity is started.
            SmartUtil.CurrentScm = null;
            HideWaitingCursor();

            StartActivity(MainMenuActivity);
            LogUtil.WriteInfoToLog("Enter MainMenuActivity");

            if (showSlideAnimations)
            {
                // The slide animation only runs when requested; both Skip paths pass false.
                OverridePendingTransition(Resource.Animation.anim_slide_in_left,
                    Resource.Animation.anim_slide_out_left);
            }
        }
    }
}
