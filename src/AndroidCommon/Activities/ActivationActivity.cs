/*
 * Shows the activation page as a SmartActivity. OnCreate builds the page model once and then hands
 * over to the base class. The options menu hides the keyboard, popup, connection-status and
 * Bluetooth items and shows the menu_teamviewer item. It also adds entries with ids 11 and 12,
 * which open the imprint and data-protection pages only when the device reports internet access.
 * Depending on project config, the back key either sends the task to the background or behaves as
 * usual.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using Android.App;
using Android.Bluetooth;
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
using Java.Lang;
using Xamarin.Essentials;
using Exception = System.Exception;
using String = System.String;
using Thread = System.Threading.Thread;

namespace AndroidCommon.Activities
{
    [Activity(ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class ActivationActivity : SmartActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            // The page model is only generated when none is set yet, and always before
            // base.OnCreate runs, so an existing Scm and its title are kept.
            if (Scm == null)
            {
                Scm = SmartUtil.GenerateActivationPage();
                Title = SmartUtil.Translate(Scm.PageTitle);

                // The background image is only applied for designs other than MaterialDesignV2.
                if (SmartUtil.ProjectConfig.AppDesign != EAppDesign.MaterialDesignV2)
                    Scm.BackgroundImage = "seldanix_menu_background.jpg";
            }
            
            base.OnCreate(bundle);
        }
        
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // The inflated menu must contain all five item ids looked up below, because FindItem
            // returns null for an unknown id and the following SetIcon or SetVisible call would
            // then throw.
            this.MenuInflater.Inflate(Resource.Menu.pageMenuActions, menu);
            ActionBarKeyboard = menu.FindItem(Resource.Id.menu_keyboard);
            ActionBarKeyboard.SetIcon(Resource.Drawable.ic_action_keyboard);
            ActionBarKeyboard.SetVisible(false);

            ActionBarPopupMenu = menu.FindItem(Resource.Id.menu_popupmenu);
            ActionBarPopupMenu.SetVisible(false);
            
            ActionBarTeamViewer = menu.FindItem(Resource.Id.menu_teamviewer);
            ActionBarTeamViewer.SetVisible(true);

            ActionBarConnectionStatus = menu.FindItem(Resource.Id.menu_connectionstatuscircle);
            ActionBarConnectionStatus.SetVisible(false);

            ActionBarBluetooth = menu.FindItem(Resource.Id.menu_bluetooth);
            ActionBarBluetooth.SetVisible(false);

            // Ids 11 and 12 are added in group 0 with order 0, and the switch in
            // OnOptionsItemSelected matches on exactly these numbers.
            menu.Add(0, 11, 0, SmartUtil.Translate("lang:menuImprint"));
            menu.Add(0, 12, 0, SmartUtil.Translate("lang:menuDataProtection"));

            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The keyboard item is handled before the switch and consumes the event, so it never
            // reaches the base handler.
            if (item.ItemId == Resource.Id.menu_keyboard)
            {
                SetActionBarKeyboardIcon(IsSoftwareKeyboardDisabled);
                return true;
            }

            switch (item.ItemId)
            {
                // Ids 1 and 8 return true directly and do not fall through to
                // base.OnOptionsItemSelected.
                case 1:
                    ShowMainMenuAppInfoDialog();
                    return true;

                case 8:
                    // The app launch is posted through a Handler with a 1 ms delay, so it runs on
                    // a later pass of the current thread's message loop rather than inside the
                    // menu callback.
                    new Handler().PostDelayed(() => { OpenTeamViewerApp(); }, 1);
                    return true;

                case 11:
                    // The network check runs on a new thread. Cases 11 and 12 break instead of
                    // returning, so the event also reaches base.OnOptionsItemSelected.
                    new Thread(() =>
                    {
                        if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                        {
                            StartActivity(typeof(ImprintActivity));
                            LogUtil.WriteInfoToLog("Enter ImprintActivity");
                        }
                        else
                            ShowToast("lang:errorUnableToConnect", EToastLength.Long);
                    }).Start();
                    break;

                case 12:
                    new Thread(() =>
                    {
                        if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                        {
                            StartActivity(typeof(DataProtectionActivity));
                            LogUtil.WriteInfoToLog("Enter DataProtectionActivity");
                        }
                        else
                            ShowToast("lang:errorUnableToConnect", EToastLength.Long);
                    }).Start();
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // With MinimizeAppOnExit the activity is not finished; the whole task is moved to the
            // background and the activity stays alive.
            if (SmartUtil.ProjectConfig.MinimizeAppOnExit)
                MoveTaskToBack(true);
            else
                base.OnBackPressed();
        }
    }
}
