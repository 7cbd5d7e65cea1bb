/*
 * Builds the Android view trees for the app's menu screens and for SCM-driven capture pages in
 * SmartActivity. Both menu builders use the same shape: a vertical root holding a toolbar and a
 * background, then a scroll view, then an inner list of SmartMainMenuItem rows. Each row's click
 * handler checks for a double click before it acts. Main menu rows go through MainMenuNodeClicked,
 * which can run an action list, enter a submenu by setting the static CurrentMainMenuNodeParent
 * and starting a new SmartMainMenuActivity, or open an SCM page or an activity.
 * GenerateViewFromSControlManager fills the RootLayout, ButtonsBox, ContentBox, CaptureBox,
 * ScrollView and DataGrid fields, and the global layout handler later uses them to cap the scroll
 * view's height against the data grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidCommon.Activities;
using AndroidCommon.CustomControls;
using AndroidCommon.Extensions;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using Application = Android.App.Application;
using Color = Android.Graphics.Color;
using Path = System.IO.Path;
using Size = Android.Util.Size;
using Exception = System.Exception;
using String = System.String;
using AndroidX.AppCompat.App;
using Boolean = System.Boolean;
using Fragment = Android.App.Fragment;
using FragmentManager = Android.App.FragmentManager;
using Math = System.Math;
using Orientation = Android.Widget.Orientation;

namespace AndroidCommon
{
    public partial class SmartActivity : AppCompatActivity, ISmartForm, IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// Generates UI from the project config defined main menu nodes
        /// </summary>
        public ViewGroup GenerateMainMenuViewsFromProjectConfig(Type dataMenuActivity, bool showBackButtonInActionBar)
        {
            var pc = SmartUtil.ProjectConfig;

            var root = new LinearLayout(this) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent), Orientation = Orientation.Vertical };

            SetToolbar(root, showBackButtonInActionBar);

            // The fallback background depends on the app design: a color resource for
            // MaterialDesignV2, otherwise a drawable.
            SetBackgroundImage(root, pc.MainMenuBackgroundImage, SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2 ? Resource.Color.background: Resource.Drawable.seldanix_menu_background);

            // FillViewport stretches the inner list to the scroll view's height when the rows are
            // shorter than the screen.
            var innerScrollView = new ScrollView(this) { FillViewport = true };
            innerScrollView.SetPadding(0, (int)ConvertDip(4), 0, (int)ConvertDip(4));
            var scrollViewLayoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            innerScrollView.LayoutParameters = scrollViewLayoutParams;

            // With motion event splitting disabled, a touch is not split across children, so two
            // fingers cannot press two rows at once.
            var innerContainer = new LinearLayout(this) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent), Orientation = Orientation.Vertical, MotionEventSplittingEnabled = false, Id = 1, Focusable = true, FocusableInTouchMode = true };

            // At top level the configured main menu nodes are listed. Inside a submenu the
            // children of the parent node stored by MainMenuNodeClicked are listed instead. Both
            // lists are sorted by Position in ascending order.
            var sortedMenus = SmartMainMenuActivity.CurrentMainMenuNodeParent == null ?
                pc.MainMenuNodes.OrderBy(x => x.Position) :
                SmartMainMenuActivity.CurrentMainMenuNodeParent.SubMenus.OrderBy(x => x.Position);

            var hasOnlyNotVisibleMenus = false;

            foreach (var mainMenuNode in sortedMenus)
            {
                var menuNode = new SmartMainMenuItem(this, mainMenuNode.Id, true, SmartUtil.Translate(mainMenuNode.Label), null, mainMenuNode.Image);

                // A node that is not currently visible still gets a row, but the row is set to
                // Gone so it takes no space in the list.
                menuNode.Visibility = mainMenuNode.IsCurrentlyVisible() && (!hasOnlyNotVisibleMenus || mainMenuNode.IsCurrentlyInUse()) ? ViewStates.Visible : ViewStates.Gone;

                menuNode.Click += delegate
                {
                    // The click is ignored if it counts as a double click or if this activity is
                    // no longer the current one.
                    if (SmartUtil.DoubleClicked(menuNode) || !IsCurrentActivity())
                        return;

                    MainMenuNodeClicked(mainMenuNode, menuNode);
                };

                innerContainer.AddView(menuNode);
            }


            // At top level the optional data row and logout row are appended after the configured
            // nodes. Inside a submenu, a back row is appended instead.
            if (SmartMainMenuActivity.CurrentMainMenuNodeParent == null)
            {
                if (pc.ShowDataMenu)
                {
                    // The second label, DataMenuLabel2, is passed without translation, unlike the
                    // first.
                    var dataMenuNode = new SmartMainMenuItem(this, 0, true, SmartUtil.Translate(pc.DataMenuLabel), pc.DataMenuLabel2, SButtonImage.IMAGE_ICON_DATA);
                    dataMenuNode.Click += delegate
                    {
                        if (SmartUtil.DoubleClicked(dataMenuNode) || !IsCurrentActivity())
                            return;

                        dataMenuNode.RequestFocus();
                        dataMenuNode.Pressed = true;

                        // The data row opens whatever activity type the caller passed in as
                        // dataMenuActivity.
                        StartActivity(dataMenuActivity);
                        LogUtil.WriteInfoToLog("Enter DataMenuActivity");
                    };
                    innerContainer.AddView(dataMenuNode);
                }

                // The logout row appears only when the config shows it and a login is active. It
                // logs out by calling OnBackPressed, so its effect depends on that method.
                if (SmartUtil.ProjectConfig.IsLogoutMenuVisible && SmartUtil.IsLoginActive())
                {
                    var text = SmartUtil.Translate("lang:menuLogout");
                    var logoutButton = new SmartMainMenuItem(this, 99, true, text, null, SButtonImage.IMAGE_ICON_NONE);
                    logoutButton.Click += delegate
                    {
                        if (SmartUtil.DoubleClicked(logoutButton) || !IsCurrentActivity())
                            return;

                        logoutButton.RequestFocus();
                        logoutButton.Pressed = true;

                        OnBackPressed();
                    };
                    innerContainer.AddView(logoutButton);
                }
            }
            else
            {
                // The back row leaves this submenu activity through OnBackPressed.
                var dataMenuBackButton = new SmartMainMenuItem(this, 99, true, SmartUtil.Translate("lang:menuBack"), null, SButtonImage.IMAGE_ICON_NONE);
                dataMenuBackButton.Click += delegate
                {
                    if (SmartUtil.DoubleClicked(dataMenuBackButton) || !IsCurrentActivity())
                        return;

                    dataMenuBackButton.RequestFocus();
                    dataMenuBackButton.Pressed = true;

                    OnBackPressed();
                };
                innerContainer.AddView(dataMenuBackButton);
            }
            
            // The rows go into the scroll view, and the scroll view is added to the root below the
            // toolbar.
            innerScrollView.AddView(innerContainer);
            root.AddView(innerScrollView);

            return root;
        }


        /// <summary>
        /// Handles a main menu node tap in a fixed order: guard checks first, then an optional
        /// action list, then either submenu navigation or opening a page or activity. The method is
        /// async void, so click handlers do not wait for it to finish.
        /// </summary>
        public async void MainMenuNodeClicked(SmartMainMenuNode mainMenuNode, LinearLayout menuNode)
        {
            // Nothing happens while a plugin config is active, or when this is not a
            // SmartMainMenuActivity, because the steps below need menuActivity to control
            // background threads.
            if (SmartUtil.CurrentPluginConfig != null || !(this is SmartMainMenuActivity menuActivity))
                return;

            if (MessageBoxHelper.IsMessageBoxShowing())
                return;

            // Nodes that are not currently in use ignore taps. Taps are also ignored while a
            // message box is showing.
            if (!mainMenuNode.IsCurrentlyInUse())
                return;

            // menuNode may be null; in that case no pressed state is shown.
            if (menuNode != null)
            {
                menuNode.RequestFocus();
                menuNode.Pressed = true;
            }

            // The action list runs with background threads stopped. The threads are restarted and
            // the data indicators refreshed afterwards, whatever the result. A false result stops
            // here, so no submenu, page or activity opens.
            if (mainMenuNode.MenuNodeClickActionListId > 0)
            {
                await menuActivity.StopBackgroundThreads();
                bool result = await PerformMainActionList((int)mainMenuNode.MenuNodeClickActionListId, "MenuNode", true);
                menuActivity.StartBackgroundThreads();
                menuActivity.UpdateDataIndicators();

                if (!result)
                    return;
            }


            // The static parent must be set before the new SmartMainMenuActivity builds its rows,
            // because GenerateMainMenuViewsFromProjectConfig reads it to choose the submenu
            // children.
            if (mainMenuNode.HasSubMenus())
            {
                SmartMainMenuActivity.CurrentMainMenuNodeParent = mainMenuNode;
                StartActivity(typeof(SmartMainMenuActivity));
                return;
            }

            // When a node has both an SCM page id and an activity type name, the SCM page wins.
            if (mainMenuNode.ScmPageId > 0 || !string.IsNullOrEmpty(mainMenuNode.ActivityTypeName))
            {
                await menuActivity.StopBackgroundThreads();
                // StartNew with an async lambda returns a Task<Task>. Unwrap gives the inner task,
                // so the await below waits for the page load or activity start to finish and
                // receives its exceptions.
                var openTask = Task.Factory.StartNew(async () =>
                {
                    if (mainMenuNode.ScmPageId > 0)
                    {
                        await SmartUtil.LoadScmFormAndShowAsync(mainMenuNode.PluginConfig, (int)mainMenuNode.ScmPageId, Args);
                    }
                    else if (!string.IsNullOrEmpty(mainMenuNode.ActivityTypeName))
                    {
                        // Type.GetType resolves the stored type name. The intent carries the
                        // node's activity SCM page id, its Identifier as "arguments", its SCM
                        // arguments, and the whole node serialized as JSON under "info".
                        var intent = new Intent(this, Type.GetType(mainMenuNode.ActivityTypeName));
                        intent.PutExtra("scmPageId", mainMenuNode.ActivityScmPageId);
                        intent.PutExtra("arguments", mainMenuNode.Identifier);
                        intent.PutExtra("scmArguments", mainMenuNode.ActivityScmArguments);

                        intent.PutExtra("info", JsonUtil.WriteString(mainMenuNode));
                        StartActivity(intent);
                    }
                }).Unwrap();
                // A failure to open the page or activity is shown as an error.
                try
                {
                    await openTask;
                }
                catch (Exception ex)
                {
                    await ShowError(ex);
                }
            }
        }


        /// <summary>
        /// Generates the data delete menu UI from the project config plugin configs
        /// </summary>
        public ViewGroup GenerateDataDeleteMenuViewFromProjectConfig()
        {
            // Builds one row per enabled delete action for each plugin, placing the order-data row
            // before the captured-data row, and ends the list with a back row.
            var pc = SmartUtil.ProjectConfig;

            var root = new LinearLayout(this) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent), Orientation = Orientation.Vertical };

            SetToolbar(root, true);


            SetBackgroundImage(root, pc.MainMenuBackgroundImage, SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2 ? Resource.Color.background : Resource.Drawable.seldanix_menu_background);


            var innerScrollView = new ScrollView(this) { FillViewport = true };
            innerScrollView.SetPadding(0, (int)ConvertDip(4), 0, (int)ConvertDip(4));
            var scrollViewLayoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            innerScrollView.LayoutParameters = scrollViewLayoutParams;

            var innerContainer = new LinearLayout(this) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent), Orientation = Orientation.Vertical, MotionEventSplittingEnabled = false, Id = 1, Focusable = true, FocusableInTouchMode = true };
            // Only plugins with at least one of the two delete flags set produce rows.
            foreach (var pluginConfig in SmartUtil.ProjectConfig.PluginConfigs.Where(x => x.HasDataDeleteMenu || x.HasOrderDataDeleteMenu))
            {
                if (pluginConfig.HasOrderDataDeleteMenu)
                {
                    var deleteOrderDateMenuNode = new SmartMainMenuItem(this, 0, true, SmartUtil.Translate(pluginConfig.DataDeleteOrdersMenuLabel), null, SButtonImage.IMAGE_ICON_NONE);
                    // These delete handlers check only for double clicks, not for the current
                    // activity. Each handler captures its own pluginConfig, because a foreach
                    // variable is fresh on each iteration.
                    deleteOrderDateMenuNode.Click += async delegate
                    {
                        if (SmartUtil.DoubleClicked(deleteOrderDateMenuNode))
                            return;

                        await SmartUtil.DeleteOrderDataForPlugin(pluginConfig);
                    };
                    innerContainer.AddView(deleteOrderDateMenuNode);
                }

                if (pluginConfig.HasDataDeleteMenu)
                {
                    var deleteDateMenuNode = new SmartMainMenuItem(this, 0, true, SmartUtil.Translate(pluginConfig.DataDeleteMenuLabel), null, SButtonImage.IMAGE_ICON_NONE);
                    deleteDateMenuNode.Click += async delegate
                    {
                        if (SmartUtil.DoubleClicked(deleteDateMenuNode))
                            return;

                        await SmartUtil.DeleteCapturedDataForPlugin(pluginConfig);
                    };
                    innerContainer.AddView(deleteDateMenuNode);
                }
            }

            // The back row returns to the previous screen through OnBackPressed, the same way as
            // the submenu back row.
            var dataMenuBackButton = new SmartMainMenuItem(this, 99, true, SmartUtil.Translate("lang:menuBack"), null, SButtonImage.IMAGE_ICON_NONE);
            dataMenuBackButton.Click += delegate
            {
                if (SmartUtil.DoubleClicked(dataMenuBackButton) || !IsCurrentActivity())
                    return;

                dataMenuBackButton.RequestFocus();
                dataMenuBackButton.Pressed = true;

                OnBackPressed();
            };

            innerContainer.AddView(dataMenuBackButton);

            innerScrollView.AddView(innerContainer);
            root.AddView(innerScrollView);

            return root;
        }


        /// <summary>
        /// Generates the main activity layout with one control box holding all scm controls
        /// </summary>
        public View GenerateViewFromSControlManager()
        {
            // SControl references are refreshed before SControls is read. Buttons are split from
            // the other controls, and data grids are left out of controls because they are handled
            // through DataGridSControl. Both lists are sorted by PanelIndex.
            Scm.UpdateSControlReferences();

            var buttons = Scm.SControls.OfType<SButton>().OrderBy(x => x.PanelIndex).ToList();
            var controls = Scm.SControls.Where(x => !(x is SButton) && !(x is SDataGrid)).OrderBy(x => x.PanelIndex).ToList();

            RootLayout = new RelativeLayout(this) { Id = 1, LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent), MotionEventSplittingEnabled = false };

            // Tab presses are marked handled and go no further; every other key passes through
            // unhandled.
            RootLayout.KeyPress += (sender, args) =>
            {
                args.Handled = args.KeyCode == Keycode.Tab;
            };

            // After every layout pass, the handler below re-checks the scroll view height limit.
            RootLayout.ViewTreeObserver.GlobalLayout += OnViewTreeObserverOnGlobalLayout;

            // ButtonsBox is pinned to the bottom. ContentBox is placed above it by Id, so
            // ButtonsBox's Id must be set before the rule that refers to it.
            ButtonsBox = new LinearLayout(this) { Id = 5, Orientation = Orientation.Horizontal, MotionEventSplittingEnabled = false };
            var buttonsBoxLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            buttonsBoxLayoutParams.AddRule(LayoutRules.AlignParentBottom);
            ButtonsBox.LayoutParameters = buttonsBoxLayoutParams;

            foreach (var button in buttons)
            {
                // Buttons can be hidden depending on whether the licensed device reports a
                // hardware scanner.
                if (SmartUtilLicense.LicenseDevice.HasHardwareScanner && button.HideIfDeviceHasScanner)
                    continue;

                if (!SmartUtilLicense.LicenseDevice.HasHardwareScanner && button.HideIfDeviceHasNoScanner)
                    continue;

                var b = new SmartButton(this, button);
                ButtonsBox.AddView(b);
            }

            // The scan view box exists only when the preference is Top, which is also the default.
            // ContentBox is then placed below it.
            if (this.GetPrefValue("cameraScanViewPosition", ECameraScanViewPosition.Top) == ECameraScanViewPosition.Top)
            {
                ScanViewBox = new LinearLayout(this) { Id = 6, LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) };
                RootLayout.AddView(ScanViewBox);
            }

            ContentBox = new RelativeLayout(this) { Id = 2, MotionEventSplittingEnabled = false };
            var contentBoxLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            var m = Scm.SControlContentBoxMargin;
            contentBoxLayoutParams.SetMargins(m.LeftDip, m.TopDip, m.RightDip, m.BottomDip);
            contentBoxLayoutParams.AddRule(LayoutRules.Above, ButtonsBox.Id);
            if(ScanViewBox != null)
                contentBoxLayoutParams.AddRule(LayoutRules.Below, ScanViewBox.Id);
            ContentBox.LayoutParameters = contentBoxLayoutParams;

            // The background comes from the SCM image if one is set, otherwise from the
            // project-wide image, with the color resource as the fallback.
            SetBackgroundImage(ContentBox, !string.IsNullOrEmpty(Scm.BackgroundImage) ? Scm.BackgroundImage : SmartUtil.ProjectConfig.ProjectWideBackgroundImage, Resource.Color.background);

            if (controls.Any())
            {
                CaptureBox = new LinearLayout(this) { Id = 4, Orientation = Orientation.Vertical, MotionEventSplittingEnabled = false };
                var captureBoxLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                var p = Scm.SControlCaptureBoxPadding;
                CaptureBox.SetPadding(p.LeftDip, p.TopDip, p.RightDip, p.BottomDip);
                CaptureBox.LayoutParameters = captureBoxLayoutParams;

                // Panel numbers are the distinct floors of PanelIndex. For example, controls at
                // 1.0 and 1.5 share panel 1 and keep that order from the earlier sort, while 2.0
                // opens a new panel below them.
                List<int> panelIndices = new List<int>();
                foreach (var index in controls.Select(sc => (int)Math.Floor(sc.PanelIndex)).Where(panelIndex => !panelIndices.Contains(panelIndex)))
                    panelIndices.Add(index);
                panelIndices.Sort();

                foreach (int panelIndex in panelIndices)
                {
                    var panelSControls = controls.Where(x => (int)Math.Floor(x.PanelIndex) == panelIndex).ToList();

                    // A panel that contains an HtmlWebView fills the parent height; any other
                    // panel wraps its content.
                    var panelHeight = panelSControls.Exists(x => x.ControlType == ControlType.HtmlWebView) ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent;
                    LinearLayout controlPanel = new LinearLayout(this)
                    {
                        Orientation = Orientation.Horizontal,
                        LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, panelHeight)
                    };

                    if(this is ContactSeldanixActivity)
                    {
                        controlPanel.SetGravity(GravityFlags.Center);
                    }

                    CaptureBox.AddView(controlPanel);

                    foreach (var sControl in panelSControls)
                    {
                        // Each control is placed in its own container and added side by side in
                        // the horizontal panel. The total control count is passed to the container
                        // builder.
                        var controlContainer = GenerateControlPanelBySControl(sControl, controls.Count);
                        controlPanel.AddView(controlContainer);
                    }
                }
            }
            if (CaptureBox != null)
            {
                // With UseScrollView, the capture box is wrapped in a SmartScrollView with Id 3.
                // Login and activation activities center a wrap-sized scroll view; all others use
                // full width.
                if (Scm.UseScrollView)
                {
                    RelativeLayout.LayoutParams scrollBoxLayoutParams;
                    if (this is DefaultLoginActivityGenerated || this is ActivationActivity)
                    {
                        scrollBoxLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                        scrollBoxLayoutParams.AddRule(LayoutRules.CenterInParent);
                    }
                    else
                    {
                        scrollBoxLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                    }
                    ScrollView = new SmartScrollView(this)
                    {
                        Id = 3,
                        LayoutParameters = scrollBoxLayoutParams,
                        MotionEventSplittingEnabled = false,
                        ScrollBarStyle = ScrollbarStyles.OutsideOverlay
                    };

                    ScrollView.AddView(CaptureBox);
                    ContentBox.AddView(ScrollView);
                }
                else
                {
                    ContentBox.AddView(CaptureBox);
                }
            }

            // The toggle is anchored below Id 3 (the scroll view) or Id 4 (the capture box),
            // whichever is the direct child of ContentBox. Each tap rotates it 180 degrees over
            // 300 ms. Collapsing hides the keyboard; expanding selects the first control.
            if (Scm.ShowCaptureBoxVisibilityToggleButton && CaptureBox != null)
            {
                var collapseButton = new SmartImageButton(this) { Id = 8 };
                var collapseButtonLayoutParams = new RelativeLayout.LayoutParams((int)ConvertDip(35), (int)ConvertDip(35));
                collapseButtonLayoutParams.AddRule(LayoutRules.Below, Scm.UseScrollView ? 3 : 4);
                collapseButtonLayoutParams.AddRule(LayoutRules.AlignParentRight);
                collapseButton.LayoutParameters = collapseButtonLayoutParams;
                collapseButton.SetScaleType(ImageView.ScaleType.FitCenter);
                collapseButton.SetImageResource(Resource.Drawable.ic_action_collapse);
                collapseButton.SetPadding(0,0,(int)ConvertDip(4),(int)ConvertDip(3));
                collapseButton.Click += (sender, args) =>
                {
                    collapseButton.Animate().RotationBy(180).SetDuration(300).Start();

                    if (CaptureBox.Visibility == ViewStates.Visible)
                    {
                        CaptureBox.Visibility = ViewStates.Gone;
                        HideKeyboard();
                    }
                    else
                    {
                        CaptureBox.Visibility = ViewStates.Visible;
                        SelectFirstControl();
                    }
                };
                ContentBox.AddView(collapseButton);
            }


            // On MaterialDesignV2 with capture controls, the grid's top margin is raised to at
            // least 6; for example 2 becomes 6 and 10 stays 10. The grid is always stored in
            // DataGrid, but it is only added to the view when it is not hiding.
            if (Scm.DataGridSControl != null && Scm.DataGridSControl.IsVisible)
            {
                if (SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2 && controls.Any())
                {
                    Scm.DataGridSControl.ControlMargin.Top = Math.Max(Scm.DataGridSControl.ControlMargin.Top, 6);
                }
                DataGrid = new SmartDataGridControl(this, Scm, Scm.DataGridSControl, true);
                if (Scm.DataGridSControl.IsVisible && !Scm.DataGridSControl.IsHiding)
                    ContentBox.AddView(DataGrid);
            }

            // ContentBox is added before ButtonsBox. ScanViewBox, when present, was added first of
            // all.
            RootLayout.AddView(ContentBox);
            RootLayout.AddView(ButtonsBox);
            
            return RootLayout;
        }

        /// <summary>
        /// On each layout pass, navigation hiding is reapplied. Then, when both a grid and a scroll
        /// view exist, the scroll view's height is limited so the grid keeps room, and the grid is
        /// hidden when the focused field would not fit.
        /// </summary>
        private void OnViewTreeObserverOnGlobalLayout(object sender, EventArgs e)
        {
            ApplyHideNavigation(Window.DecorView);

            if (DataGrid == null || ScrollView == null)
                return;

            // Any exception in the sizing step, such as a panel tag that cannot be found, is
            // swallowed so the layout pass carries on.
            try
            {
                int controlHeight = 0;
                // The focused edit text's panel is found by the tag "<control id>;Panel", and its
                // height is the space the field needs.
                if (CurrentFocus is SmartEditText text)
                {
                    SControl sControl = text.Sc;
                    View viewByTag = FindViewByTag(sControl.Id + ";Panel");
                    controlHeight = viewByTag.Height;
                }

                // The limit is ContentBox height minus 130 dp on MaterialDesignV2, or minus 80 dp
                // otherwise. For example, a 600 px box at density 2 minus 160 px gives 440 px.
                var maxScrollViewHeight = ContentBox.Height - (int)ConvertDip(SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2 ? 130 : 80);

                // If the focused panel is taller than the limit, the grid is hidden and -1 is
                // stored instead of a limit.
                if (maxScrollViewHeight < controlHeight)
                {
                    DataGrid.Visibility = ViewStates.Gone;
                    maxScrollViewHeight = -1;
                }
                else
                {
                    DataGrid.Visibility = ViewStates.Visible;
                }

                // Returning early when the value has not changed avoids calling RequestLayout,
                // which would trigger another global layout pass and repeat this handler without
                // end.
                if (ScrollView.MaxHeight == maxScrollViewHeight)
                    return;

                ScrollView.MaxHeight = maxScrollViewHeight;
                ScrollView.RequestLayout();
            }
            catch
            {
                // ignored
            }
        }
    }
}
