/*
 * Builds a tappable vertical panel from an SButton description, with an image above a translated
 * label, and wires its touch, click and key events to the hosting SmartActivity. Each event either
 * runs an action list through activity.PerformMainActionList, when the matching action list id is
 * positive, or falls back to the delegate stored on the SButton. The constructor also writes the
 * initial visibility state back onto the SButton. The SButton and the activity stay captured by
 * the handlers for the lifetime of the view.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using System;
using View = Android.Views.View;

namespace AndroidCommon.CustomControls
{
    public class SmartButton : LinearLayout
    {
        public ImageView ButtonImage;
        public TextView ButtonText;

        public SmartButton(SmartActivity activity, SButton sb) : base(activity)
        {
            // The panel is sized for placement in a TableRow: its width and weight come from
            // PanelSize, and its height fills the row.
            LayoutParameters = new TableRow.LayoutParams(sb.PanelSize.Width, ViewGroup.LayoutParams.MatchParent, (float)sb.PanelSize.Weight);
            Orientation = Orientation.Vertical;
            Clickable = true;
            Focusable = true;
            if (SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard)
            {
                //Necessary to catch Keycode.Enter on Honeywell CN80 devices:
                FocusableInTouchMode = true;
            }

            //To catch hardware keyboard:
            if (SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard)
            {
                // This handler is in addition to the action handler added below, so on these
                // devices a touch reaches both.
                Touch += activity.ClickOnTouch;
            }

            //Set selector
            if ((int)Build.VERSION.SdkInt >= 21) { SetBackgroundResource(Resource.Drawable.button_ripple_effect); }
            else { SetBackgroundResource(Resource.Drawable.button_selector); }

            // The tag combines the control id with a kind suffix; for example, id 5 gives
            // "5;Button" here and "5;Image" for the image child.
            Tag = sb.Id + ";" + "Button";
            Visibility = sb.IsVisible ? ViewStates.Visible : ViewStates.Gone;
            // Keeps the SButton's recorded state in line with the visibility just applied to the
            // view.
            sb.ButtonCurrentVisibilityViewState = sb.IsVisible ? EVisibilityViewState.VisibleEnabled : EVisibilityViewState.Gone;

            Touch += async (sender, e) =>
            {
                // Only the Down action runs the touch action, so one gesture triggers it once
                // rather than again on move or up.
                if (e.Event.Action == MotionEventActions.Down)
                {
                    // A positive action list id takes priority, and the delegate is used only when
                    // the id is 0 or less.
                    if (sb.ButtonTouchActionListId > 0)
                    {
                        await activity.PerformMainActionList((int)sb.ButtonTouchActionListId, "ButtonTouch");
                    }
                    else
                    {
                        sb.ButtonTouchAction?.Invoke();
                    }
                }

                //Ensure that Touch is treated as touch and not as long touch
                e.Handled = false;
            };

            Click += async (sender, args) =>
                              {
                                  //Weil Button innerhalb von Layout geklickt werden muss:
                                  if (SmartUtil.DoubleClicked(this) && !sb.HideIfDeviceHasNoScanner) { return; }

                                  // Clicks are ignored while the form currently shown belongs to a
                                  // different page than this button.
                                  if (sb.Scm.PageId != SmartUtil.CurrentSmartForm.Scm.PageId)
                                  {
                                      return;
                                  }

                                  if (sb.ButtonClickActionListId > 0)
                                  {
                                      await activity.PerformMainActionList((int)sb.ButtonClickActionListId, "ButtonClick");
                                  }
                                  else
                                  {
                                      if (sb.ButtonClickAction != null)
                                      {
                                          //Needs to return immediately to activate the Button and see the ClickVisualEffect:
                                          await System.Threading.Tasks.Task.Run(sb.ButtonClickAction);
                                      }
                                  }
                              };

            KeyPress += async (sender, args) =>
                               {
                                   // Key-up and other non-Down events fall through to the else
                                   // branch and are left unhandled.
                                   if (args.Event.Action == KeyEventActions.Down)
                                   {
                                       switch (args.KeyCode)
                                       {
                                           case Keycode.Back:
                                           case Keycode.DpadUp:
                                           case Keycode.DpadDown:
                                               // Marking these as unhandled lets the default back
                                               // and vertical navigation proceed.
                                               args.Handled = false;
                                               break;
                                           case Keycode.Tab:
                                               // Tab moves the selection to whichever control
                                               // SmartUtil picks as the next one after this button.
                                               activity.SelectSControl(SmartUtil.SelectNextControlToTab(sb));
                                               break;
                                           case Keycode.Enter:
                                               // Enter repeats the click behaviour, but it skips
                                               // the double-click and page checks and invokes the
                                               // delegate directly on the calling thread.
                                               if (sb.ButtonClickActionListId > 0)
                                               {
                                                   LogUtil.WriteInfoToLog("Execute ButtonClickActionList (id " + sb.ButtonClickActionListId + ")");
                                                   await activity.PerformMainActionList((int)sb.ButtonClickActionListId, "");
                                               }
                                               else
                                               {
                                                   sb.ButtonClickAction?.Invoke();
                                               }
                                               break;
                                           default:
                                               // Any other key jumps to the first control and types
                                               // the key there. For example, pressing A sets the
                                               // edit text to "A" and puts the cursor after that
                                               // one character.
                                               var firstControl = activity.SelectFirstControl();
                                               if (firstControl == null) { return; }
                                               // An exception from the lookup or the text update is
                                               // caught and ignored, leaving the key without
                                               // effect.
                                               try
                                               {
                                                   const int characterPosition = 1;
                                                   var et = activity.FindSmartEditTextBySControl(firstControl);
                                                   et.Text = args.Event.DisplayLabel.ToString();
                                                   et.SetSelection(characterPosition);
                                               }
                                               catch { }
                                               break;
                                       }
                                   }
                                   else
                                   {
                                       args.Handled = false;
                                   }
                               };

            ButtonImage = new ImageView(activity) { Tag = sb.Id + ";" + "Image" };
            // The image size comes from ControlSize in dip; its 4 dip top and 2 dip bottom margins
            // are converted to pixels.
            var lp = new LayoutParams(sb.ControlSize.WidthDip, sb.ControlSize.HeightDip, (float)sb.ControlSize.Weight) { Gravity = GravityFlags.CenterHorizontal };
            lp.SetMargins(0, (int)activity.ConvertDip(4), 0, (int)activity.ConvertDip(2));
            ButtonImage.LayoutParameters = lp;
            activity.ApplyPageStyleToSControl(sb, false, true, ButtonImage);
            ButtonImage.SetAdjustViewBounds(true);
            ButtonImage.SetScaleType(ImageView.ScaleType.CenterInside);
            // The drawable id is resolved by the activity from the SButton's image setting.
            ButtonImage.SetImageResource(activity.GetDrawableIdByButtonImage(sb.ButtonImage));
            AddView(ButtonImage);

            ButtonText = new TextView(activity)
            {
                Gravity = GravityFlags.CenterHorizontal,
                LayoutParameters = new LayoutParams(sb.LabelSize.Width, sb.LabelSize.Height, (float)sb.LabelSize.Weight),
                Text = SmartUtil.Translate(sb.Name)
            };
            activity.ApplyPageStyleToSControl(sb, true, true, ButtonText);
            // The colour is set after the page style, so the button's own label colour is the one
            // that ends up applied.
            ButtonText.SetTextColor(SmartActivity.ConvertColorToAndroidColor(sb.ButtonLabelForeColor));
            AddView(ButtonText);
        }
    }
}
