/*
 * Shows a modal, multi-level popup menu as a dialog fragment and rebuilds its whole view tree each
 * time the user moves into a sub-menu or back out. GeneratePopupMenuScrollView lays out the
 * current level, which is the root list or currentParent's sub-entries, and asks
 * GeneratePopupMenuEntry and GenerateSpecialContent for each row. Clicks, the Enter key and the
 * back button all run through OnKey or the row click handler, which change currentParent and
 * regenerate the view. Some rows start periodic timers that refresh live status text on the UI
 * thread, and OnDismiss disposes them and resets the navigation state so the next show starts at
 * the root.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net.Wifi;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.PopupMenu;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Xamarin.Essentials;

namespace AndroidCommon
{
    [Activity(ConfigurationChanges = ConfigChanges.Mcc | ConfigChanges.Mnc | ConfigChanges.Locale | ConfigChanges.Touchscreen | ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden | ConfigChanges.Navigation | ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.UiMode | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize | ConfigChanges.Density | ConfigChanges.LayoutDirection | ConfigChanges.FontScale)]
    public class SPopupMenu : DialogFragment
    {
        /// <summary>
        /// Sub-menu level currently shown; null means the root level of popupMenuEntries. The back
        /// key sets it to the entry's Parent, and OnDismiss resets it to null.
        /// </summary>
        private SPopupMenuEntry currentParent;

        /// <summary>
        /// Outer vertical container returned from OnCreateView. Its children are cleared and
        /// re-added each time a level is generated, so the container itself is never replaced.
        /// </summary>
        private LinearLayout popupMenuRootLayout;
        private ScrollView popupMenuScrollView;
        private LinearLayout popupMenuInnerLayout;
        private Button backButton;

        /// <summary>
        /// One timer per live status row. Each is replaced when its row is regenerated, and
        /// disposed and set to null in OnDismiss. The callbacks check for null, so a tick already
        /// queued after dismissal does nothing.
        /// </summary>
        private System.Threading.Timer batteryTimer = null;
        private System.Threading.Timer memoryStatusTimer = null;
        private System.Threading.Timer wifiSignalStrengthTimer = null;
        private System.Threading.Timer ipAddressTimer = null;
        private System.Threading.Timer macAddressTimer = null;

        private readonly List<SPopupMenuEntry> popupMenuEntries;
        /// <summary>
        /// Enabled entry views of the current level in display order, rebuilt by every
        /// GeneratePopupMenuScrollView call. The DpadUp, DpadDown and Tab handling in OnKey moves
        /// focus only through this list and backButton, so disabled rows are skipped.
        /// </summary>
        private List<View> tabableEntries;
        /// <summary>
        /// View last focused through FocusEntry. OnKey finds its index in tabableEntries to pick
        /// the next or previous view.
        /// </summary>
        private View currentFocus = null;

        /// <summary>
        /// Host activity kept from the constructor. Views, resources and the shared helpers such as
        /// ClickOnTouch, preferences and action lists are reached through it rather than through
        /// the fragment's own Activity property.
        /// </summary>
        private readonly SmartActivity activity;

        /// <summary>
        /// The given list is stored as is and forms the root level. Sub-entries are read from each
        /// entry's SubEntries when the user moves into it.
        /// </summary>
        public SPopupMenu(SmartActivity activity, List<SPopupMenuEntry> popupMenuEntries)
        {
            this.activity = activity;
            this.popupMenuEntries = popupMenuEntries;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // Builds and shows an AlertDialog, then applies the activity's hide-navigation
            // handling to its decor view so the system navigation stays hidden while the menu is
            // open.
            var dialog = new AlertDialog.Builder(Activity).Show();
            activity.ApplyHideNavigation(dialog.Window.DecorView);
            return dialog;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            popupMenuRootLayout = new LinearLayout(activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent),
                MotionEventSplittingEnabled = false,
                Orientation = Orientation.Vertical
            };
            // A 3 dp padding converted to pixels. For example, at a display density of 2.0 this
            // gives 6 px on every side.
            int dip = (int)ConvertDip(3);
            popupMenuRootLayout.SetPadding(dip, dip, dip, dip);

            // Builds the root level, because currentParent is null at this point.
            GeneratePopupMenuScrollView(activity);

            // Initial focus is set only on devices with a hardware keyboard, where arrow and Tab
            // keys move through the entries.
            if (SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard)
            {
                SetFocusToFirstMenuNode();
            }

            // Key events that reach the dialog itself, rather than a focused entry, go to the same
            // OnKey logic. Its return value marks the event as consumed or lets it pass on.
            Dialog.KeyPress += delegate (object sender, DialogKeyEventArgs args)
            {
                args.Handled = OnKey(args.KeyCode, args.Event.Action);
            };

            return popupMenuRootLayout;
        }

        private void SetFocusToFirstMenuNode()
        {
            // Falls back to the back button when no entry on this level is enabled, so keyboard
            // focus always has a target.
            View firstMenuNode = tabableEntries.Count > 0 ? tabableEntries[0] : backButton;
            FocusEntry(firstMenuNode);
        }

        private void FocusEntry(View focusView)
        {
            // Temporarily remove the Touch event handler to prevent soft keyboard from popping up
            focusView.Touch -= activity.ClickOnTouch;
            // RequestFocus runs while ClickOnTouch is detached, and the handler is attached again
            // right after it.
            focusView.RequestFocus();
            focusView.Touch += activity.ClickOnTouch;

            // Recorded so that the next arrow or Tab key in OnKey can find the current position.
            currentFocus = focusView;
        }

        private void GeneratePopupMenuScrollView(Context context)
        {
            // Clears the previous level's views, because this method is called again on every
            // sub-menu change and would otherwise stack levels.
            popupMenuRootLayout.RemoveAllViews();

            // Labelled Close at the root and Back inside a sub-menu. Both cases run through OnKey
            // with the Back key code, which goes up one level or dismisses.
            backButton = new Button(context)
            {
                Text = currentParent == null ? SmartUtil.Translate("lang:buttonClose", false) : SmartUtil.Translate("lang:buttonBack", false),
                Id = 1,
                Focusable = true
            };
            // API level 21 and above uses the theme text colour and the selectable item
            // background. Older versions use a fixed colour and a custom drawable with a slightly
            // larger text size.
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                backButton.SetTextColor(Resources.GetColor(Resource.Color.textColor));
                backButton.SetBackgroundResource(GetSelectableItemBackgroundResourceId());
                backButton.TextSize = 19;
            }
            else
            {
                backButton.SetTextColor(Color.ParseColor("#66CCFF"));
                backButton.SetBackgroundResource(Resource.Drawable.custom_mainmenuitem);
                backButton.TextSize = 21;
            }
            LinearLayout.LayoutParams backButtonLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, (int)ConvertDip(55));
            backButton.LayoutParameters = backButtonLayoutParams;

            // With a hardware keyboard the button must be focusable in touch mode to take key
            // focus. ClickOnTouch is attached so that a touch still acts as a click.
            if (SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard)
            {
                backButton.FocusableInTouchMode = true;
                backButton.Touch += activity.ClickOnTouch;
            }
            backButton.KeyPress += delegate (object sender, View.KeyEventArgs args)
            {
                // Only key-up is handled, so one press runs the action once. Enter clicks the
                // button, and other keys go to OnKey like the dialog-level handler.
                if (args.Event.Action != KeyEventActions.Up) return;
                if (args.KeyCode == Keycode.Enter)
                {
                    backButton.PerformClick();
                }
                else
                {
                    args.Handled = OnKey(args.KeyCode, args.Event.Action);
                };
            };
            // Simulates a Back key-up, so the button follows the same navigation rules as the
            // hardware back key.
            backButton.Click += (a, c) =>
            {
                backButton.RequestFocus();
                backButton.Pressed = true;
                OnKey(Keycode.Back, KeyEventActions.Up);
            };

            popupMenuScrollView = new ScrollView(context)
            {
                Id = 2,
                OverScrollMode = OverScrollMode.Never
            };
            if ((int)Build.VERSION.SdkInt >= 16)
            {
                popupMenuScrollView.ScrollBarFadeDuration = 0;
            }
            // Height 0 with weight 1 makes the scroll view take all space left above the back
            // button, which keeps the button pinned at the bottom however many entries there are.
            LinearLayout.LayoutParams popupMenuScrollViewLayoutParams = new (LinearLayout.LayoutParams.MatchParent, 0, 1f);
            popupMenuScrollView.LayoutParameters = popupMenuScrollViewLayoutParams;

            popupMenuInnerLayout = new LinearLayout(context)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent),
                Orientation = Orientation.Vertical,
                MotionEventSplittingEnabled = false,
                ShowDividers = ShowDividers.None
            };

            // Reset for each level, so keyboard navigation never points at views from a previous
            // level.
            tabableEntries = new List<View>();
            var currentPopupMenuEntries = currentParent == null ? popupMenuEntries : currentParent.SubEntries;
            // Only entries visible right now are shown, sorted by Position. The filter runs again
            // on every regeneration, so visibility can change between levels.
            foreach (var popupMenuEntry in currentPopupMenuEntries.Where(x => x.IsCurrentlyVisible()).OrderBy(x => x.Position))
            {
                // A divider is added only between rows: the first row has none, and each later row
                // gets one above it.
                if (popupMenuInnerLayout.ChildCount != 0)
                {
                    popupMenuInnerLayout.AddView(GenerateDivider(context));
                }

                // A list-settings entry gets fresh sub-entries every time it is shown: one per
                // visible data grid column in DataGridIndex order, each showing and toggling that
                // column's hidden preference for the current page.
                if (popupMenuEntry is PopupMenuListSettings)
                {
                    popupMenuEntry.ClearSubEntries();

                    foreach (var column in activity.Scm.DataGridSControl.AllDataGridColumns.Where(x => x.IsVisible).OrderBy(x => x.DataGridIndex))
                    {
                        var columnTitle = SmartUtil.Translate(column.DataGridName, false);
                        bool isColumnHiding = activity.GetPrefValueForCurrentPage("hideDataGridColumn" + column.DataGridIndex, false);
                        var subEntry = new SPopupMenuEntry()
                        {
                            Title = "Spalte '" + columnTitle + "' " + (isColumnHiding ? "unsichtbar" : "sichtbar")
                        };
                        // The closure flips its captured isColumnHiding, saves it, rewrites the
                        // visible title text in place by walking into the child views of the entry
                        // layout passed in, and recreates the data grid, so the menu itself is not
                        // rebuilt.
                        subEntry.Action = (layout) =>
                        {
                            isColumnHiding = !isColumnHiding;
                            activity.SetPrefValueForCurrentPage("hideDataGridColumn" + column.DataGridIndex, isColumnHiding);
                            subEntry.Title = "Spalte '" + columnTitle + "' " + (isColumnHiding ? "unsichtbar" : "sichtbar");
                            ((TextView)((LinearLayout)((LinearLayout)layout).GetChildAt(0)).GetChildAt(0)).Text = subEntry.Title;
                            activity.RecreateDataGrid();
                        };
                        popupMenuEntry.AddSubEntry(subEntry);
                    }
                }

                // Uses the data grid's selected item. If nothing is selected, or the item is not
                // an SDataClass, both flags are false.
                bool itemDeleted = (activity.GetSelectedDataGridItem() as SDataClass)?.GetMapped<bool?>(EMappingColumns.Deleted) ?? false;
                bool itemInProgress = (activity.GetSelectedDataGridItem() as SDataClass)?.InProgress ?? false;

                // An entry with sub-entries is always enabled. Otherwise it must be actionable,
                // meaning a positive ActionListId, an Action, or one of the listed built-in types,
                // and it must also pass all three grid checks. For example, an actionable entry on
                // a deleted row is disabled unless its DeletedPositionVisibility is
                // VisibleEnabled. A plain info row with no action and no sub-entries is disabled.
                bool newEnabled = popupMenuEntry.HasSubEntries() ||
                    ((popupMenuEntry.ActionListId.HasValue && popupMenuEntry.ActionListId > 0) ||
                    popupMenuEntry.Action != null ||
                    popupMenuEntry is PopupMenuDataDelete ||
                    popupMenuEntry is PopupMenuDataSend ||
                    popupMenuEntry is PopupMenuKeyboard ||
                    popupMenuEntry is PopupMenuShowSettings ||
                    popupMenuEntry is PopupMenuToggleMasterdataUse
                   ? (!SmartUtil.IsItemListEmpty() || popupMenuEntry.EmptyDataGridVisibility == EVisibilityViewState.VisibleEnabled)
                     && (!itemDeleted || popupMenuEntry.DeletedPositionVisibility == EVisibilityViewState.VisibleEnabled)
                     && (itemInProgress || popupMenuEntry.NotInProgressPositionVisibility == EVisibilityViewState.VisibleEnabled)
                   : false);

                var newPopupMenuEntry = GeneratePopupMenuEntry(context, popupMenuEntry, newEnabled);
                // Click dispatch. It checks action lists and actions first, then the built-in
                // entry types, and finally treats any other entry as a sub-menu to move into.
                newPopupMenuEntry.Click += async (a, c) =>
                {
                    newPopupMenuEntry.RequestFocus();
                    newPopupMenuEntry.Pressed = true;

                    // ActionListId is nullable, so a null value compares as not greater than 0 and
                    // falls through to the Action check.
                    if (popupMenuEntry.ActionListId > 0 || popupMenuEntry.Action != null)
                    {
                        if (popupMenuEntry.ActionListId > 0)
                        {
                            // When the entry also has sub-entries, the action list runs first and
                            // is awaited. The sub-menu opens only if that run returns true.
                            if (popupMenuEntry.HasSubEntries())
                            {
                                bool tabDiscarded = await activity.PerformMainActionList(popupMenuEntry.ActionListId.Value, "Popup");
                                if (tabDiscarded)
                                {
                                    currentParent = popupMenuEntry;
                                    GeneratePopupMenuScrollView(context);
                                    if (SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard)
                                    {
                                        SetFocusToFirstMenuNode();
                                    }
                                }
                            }
                            else
                            {
                                // Dismisses before running the action list, so the list runs
                                // without the menu on screen.
                                Dismiss();
                                await activity.PerformMainActionList(popupMenuEntry.ActionListId.Value, "Popup");
                            }
                        }
                        else
                        {
                            // The entry's own view is passed in so the action can update that row
                            // in place.
                            popupMenuEntry.Action(newPopupMenuEntry);
                        }
                    }
                    else if (popupMenuEntry is PopupMenuDataDelete)
                    {
                        Dismiss();
                        (popupMenuEntry as PopupMenuDataDelete).Perform();
                    }
                    else if (popupMenuEntry is PopupMenuDataSend)
                    {
                        Dismiss();
                        (popupMenuEntry as PopupMenuDataSend).Perform();
                    }
                    else if (popupMenuEntry is PopupMenuKeyboard)
                    {
                        // Toggles the software keyboard. When it is being enabled, the keyboard is
                        // also shown at once.
                        Dismiss();
                        if (SmartActivity.IsSoftwareKeyboardDisabled)
                        {
                            activity.EnableSoftwareKeyboard();
                            activity.ShowKeyboard();
                        }
                        else
                        {
                            activity.DisableSoftwareKeyboard();
                        }
                    }
                    else if (popupMenuEntry is PopupMenuShowSettings)
                    {
                        Dismiss();
                        (popupMenuEntry as PopupMenuShowSettings).Perform();
                    }
                    else if (popupMenuEntry is PopupMenuToggleMasterdataUse)
                    {
                        Dismiss();
                        (popupMenuEntry as PopupMenuToggleMasterdataUse).Perform();
                    }
                    else
                    {
                        // Entries with no action of their own open their sub-entries as the new
                        // level. A disabled row cannot get here, because disabled views receive no
                        // clicks.
                        currentParent = popupMenuEntry;
                        GeneratePopupMenuScrollView(context);
                        if (SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard)
                        {
                            SetFocusToFirstMenuNode();
                        }
                    }
                };
                popupMenuInnerLayout.AddView(newPopupMenuEntry);

                // Only enabled rows become keyboard targets, though disabled rows are still shown.
                if (newEnabled)
                {
                    tabableEntries.Add(newPopupMenuEntry);
                }
            }

            // Order matters: the scroll view is added before the back button so the button sits
            // below the weighted list.
            popupMenuScrollView.AddView(popupMenuInnerLayout);
            popupMenuRootLayout.AddView(popupMenuScrollView);
            popupMenuRootLayout.AddView(backButton);
        }

        public View GenerateDivider(Context context)
        {
            var view = new View(context);

            view.SetBackgroundColor(Android.Graphics.Color.Gray);

            // One dp tall, converted to pixels, full width.
            LinearLayout.LayoutParams viewLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, (int)ConvertDip(1));
            view.LayoutParameters = viewLayoutParams;

            return view;
        }

        public LinearLayout GeneratePopupMenuEntry(Context context, SPopupMenuEntry entry, bool enabled)
        {
            // An image is shown only when the project enables plugin images and the entry has one
            // set.
            bool useImage = SmartUtil.ProjectConfig.UsePluginImages && entry.ButtonImage != SButtonImage.IMAGE_ICON_NONE;

            var popupMenuEntryLayout = new LinearLayout(context)
            {
                Enabled = enabled,
                Clickable = true,
                Focusable = true,
            };
            // Same keyboard setup as the back button, so entries can take focus and touches still
            // click.
            if (SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard)
            {
                popupMenuEntryLayout.FocusableInTouchMode = true;
                popupMenuEntryLayout.Touch += activity.ClickOnTouch;
            }
            popupMenuEntryLayout.KeyPress += delegate (object sender, View.KeyEventArgs args)
            {
                // Key-up only. Enter clicks this row, and other keys go to OnKey.
                if (args.Event.Action != KeyEventActions.Up) return;
                if (args.KeyCode == Keycode.Enter)
                {
                    popupMenuEntryLayout.PerformClick();
                    return;
                }
                else
                {
                    args.Handled = OnKey(args.KeyCode, args.Event.Action);
                };
            };

            // Each row has a fixed height of 65 dp.
            LinearLayout.LayoutParams popupMenuEntryLayoutLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, (int)ConvertDip(65), 1.0f);
            popupMenuEntryLayout.LayoutParameters = popupMenuEntryLayoutLayoutParams;

            if ((int)Build.VERSION.SdkInt >= 21)
            {
                popupMenuEntryLayout.SetBackgroundResource(GetSelectableItemBackgroundResourceId());
            }
            else
            {
                // Below API 21 the background drawable differs between enabled and disabled rows.
                // From 21 up, disabled rows are marked only by the text and image colour.
                popupMenuEntryLayout.SetBackgroundResource(enabled ? Resource.Drawable.custom_mainmenuitem : Resource.Drawable.mmi_default_normal_disable);
            }

            // MENU ENTRY IMAGE
            if (useImage)
            {
                ImageView receiveImage = new ImageView(context);
                receiveImage.SetImageResource(activity.GetDrawableIdByButtonImage(entry.ButtonImage));
                // Disabled rows show the image in black and white.
                activity.SetImageViewBlackAndWhite(receiveImage, !enabled);
                receiveImage.SetScaleType(ImageView.ScaleType.CenterInside);
                receiveImage.SetAdjustViewBounds(true);

                LinearLayout.LayoutParams receiveImageLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
                {
                    Gravity = GravityFlags.Center
                };

                popupMenuEntryLayout.AddView(receiveImage);
                // Caps the image at 45 dp tall. CenterInside with adjusted bounds keeps its aspect
                // ratio.
                receiveImage.SetMaxHeight((int)ConvertDip(45));

                receiveImageLayoutParams.SetMargins((int)ConvertDip(5), 0, (int)ConvertDip(15), 0);
                receiveImage.LayoutParameters = receiveImageLayoutParams;
            }

            // MENU ENTRY LAYOUT
            LinearLayout popupMenuEntryInnerLayout = new LinearLayout(context)
            {
                Orientation = Orientation.Vertical,
                Enabled = enabled,
            };
            // With an image the text column only wraps its content beside the icon. Without one it
            // fills the row so the centred text is centred across the whole width.
            LinearLayout.LayoutParams popupMenuEntryInnerLayoutLayoutParams = new LinearLayout.LayoutParams(useImage ? LinearLayout.LayoutParams.WrapContent : LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
            popupMenuEntryInnerLayout.LayoutParameters = popupMenuEntryInnerLayoutLayoutParams;
            popupMenuEntryInnerLayout.SetGravity(GravityFlags.Center);

            // MENU ENTRY TEXT
            string title = entry is PopupMenuToggleMasterdataUse
                ? SmartUtil.UseCsProducts() ? SmartUtil.Translate("lang:popupUseCsProductsOff", false) : SmartUtil.Translate("lang:popupUseCsProductsOn", false)
                : SmartUtil.Translate(SmartUtil.ReplacePlaceholdersWithValues(entry.Title), false);
            var popupMenuEntryText = new TextView(context)
            {
                Text = title,
                Gravity = useImage ? GravityFlags.Left : GravityFlags.Center
            };
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                popupMenuEntryText.SetTextColor(Resources.GetColor(enabled ? Resource.Color.textColor : Resource.Color.popupTextViewTextColor2));
                popupMenuEntryText.TextSize = 19;
            }
            else
            {
                popupMenuEntryText.SetTextColor(enabled ? Color.ParseColor("#66CCFF") : Color.White);
                popupMenuEntryText.TextSize = 20;
            }
            LinearLayout.LayoutParams popupMenuEntryTextLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
            popupMenuEntryText.LayoutParameters = popupMenuEntryTextLayoutParams;
            popupMenuEntryInnerLayout.AddView(popupMenuEntryText);

            // SPECIAL MENU ENTRY CONTENT
            var specialContent = GenerateSpecialContent(context, entry);
            if (specialContent != null)
            {
                popupMenuEntryInnerLayout.AddView(specialContent);
            }

            popupMenuEntryLayout.AddView(popupMenuEntryInnerLayout);

            return popupMenuEntryLayout;
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            // Resets navigation so the next time the menu opens it starts at the root level with
            // no stale focus.
            currentParent = null;
            currentFocus = null;

            // Each timer is disposed and its field set to null. The UI-thread callbacks check
            // these fields and return early, so updates queued just before dismissal do not touch
            // the views.
            if (batteryTimer != null)
            {
                batteryTimer.Dispose();
                batteryTimer = null;
            }
            if (memoryStatusTimer != null)
            {
                memoryStatusTimer.Dispose();
                memoryStatusTimer = null;
            }
            if (wifiSignalStrengthTimer != null)
            {
                wifiSignalStrengthTimer.Dispose();
                wifiSignalStrengthTimer = null;
            }
            if (ipAddressTimer != null)
            {
                ipAddressTimer.Dispose();
                ipAddressTimer = null;
            }
            if (macAddressTimer != null)
            {
                macAddressTimer.Dispose();
                macAddressTimer = null;
            }

            base.OnDismiss(dialog);
            // The host activity is told about the dismissal after the fragment's own handling.
            activity.OnDismiss(dialog);

            LogUtil.WriteInfoToLog("Dismissed PopupMenu");
        }

        private bool OnKey(Keycode keyCode, KeyEventActions action)
        {
            // Volume keys are consumed when a volume preference entry is configured, even on
            // key-down. Otherwise they fall through to the normal handling.
            if (keyCode == Keycode.VolumeDown || keyCode == Keycode.VolumeUp)
            {
                if (SmartUtil.HasPreferenceEntry<SPreferenceEntryVolume>(true))
                {
                    return true;
                }
            }

            // Every key-down, and any action other than up, is consumed here, so each key acts
            // once on release.
            if (action != KeyEventActions.Up) return true;

            switch (keyCode)
            {
                case Keycode.Back:
                    // Inside a sub-menu Back goes to the parent level, where a null parent means
                    // the root, and rebuilds the view. At the root it closes the menu.
                    if (currentParent != null)
                    {
                        currentParent = currentParent?.Parent;
                        GeneratePopupMenuScrollView(Activity);
                        if (SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard)
                        {
                            SetFocusToFirstMenuNode();
                        }
                    }
                    else
                    {
                        Dismiss();
                        return true;
                    }
                    break;

                case Keycode.Menu:
                    Dismiss();
                    break;

                case Keycode.DpadDown:
                case Keycode.Tab:
                    // With no enabled entries there is nothing to cycle through, so the key is
                    // only consumed.
                    if (tabableEntries.Count == 0)
                    {
                        return true;
                    }
                    // Moves down and wraps through the back button. For example, with three
                    // entries the order is entry 0, 1, 2, back button, entry 0. If currentFocus is
                    // null or not in the list, IndexOf returns -1 and focus goes to entry 0.
                    int currentFocusedEntryIndexDown = tabableEntries.IndexOf(currentFocus);
                    if (currentFocus == backButton)
                    {
                        FocusEntry(tabableEntries[0]);
                    }
                    else if (currentFocusedEntryIndexDown == tabableEntries.Count - 1)
                    {
                        FocusEntry(backButton);
                    }
                    else
                    {
                        FocusEntry(tabableEntries[currentFocusedEntryIndexDown + 1]);
                    }
                    break;

                case Keycode.DpadUp:
                    if (tabableEntries.Count == 0)
                    {
                        return true;
                    }
                    // Moves up and wraps the other way: from the back button to the last entry,
                    // and from the first entry to the back button. An unknown focus gives -1 and
                    // also goes to the back button.
                    int currentFocusedEntryIndexUp = tabableEntries.IndexOf(currentFocus);
                    if (currentFocus == backButton)
                    {
                        FocusEntry(tabableEntries[tabableEntries.Count - 1]);
                    }
                    else if (currentFocusedEntryIndexUp <= 0)
                    {
                        FocusEntry(backButton);
                    }
                    else
                    {
                        FocusEntry(tabableEntries[currentFocusedEntryIndexUp - 1]);
                    }
                    break;

                default:
                    // Unhandled keys return false so they reach the normal dialog and view
                    // handling.
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the status row for special entry types, or returns null when the entry has none.
        /// Live values are refreshed by timers that start immediately, since the due time is 0.
        /// </summary>
        public LinearLayout GenerateSpecialContent(Context context, SPopupMenuEntry entry)
        {
            var popupMenuEntrySpecialLayout = new LinearLayout(context)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent),
            };
            popupMenuEntrySpecialLayout.SetGravity(GravityFlags.Center);

            if (entry is PopupMenuClock)
            {
                // The date is formatted once when the row is built, while the clock widget next to
                // it updates itself.
                var menuClockDate = InitView(context, DateTime.Now.ToString("dd.MM.yyyy") + " / ");
                popupMenuEntrySpecialLayout.AddView(menuClockDate);

                // TextClock is used on API level 17 and above, and DigitalClock on older versions.
                if ((int)Build.VERSION.SdkInt >= 17)
                {
                    var menuClock = new TextClock(context)
                    {
                        LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent),
                        Format12Hour = "hh:mm:ss",
                        Format24Hour = Build.Model.StartsWith("CN51") ? "hh:mm:ss" : "HH:mm:ss"
                    };
                    if ((int)Build.VERSION.SdkInt >= 21)
                    {
                        menuClock.SetTextColor(activity.Resources.GetColor(Resource.Color.popupTextViewTextColor1));
                        menuClock.TextSize = 16;
                    }
                    else
                    {
                        menuClock.SetTextColor(Color.White);
                        menuClock.TextSize = 17;
                    }
                    popupMenuEntrySpecialLayout.AddView(menuClock);
                }
                else
                {
                    var menuClock = new DigitalClock(context)
                    {
                        LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                    };
                    if ((int)Build.VERSION.SdkInt >= 21)
                    {
                        menuClock.SetTextColor(activity.Resources.GetColor(Resource.Color.popupTextViewTextColor1));
                        menuClock.TextSize = 16;
                    }
                    else
                    {
                        menuClock.SetTextColor(Color.White);
                        menuClock.TextSize = 17;
                    }
                    popupMenuEntrySpecialLayout.AddView(menuClock);
                }
            }
            else if (entry is PopupMenuBattery)
            {
                var batteryStatus = InitView(context, "");
                // Disposes any timer from an earlier build of this row, so moving between levels
                // does not leave several timers updating old views.
                batteryTimer?.Dispose();
                // Timer callbacks run off the UI thread, so each update is posted through
                // RunOnUiThread. Exceptions are swallowed, which leaves the previous text in place
                // when a read fails.
                batteryTimer = new System.Threading.Timer((object o) =>
                {
                    activity?.RunOnUiThread(() =>
                    {
                        if (batteryTimer == null || batteryStatus == null)
                        {
                            return;
                        }
                        try
                        {
                            bool IsCharging = SmartUtil.GetBatteryState() == BatteryState.Charging;
                            int level = SmartUtil.GetBatteryLevel();
                            // A level above 100 while charging shows only the charging label.
                            // Otherwise the level is shown as a percentage, for example 80 while
                            // charging gives 80% followed by the label in parentheses.
                            if (level > 100 & IsCharging)
                            {
                                batteryStatus.Text = SmartUtil.Translate("lang:popupMenuBatteryIsCharging", false);
                            }
                            else
                            {
                                batteryStatus.Text = level.ToString() + "%";
                                if (IsCharging)
                                {
                                    batteryStatus.Text = batteryStatus.Text + " (" + SmartUtil.Translate("lang:popupMenuBatteryIsCharging", false) + ")";
                                }
                            }
                        }
                        catch { }
                    });
                }, null, 0, 3000);
                popupMenuEntrySpecialLayout.AddView(batteryStatus);
            }
            else if (entry is PopupMenuMemory)
            {
                var memoryStatus = InitView(context, "");
                memoryStatusTimer?.Dispose();
                // Refreshes every 10 seconds using GetMemoryUsage.
                memoryStatusTimer = new System.Threading.Timer((object o) =>
            {
                    activity?.RunOnUiThread(() =>
                                {
                                    if (memoryStatusTimer == null)
                {
                    return;
                }
                        try
                                    {
                        memoryStatus.Text = GetMemoryUsage(context);
                                    }
                        catch { }
                    });
                }, null, 0, 10000);
                popupMenuEntrySpecialLayout.AddView(memoryStatus);
            }
            else if (entry is PopupMenuWifiSignalStrength)
            {
                var wifiSignalStrength = InitView(context, "");
                wifiSignalStrengthTimer?.Dispose();
                // Refreshes every 5 seconds. The raw RSSI in dBm is shown next to a level that
                // CalculateSignalLevel maps onto 100 steps.
                wifiSignalStrengthTimer = new System.Threading.Timer((object o) =>
            {
                    activity?.RunOnUiThread(() =>
                    {
                        if (wifiSignalStrengthTimer == null)
                {
                    return;
                }
                        try
                        {
                            var wifi = (WifiManager)context.GetSystemService(Context.WifiService);
                            var wifiSignal = WifiManager.CalculateSignalLevel(wifi.ConnectionInfo.Rssi, 100);
                            wifiSignalStrength.Text = wifi.ConnectionInfo.Rssi + " dBm / " + wifiSignal + "%";
                        }
                        catch { }
                    });
                }, null, 0, 5000);
                popupMenuEntrySpecialLayout.AddView(wifiSignalStrength);
            }
            else if (entry is PopupMenuAppVersion)
            {
                // Read once from the package manager when the row is built.
                var version = InitView(context, Activity.PackageManager.GetPackageInfo(Activity.PackageName, 0).VersionName);
                popupMenuEntrySpecialLayout.AddView(version);
            }
            else if (entry is PopupMenuAndroidVersion)
            {
                var version = InitView(context, Build.VERSION.Release);
                popupMenuEntrySpecialLayout.AddView(version);
            }
            else if (entry is PopupMenuFirmwareVersion)
            {
                // Puts spaces around each hyphen in the build display string, so A-B is shown as A
                // - B.
                var version = InitView(context, Build.Display.Replace("-", " - "));
                popupMenuEntrySpecialLayout.AddView(version);
            }
            else if (entry is PopupMenuIpAddress)
            {
                var ipAddressTextView = InitView(context, "");
                ipAddressTimer?.Dispose();
                // Refreshes every 5 seconds. A null or empty address shows N/A.
                ipAddressTimer = new System.Threading.Timer((object o) =>
            {
                    activity?.RunOnUiThread(() =>
                    {
                        if (ipAddressTimer == null)
                {
                    return;
                }
                        try
                        {
                            string ipAddress = SmartUtilWs.GetIpAddress();
                            ipAddressTextView.Text = !string.IsNullOrEmpty(ipAddress) ? ipAddress : "N/A";
                        }
                        catch { }
                    });
                }, null, 0, 5000);
                popupMenuEntrySpecialLayout.AddView(ipAddressTextView);
            }
            else if (entry is PopupMenuMacAddress)
            {
                var macAddressTextView = InitView(context, "");
                macAddressTimer?.Dispose();
                // Same refresh pattern and N/A fallback as the IP address row.
                macAddressTimer = new System.Threading.Timer((object o) =>
                {
                    activity?.RunOnUiThread(() =>
                    {
                        if (macAddressTimer == null)
                        {
                            return;
                        }
                        try
                        {
                            string macAddress = SmartUtilWs.GetMacAddress();
                            macAddressTextView.Text = !string.IsNullOrEmpty(macAddress) ? macAddress : "N/A";
                        }
                        catch { }
                    });
                }, null, 0, 5000);
                popupMenuEntrySpecialLayout.AddView(macAddressTextView);
            }
            else if (entry is PopupMenuDeviceNo)
            {
                var deviceNoTxt = InitView(context, SmartUtil.DeviceNo);
                popupMenuEntrySpecialLayout.AddView(deviceNoTxt);
            }
            else if (entry is PopupMenuDeviceSerialNo)
            {
                var deviceSerialNoTxt = InitView(context, SmartUtil.DeviceId);
                popupMenuEntrySpecialLayout.AddView(deviceSerialNoTxt);
            }
            else if (entry is PopupMenuCustom custom)
            {
                // Placeholders in the custom content are filled in once, when the row is built.
                var customText = InitView(context, SmartUtil.ReplacePlaceholdersWithValues(custom.CustomContent));
                popupMenuEntrySpecialLayout.AddView(customText);
            }
            else if (entry is PopupMenuLastDataImportTime)
            {
                // A default DateTime means no import time is stored, so a dash is shown instead of
                // a date and time.
                DateTime lastDataImportTime = activity.GetDateTimePref("LastDataImportTime");
                var menuClockDate = InitView(context, lastDataImportTime != new DateTime() ? lastDataImportTime.ToString("dd.MM.yyyy") + " / " + lastDataImportTime.ToString("HH:mm:ss") : "-");
                popupMenuEntrySpecialLayout.AddView(menuClockDate);
            }
            else
            {
                // A null return tells GeneratePopupMenuEntry to add no extra row.
                return null;
            }

            return popupMenuEntrySpecialLayout;
        }

        private TextView InitView(Context context, string text = "")
        {
            // Shared styling for the status text views: a smaller secondary colour and size than
            // the entry titles, chosen by API level.
            var textView = new TextView(context)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent),
                Text = text
            };
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                textView.SetTextColor(activity.Resources.GetColor(Resource.Color.popupTextViewTextColor1));
                textView.TextSize = 16;
            }
            else
            {
                textView.SetTextColor(Color.White);
                textView.TextSize = 17;
            }
            return textView;
        }

        public float ConvertDip(float dip)
        {
            // Zero and negative values are returned unchanged without scaling.
            if (dip <= 0)
            {
                return dip;
            }
            // Converts dp to pixels with the display metrics. For example, 55 dp at density 1.5 is
            // 82.5, which callers cast to 82 px.
            return TypedValue.ApplyDimension(ComplexUnitType.Dip, dip, Resources.DisplayMetrics);
        }

        public string GetMemoryUsage(Context context)
        {
            long used, total, percent;
            // API level 16 and above reports system-wide memory from ActivityManager. Older
            // versions fall back to the Java runtime heap of this process.
            if ((int)Build.VERSION.SdkInt >= 16)
            {
                ActivityManager.MemoryInfo memoryInfo = new ActivityManager.MemoryInfo();
                ActivityManager activityManager = (ActivityManager)Activity.GetSystemService(Context.ActivityService);
                activityManager.GetMemoryInfo(memoryInfo);
                // Bytes are divided by 1048576 to give whole megabytes, truncating. For example,
                // total 2147483648 and available 1073741824 give 1024 MB used of 2048, so the
                // percentage is 50.
                used = (memoryInfo.TotalMem - memoryInfo.AvailMem) / 1048576;
                total = memoryInfo.TotalMem / 1048576;
                percent = used * 100 / total;
            }
            else
            {
                Runtime r = Runtime.GetRuntime();
                used = (r.TotalMemory() - r.FreeMemory()) / 1048576;
                total = r.TotalMemory() / 1048576;
                percent = used * 100 / total;
            }
            return used.ToString() + " MB / " + total.ToString() + " MB (" + percent.ToString() + "%)";
        }

        public int GetSelectableItemBackgroundResourceId()
        {
            TypedValue outValue = new TypedValue();
            // Resolves the theme's selectableItemBackground attribute, following references, and
            // returns its resource id. Rows and the back button use it as their touch-feedback
            // background on API level 21 and above.
            activity.Theme.ResolveAttribute(Android.Resource.Attribute.SelectableItemBackground, outValue, true);
            return outValue.ResourceId;
        }
    }
}
