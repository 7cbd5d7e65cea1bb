/*
 * Shows the data-protection page. On first creation it generates the page model and sets the title
 * from the translated PageTitle, then calls SmartActivity.OnCreate. The activation page starts it
 * only after its internet check passes.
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
    public class DataProtectionActivity : SmartActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            // Generation is skipped when Scm is already set, which keeps an existing model and
            // title.
            if (Scm == null)
            {
                Scm = SmartUtil.GenerateDataProtectionPage();
                Title = SmartUtil.Translate(Scm.PageTitle);
            }

            base.OnCreate(bundle);
        }
    }
}
