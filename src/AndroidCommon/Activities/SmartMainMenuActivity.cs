/*
 * Shows a main menu screen whose buttons come from the project configuration, with the static
 * CurrentMainMenuNodeParent recording which submenu level is shown (null meaning the top level).
 * OnCreate builds the view through Create. OnResume may rebuild the view, runs the configured
 * start or resume action lists, refreshes the data indicator labels and, on start or resume, may
 * ask for an app rating and check for updates. Resume can reopen a plugin page stored in the
 * "AutoMenuPath" preference. OnBackPressed moves up the parent chain, or at the top level logs
 * out, minimizes or exits the app, and Logout repeats that exit path when no login mode is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using Plugin.StoreReview;

namespace AndroidCommon.Activities;

/// <summary>
/// Because these changes are declared as handled by the activity, Android does not restart it on
/// rotation, locale, density and similar changes; OnConfigurationChanged rebuilds the view instead.
/// </summary>
[Activity(
    Theme = "@style/CustomAppCompatMainMenuTheme",
    ConfigurationChanges = ConfigChanges.Orientation
                           | ConfigChanges.ScreenSize
                           | ConfigChanges.SmallestScreenSize
                           | ConfigChanges.Keyboard
                           | ConfigChanges.KeyboardHidden
                           | ConfigChanges.ScreenSize
                           | ConfigChanges.SmallestScreenSize
                           | ConfigChanges.Orientation
                           | ConfigChanges.Mcc
                           | ConfigChanges.Mnc
                           | ConfigChanges.Locale
                           | ConfigChanges.Touchscreen
                           | ConfigChanges.Navigation
                           | ConfigChanges.ScreenLayout
                           | ConfigChanges.UiMode
                           | ConfigChanges.Density
                           | ConfigChanges.LayoutDirection
                           | ConfigChanges.FontScale
)]
public class SmartMainMenuActivity : SmartMenuActivity
{
    /// <summary>
    /// Set in OnResume to the activity that resumed most recently; ShowMainMenuNode polls it to
    /// notice when a back step has left this activity.
    /// </summary>
    public static SmartMainMenuActivity Instance = null;

    /// <summary>
    /// Static, so it is shared by every instance; OnBackPressed replaces it with its Parent before
    /// going back, so it names the level of the screen being returned to.
    /// </summary>
    public static SmartMainMenuNode CurrentMainMenuNodeParent;
    protected override void OnCreate(Bundle bundle)
    {
        base.OnCreate(bundle);

        // Without a loaded project configuration no menu view is built and no content view is set
        // here.
        if (SmartUtil.ProjectConfig == null)
        {
            return;
        }

        Create();

        // Only submenu levels slide in; the top level opens with the default transition.
        if (CurrentMainMenuNodeParent != null)
        {
            OverridePendingTransition(Resource.Animation.anim_slide_in_left, Resource.Animation.anim_slide_out_left);
        }
    }

    protected override void Create()
    {
        base.Create();
        try
        {
            // The back button is shown when the configuration asks for it, and always below the
            // top level, since a submenu has a level to return to.
            MainView = GenerateMainMenuViewsFromProjectConfig(typeof(SmartDataMenuActivity), SmartUtil.ProjectConfig.ShowBackButtonInActionBarInMainMenu || !IsFirstMainMenuScreen());
            // GlobalLayout fires on every layout pass, so navigation hiding is reapplied whenever
            // the view is laid out again, not just once.
            MainView.ViewTreeObserver.GlobalLayout += (sender, args) =>
            {
                ApplyHideNavigation(Window.DecorView);
            };
            SetContentView(MainView);
            // Forces the action bar menu to be rebuilt for the new view.
            InvalidateOptionsMenu();
            SetFocusToFirstMenuNode();
        }
        catch (Exception ex)
        {
            // On failure the error is shown and the action bar header setup below is skipped.
            ShowError(ex);
            return;
        }

        this.SetActionBarWithSeldanixHeader();
    }

    protected override async void OnResume()
    {
        Instance = this;
        // Both flags are read before base.OnResume runs, so the checks further down use the values
        // from entry into this method.
        bool isStarting = IsStarting;
        bool isResuming = IsResuming;
        try
        {
            base.OnResume();
            if (IsFirstMainMenuScreen())
            {
                // A rebuild can be requested by the instance flag, the persisted preference or the
                // static node flag; all three are cleared afterwards so the rebuild happens once.
                if (RecreateNextTime || GetPrefValue<bool>("mainMenuRecreateNextTime") == true
                                     || SmartMainMenuNode.RecreateMainMenuNextTime)
                {
                    SetPrefValue("mainMenuRecreateNextTime", false);
                    Create();
                    RecreateNextTime = false;
                    SmartMainMenuNode.RecreateMainMenuNextTime = false;
                }
            }
            if (isStarting)
            {
                if (IsFirstMainMenuScreen())
                {
                    // The ids are nullable, and a lifted comparison with null is false, so a
                    // missing id or a value of zero or less runs nothing.
                    if (SmartUtil.ProjectConfig.StartingFirstMainMenuActionListId > 0)
                    {
                        await this.PerformMainActionList(SmartUtil.ProjectConfig.StartingFirstMainMenuActionListId.Value, "StartingFirstMenuNode", true);
                    }
                }
            }
            else
            {
                if (IsFirstMainMenuScreen())
                {
                    if (SmartUtil.ProjectConfig.ResumeFirstMainMenuActionListId > 0)
                    {
                        await this.PerformMainActionList(SmartUtil.ProjectConfig.ResumeFirstMainMenuActionListId.Value, "ResumingFirstMenuNode", true);
                    }
                }
                else
                {
                    if (CurrentMainMenuNodeParent?.ResumingMenuNodeActionListId > 0)
                    {
                        await this.PerformMainActionList(CurrentMainMenuNodeParent.ResumingMenuNodeActionListId.Value, "ResumingMenuNode", true);
                    }
                }
            }

            Window.SetSoftInputMode(SoftInput.AdjustPan | SoftInput.StateAlwaysHidden);
            UpdateDataIndicators();

            // Rating and update checks run only when the activity was starting or resuming on
            // entry, not on every OnResume.
            if (isStarting || isResuming)
            {
                if (SmartUtil.ProjectConfig.ShowUserRatingRequest && !SmartUtil.UseSDCard && IsFirstMainMenuScreen())
                {
                   await HandleUserRatingRequest();
                }
                if (SmartUtil.ProjectConfig.CheckIfUpdateIsAvailableInMainMenu)
                {
                    await CheckForUpdate();
                }
            }
        }
        catch (Exception ex)
        {
            LogUtil.WriteErrorToLog(ex, "OnResume SmartMainMenuActivity");
        }
    }

    public bool IsFirstMainMenuScreen()
    {
        return CurrentMainMenuNodeParent == null;
    }


    public async Task HandleUserRatingRequest()
    {
        string message = "Wenn Ihnen diese App gefällt, würden Sie sich einen Moment Zeit nehmen und sie bewerten? " +
                         "Es wird nicht mehr als eine Minute dauern. Vielen Dank für Ihre Unterstützung!";

        // The rating dialog appears only when SmartUtil allows it; otherwise nothing is shown or
        // recorded.
        if (!SmartUtil.ShouldShowUserRatingRequest(true))
        {
            return;
        }

        EMessageBoxResult result = await Show(message, "App-Bewertung", EMessageBoxButton.Rating, null, EBeep.NeutralBeep, EMessageBoxIcon.SeldanixLogo);
        // The request is recorded after any answer, passing true only for RateLater; RateNow also
        // opens the store page for this app's package name.
        SmartUtil.SetUserRatingRequested(result == EMessageBoxResult.RateLater);
        if (result == EMessageBoxResult.RateNow)
        {
            CrossStoreReview.Current.OpenStoreReviewPage(Application.Context.PackageName);
        }
    }

    private async Task CheckForUpdate()
    {
        string uploadFilePath = null;
        try
        {
            // A failing path lookup is treated like an empty path.
            uploadFilePath = SmartUtil.GetUpdateVersionsFilePath();
        }
        catch
        {
        }

        try
        {
            // With no path the installed version is compared through the Play Store; with a path
            // the background auto update starts instead. Errors from either are swallowed so
            // OnResume continues.
            if (string.IsNullOrEmpty(uploadFilePath))
            {
                await new PlayStoreUpdater(this).CompareVersion();
            }
            else
            {
                StartBackgroundAutoUpdate();
            }
        }
        catch
        {
        }
    }

    public void ShowMainMenuNode(int id)
    {
        // An id of -1 means return to the top level: back is pressed on the current Instance, then
        // the thread waits in 100 ms steps while Instance is still this activity, until the static
        // parent becomes null.
        if (id == -1)
        {
            while (!IsFirstMainMenuScreen())
            {
                Instance.OnBackPressed();
                while (Instance == this)
                {
                    Task.Delay(100).Wait();
                }
            }
            return;
        }

        // Other ids are searched only among the nodes of the current level; an id not found there
        // does nothing.
        List<SmartMainMenuNode> mainMenusToSearch = CurrentMainMenuNodeParent?.SubMenus ?? SmartUtil.ProjectConfig.MainMenuNodes;
        SmartMainMenuNode mainMenu = mainMenusToSearch.FirstOrDefault(x => x.Id == id);
        if (mainMenu != null)
        {
            MainMenuNodeClicked(mainMenu, null);
        }
    }

    public void UpdateDataIndicators()
    {
        // Button views use ids derived from node ids: the container has id 1, a node's button
        // layout 100 × Id and its label 100 × Id + 2, so node 7 uses 700 and 702.
        IOrderedEnumerable<SmartMainMenuNode> orderedEnumerable = CurrentMainMenuNodeParent?.SubMenus.OrderBy(x => x.Position) ?? SmartUtil.ProjectConfig.MainMenuNodes.OrderBy(x => x.Position);
        View linearLayoutWithButtonConfigMainMenu = ((View)MainView).FindViewById(1);
        foreach (SmartMainMenuNode mmn in orderedEnumerable.Where(x => x.ShowDataIndicator && x.IsCurrentlyVisible()))
        {
            LinearLayout linearLayoutButton = linearLayoutWithButtonConfigMainMenu?.FindViewById<LinearLayout>(100 * mmn.Id);
            TextView buttonDescription = linearLayoutButton?.FindViewById<TextView>(100 * mmn.Id + 2);
            if (buttonDescription == null)
            {
                // A missing label ends the whole method, so later nodes in Position order are not
                // updated.
                return;
            }
            buttonDescription.Text = mmn.GetLabelWithDataIndicator();
        }
    }

    protected override async Task<bool> Resume()
    {
        await base.Resume();

        // The saved auto menu path is opened only on start, not on later resumes.
        if (!IsStarting)
        {
            return true;
        }

        string autoMenuPath = this.GetPrefValue<string>("AutoMenuPath", "");
        if (autoMenuPath == "")
        {
            return true;
        }

        try
        {
            LogUtil.WriteInfoToLog("Open AutoMenuPath: " + autoMenuPath);
            ShowWaitingCursor();
            // The path has the form "pluginId.pageId", for example "3.12" gives plugin 3 and page
            // 12; a non-numeric part, a missing second part or an unknown plugin id throws and is
            // reported below.
            string[] autoMenuItems = autoMenuPath.Split('.');
            int pluginId = int.Parse(autoMenuItems[0]);
            int scmId = int.Parse(autoMenuItems[1]);

            SmartPluginConfig pluginConfig = SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.Id == pluginId);
            SControlManager scm = pluginConfig.Scms.Find(x => x.PageId == scmId);
            bool success = await ShowPlugin(pluginConfig, scm, null, false);
            if (success)
            {
                return true;
            }
        }
        catch (Exception ex)
        {
            await ShowError("Fehler beim automatischen Betreten des Plugins!", ex);
        }
        finally
        {
            HideWaitingCursor();
        }
        // Reached after an error or when ShowPlugin returns false: the current plugin state and
        // the saved path are cleared so the next start does not retry it. The method returns true
        // on every path.
        SmartUtil.CurrentScm = null;
        SmartUtil.CurrentPluginConfig = null;
        SetPrefValue("AutoMenuPath", "");

        return true;
    }

    public override void OnConfigurationChanged(Configuration newConfig)
    {
        base.OnConfigurationChanged(newConfig);
        // The rebuild happens only when CurrentScreenOrientation matches the stored orientation
        // preference, which defaults to "Auto".
        if (CurrentScreenOrientation != this.GetPrefValue<string>("orientation", "Auto")) return;

        UpdateLanguageSettings();

        // Posting the rebuild defers it until after this configuration callback finishes; a
        // collection is requested afterwards, once the previous view tree has been replaced.
        new Handler().PostDelayed(() =>
        {
            Create();
            System.GC.Collect();
        }, 1);
    }

    public override async void OnBackPressed()
    {
        try
        {
            if (!IsFirstMainMenuScreen())
            {
                // The parent is moved up before Back runs so the screen being returned to sees its
                // own level.
                CurrentMainMenuNodeParent = CurrentMainMenuNodeParent.Parent;
                StopBackgroundCheckAutoLogout();
                await Back(true);
                OverridePendingTransition(Resource.Animation.anim_slide_in_right, Resource.Animation.anim_slide_out_right);
            }
            else
            {
                // With a login active, a logout action list can cancel by returning false; without
                // one the user confirms, and No cancels.
                if (SmartUtil.IsLoginActive())
                {
                    if (SmartUtil.ProjectConfig.LogoutActionListId > 0)
                    {
                        var success = await this.PerformMainActionList(SmartUtil.ProjectConfig.LogoutActionListId.Value, "Logout", true);
                        if (!success)
                            return;
                    }
                    else
                    {
                        EMessageBoxResult result = await this.ShowWarningQuestionDialog("lang:questionReallyLogout");
                        if (result == EMessageBoxResult.No)
                        {
                            return;
                        }
                    }
                    Logout(true);
                }
                else
                {
                    // When the activation page is used, back clears the user and session and
                    // returns to the previous screen instead of exiting.
                    if (SmartStartAppActivity.ShowActivationPage)
                    {
                        SmartUtil.CurrentUser = null;
                        SmartUtilWsREST.CurrentSessionUpdate = null;
                        await StopBackgroundThreads();
                        await Back(true);
                        return;
                    }
                    // Exit stops here unless SmartUtil.IsGranted allows it, using the exit mode
                    // and password preferences.
                    if (!await SmartUtil.IsGranted("authExitMode", "authExitPassword", true, false, true, true)) return;

                    if (SmartUtil.ProjectConfig.AskUserBeforeExitApp)
                    {
                        var result = await this.ShowWarningQuestionDialog("lang:questionReallyQuit");
                        if (result == EMessageBoxResult.No)
                        {
                            return;
                        }
                    }

                    // Minimizing keeps the process and its background work; exiting first stops
                    // import, web service sending and the auto logout check.
                    if(SmartUtil.ProjectConfig.MinimizeAppOnExit)
                    {
                        MoveTaskToBack(true);
                    }
                    else
                    {
                        await StopBackgroundImport();
                        await StopBackgroundWsSending();
                        StopBackgroundCheckAutoLogout();
                        this.ExitApp();
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Any error is logged and swallowed; the method is async void, so nothing else can
            // observe it.
            LogUtil.WriteInfoToLog("Fehler in SmartMainMenuActivity.OnBackPressed(): " + ex);
        }
    }

    public async void Logout(bool showSlideAnimations)
    {
        // Any login mode other than "None", including the default "UsernamePassword", clears the
        // user and session, stops background threads, marks LoginActivity.Instance as resuming and
        // goes back.
        string authLoginMode = this.GetPrefValue<string>("authLoginMode", "UsernamePassword");
        if (!authLoginMode.Equals("None"))
        {
            SmartUtil.CurrentUser = null;
            SmartUtilWsREST.CurrentSessionUpdate = null;
            await StopBackgroundThreads();
            if (LoginActivity.Instance != null)
            {
                LoginActivity.Instance.IsResuming = true;
            }
            await Back(showSlideAnimations);
        }
        else
        {
            // With mode "None" there is no login screen to return to, so the app minimizes or
            // exits as in OnBackPressed.
            if (SmartUtil.ProjectConfig.MinimizeAppOnExit)
            {
                MoveTaskToBack(true);
            }
            else
            {
                await StopBackgroundThreads();
                this.ExitApp();
            }
        }
    }
}
