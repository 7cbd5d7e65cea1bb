/*
 * Shows the secure-data page. On first creation it sets a fixed title, generates the page model
 * and, for designs other than MaterialDesignV2, sets the menu background image before
 * SmartActivity.OnCreate runs.
 */
using System;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidCommon;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Exception = System.Exception;
using String = System.String;


namespace AndroidCommon.Activities
{
    [Activity(ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class SecureDataActivity : SmartActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            if (Scm == null)
            {
                // Unlike the other pages, the title is a fixed string and is set before the page
                // is generated, so it does not come from Scm.PageTitle.
                Title = "Daten sichern";
                Scm = SmartUtil.GenerateSecureDataPage();

                // The background image is only applied for designs other than MaterialDesignV2.
                if (SmartUtil.ProjectConfig.AppDesign != EAppDesign.MaterialDesignV2)
                    Scm.BackgroundImage = "seldanix_menu_background.jpg";
            }

            base.OnCreate(bundle);
        }
    }
    
}
