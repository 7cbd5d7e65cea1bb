/*
 * Shows the change-password page. On first creation it generates the page model and sets the
 * window title from the model's translated PageTitle, then calls SmartActivity.OnCreate.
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
    public class ChangePasswordActivity : SmartActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            // An existing Scm is kept, so the page and its title are only generated when no model
            // is set yet, and always before base.OnCreate.
            if (Scm == null)
            {
                Scm = SmartUtil.GenerateChangePasswordPage();
                Title = SmartUtil.Translate(Scm.PageTitle);
            }
            
            base.OnCreate(bundle);
        }
    }
}
