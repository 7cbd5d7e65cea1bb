/*
 * Opens the app settings screen for a configured access level. Both background checks of the
 * current activity are stopped first. Then the preference activity is started with a
 * slide-animation flag and the access level passed as the enum's name. The method returns true
 * right after starting the screen, without waiting for it to close.
 */
using System;
using AndroidCommon;
using AndroidCommon.Activities;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Intent = Android.Content.Intent;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Zeige die App-Einstellungen an
    /// </summary>
    [Serializable]
    [System.ComponentModel.Description("Zeige die App-Einstellungen an")]
    public class ShowSettings : IBaseSAction
    {
        /// <summary>
        /// Das Zugriffslevel
        /// </summary>
        [System.ComponentModel.Description("Das Zugriffslevel")]
        public EPreferenceAccessLevel AccessLevel;

        public override bool Perform()
        {
            var context = (SmartActivity)SmartUtil.CurrentSmartForm;

            context.StopBackgroundCheckDocked();
            context.StopBackgroundCheckWs();

            var settings = new Intent(context, typeof(SmartPreferenceActivity));

            settings.PutExtra("ShowSlideAnimation", true);
            // The access level is passed as the enum's name text, so the receiving activity has to
            // read it back by name.
            settings.PutExtra("AccessLevel", AccessLevel.ToString());
            context.StartActivity(settings);

            return true;
        }
    }
}
