/*
 * Builds and shows the app's AlertDialog prompts: plain message boxes, a login prompt, pickers for
 * Bluetooth devices, articles and languages, and a numeric input box. Each hands its answer back
 * as a Task that is completed from the dialog's button, list, scan or cancel callbacks. Every
 * method configures an AlertDialog.Builder, shows it through RunOnUiThread and stores the shown
 * dialog in the shared static alertDialog field. AdjustAlertDialogMessage, ForceHideKeyboard,
 * IsMessageBoxShowing and the list click handlers read that field, so they act on the most
 * recently shown dialog. Text fields in the login prompt pass each edit through BarcodeScanHandler
 * and ParseBarcode, which treat text wrapped as ']...[' as a scan and share the isScanComplete
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidCommon.Adapters;
using AndroidCommon.CustomControls;
using AndroidCommon.Receivers;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using Seldanix.Decoding.Scanner;

namespace AndroidCommon
{
    public static class MessageBoxHelper
    {
        /// <summary>
        /// Filled by the OK button of ShowAuthenticationView and reset to null each time that
        /// method starts, so callers read it after the returned task reports OK. UserNameResult
        /// stays null when the prompt had no username field.
        /// </summary>
        public static string UserNameResult = null;
        public static string PasswordResult = null;
        /// <summary>
        /// Tracks whether the details text currently replaces the message in Show. It is reset to
        /// false each time Show builds a dialog with details, then flipped on each press of the
        /// details button.
        /// </summary>
        public static bool IsDetailsShown = false;
        /// <summary>
        /// The dialog most recently shown by any method here. Every Show call overwrites it, so
        /// helpers and click handlers that inspect or dismiss it act on whatever dialog was shown
        /// last, and it stays set after that dialog has closed.
        /// </summary>
        private static AlertDialog alertDialog = null;
        /// <summary>
        /// Shared by every field fed through BarcodeScanHandler. It is set false when a ']' is
        /// typed and true once the matching '[' triggers a parse, so a further '[' in the same text
        /// does not parse a second time.
        /// </summary>
        private static bool isScanComplete = false;

        /// <summary>
        /// Shows a non-cancelable message box and returns a task that completes with the pressed
        /// button's result. The button set comes from messageBoxButtons, and
        /// customMessageBoxButtons is read only for Custom. Building happens on the calling thread,
        /// while showing, styling and focus handling run on the UI thread. With detailsText set and
        /// OK buttons, the positive button toggles between message and details, and only the
        /// negative button completes the task.
        /// </summary>
        public static Task<EMessageBoxResult> Show(SmartActivity activity, string messageBoxText, string caption, EMessageBoxButton messageBoxButtons, List<string> customMessageBoxButtons, EBeep beepType, EMessageBoxIcon icon, EMessageBoxDefaultButton defaultButton = EMessageBoxDefaultButton.Button1, string detailsText = null)
        {
            // Every delegate uses TrySetResult, so a second callback after the task is already
            // done does nothing instead of throwing.
            var tcs = new TaskCompletionSource<EMessageBoxResult>();

            // The beep plays on the calling thread, before the dialog exists.
            activity.PlayBeep(beepType);

            AlertDialog.Builder alertBuilder = new AlertDialog.Builder(activity);
            // Caption and message pass through Translate here, unlike the login prompt, which
            // shows them as given.
            alertBuilder.SetTitle(caption.Translate());
            alertBuilder.SetMessage(messageBoxText.Translate());
            // Not cancelable, so the back key or an outside touch does not close the box.
            alertBuilder.SetCancelable(false);

            // Any icon value outside these five cases leaves the dialog without an icon.
            switch (icon)
            {
                case EMessageBoxIcon.Info:
                    alertBuilder.SetIcon(Resource.Drawable.dialog_info);
                    break;
                case EMessageBoxIcon.Error:
                    alertBuilder.SetIcon(Resource.Drawable.dialog_error);
                    break;
                case EMessageBoxIcon.Question:
                    alertBuilder.SetIcon(Resource.Drawable.dialog_question);
                    break;
                case EMessageBoxIcon.Warning:
                    alertBuilder.SetIcon(Resource.Drawable.dialog_warning);
                    break;
                case EMessageBoxIcon.SeldanixLogo:
                    alertBuilder.SetIcon(Resource.Drawable.ic_launcher);
                    break;
            }

            switch (messageBoxButtons)
            {
                case EMessageBoxButton.OK:
                    // With details, the positive slot holds the Details button and OK moves to the
                    // negative slot. The Details delegate is empty because its behaviour is
                    // attached after the dialog is shown.
                    if (detailsText != null)
                    {
                        alertBuilder.SetPositiveButton("lang:buttonDetails".Translate(), delegate { });
                        alertBuilder.SetNegativeButton("lang:buttonOK".Translate(), delegate
                        {
                            tcs.TrySetResult(EMessageBoxResult.OK);
                        });
                    }
                    else
                    {
                        alertBuilder.SetPositiveButton("lang:buttonOK".Translate(), delegate
                        {
                            tcs.TrySetResult(EMessageBoxResult.OK);
                        });
                    }
                    break;
                case EMessageBoxButton.OKCancel:
                    alertBuilder.SetPositiveButton("lang:buttonOK".Translate(), delegate
                    {
                        tcs.TrySetResult(EMessageBoxResult.OK);
                    });
                    alertBuilder.SetNegativeButton("lang:buttonAbort".Translate(), delegate
                    {
                        tcs.TrySetResult(EMessageBoxResult.Cancel);
                    });
                    break;
                case EMessageBoxButton.YesNo:
                    alertBuilder.SetPositiveButton("lang:yes".Translate(), delegate
                    {
                        tcs.TrySetResult(EMessageBoxResult.Yes);
                    });
                    alertBuilder.SetNegativeButton("lang:no".Translate(), delegate
                    {
                        tcs.TrySetResult(EMessageBoxResult.No);
                    });
                    break;
                case EMessageBoxButton.YesNoCancel:
                    alertBuilder.SetPositiveButton("lang:yes".Translate(), delegate
                    {
                        tcs.TrySetResult(EMessageBoxResult.Yes);
                    });
                    // Three buttons: No takes the neutral slot so that Cancel can use the negative
                    // one.
                    alertBuilder.SetNeutralButton("lang:no".Translate(), delegate
                    {
                        tcs.TrySetResult(EMessageBoxResult.No);
                    });
                    alertBuilder.SetNegativeButton("lang:buttonAbort".Translate(), delegate
                    {
                        tcs.TrySetResult(EMessageBoxResult.Cancel);
                    });
                    break;
                case EMessageBoxButton.GtinArticleNo:
                    alertBuilder.SetPositiveButton("lang:buttonGtin".Translate(), delegate
                    {
                        tcs.TrySetResult(EMessageBoxResult.Gtin);
                    });
                    alertBuilder.SetNegativeButton("lang:buttonArticleNo".Translate(), delegate
                    {
                        tcs.TrySetResult(EMessageBoxResult.ArticleNo);
                    });
                    break;
                // The rating buttons use fixed labels that are not passed through Translate.
                case EMessageBoxButton.Rating:
                    alertBuilder.SetPositiveButton("Bewerten", delegate
                    {
                        tcs.TrySetResult(EMessageBoxResult.RateNow);
                    });
                    alertBuilder.SetNeutralButton("Später", delegate
                    {
                        tcs.TrySetResult(EMessageBoxResult.RateLater);
                    });
                    alertBuilder.SetNegativeButton("Nein, danke", delegate
                    {
                        tcs.TrySetResult(EMessageBoxResult.RateNot);
                    });
                    break;
                // customMessageBoxButtons must hold at least one label, since index 0 is read
                // unconditionally. With two labels the second becomes the negative button; with
                // three, the third becomes the neutral one; any other count shows only the first.
                // The labels are used without Translate.
                case EMessageBoxButton.Custom:
                    alertBuilder.SetPositiveButton(customMessageBoxButtons[0], delegate
                    {
                        tcs.TrySetResult(EMessageBoxResult.Custom1);
                    });
                    switch (customMessageBoxButtons.Count)
                    {
                        case 2:
                            alertBuilder.SetNegativeButton(customMessageBoxButtons[1], delegate
                            {
                                tcs.TrySetResult(EMessageBoxResult.Custom2);
                            });
                            break;
                        case 3:
                            alertBuilder.SetNegativeButton(customMessageBoxButtons[1], delegate
                            {
                                tcs.TrySetResult(EMessageBoxResult.Custom2);
                            });
                            alertBuilder.SetNeutralButton(customMessageBoxButtons[2], delegate
                            {
                                tcs.TrySetResult(EMessageBoxResult.Custom3);
                            });
                            break;
                    }
                    break;
                case EMessageBoxButton.ScanOKCancel:
                    // The Scan button gets an empty delegate so that it appears. Only the OK
                    // button, placed in the negative slot, sets a result.
                    alertBuilder.SetPositiveButton("Scan".Translate(), delegate { });
                    alertBuilder.SetNegativeButton("lang:buttonOK".Translate(), delegate { tcs.TrySetResult(EMessageBoxResult.OK); });
                    break;
            }

            // A running camera scan is stopped through StopScanning(true) before the dialog
            // appears; otherwise only the keyboard is hidden.
            if (activity.CameraScanHandler?.IsRunning ?? false)
            {
                activity.CameraScanHandler.StopScanning(true);
            }
            else
            {
                activity.HideKeyboard();
            }

            activity.RunOnUiThread(() =>
            {
                // No dialog is shown for an activity that is finishing. The attempt is logged with
                // the current action list id and page, and the task is cancelled, so an awaiting
                // caller gets a TaskCanceledException.
                if (activity.IsFinishing)
                {
                    string info = SActionList.CurrentActionList != null ? $" ActionList Id = {SActionList.CurrentActionList.Id} auf Page {activity.Scm.PageId}" : "";
                    LogUtil.WriteErrorToLog($"Gefangener Fehler: Eine MessageBox sollte angezeigt werden, obwohl die Activity bereits geschlossen wurde!{info}");
                    try
                    {
                        tcs.TrySetCanceled();
                    }
                    catch
                    {
                        // ignored
                    }

                    return;
                }

                // Captured before Show, because the dialog takes focus once it appears; the field
                // that had focus is needed further down.
                var currentFocus = activity.CurrentFocus;

                alertDialog = alertBuilder.Show();

                // Must follow Show, since it reads the dialog from the static field that was just
                // assigned.
                AdjustAlertDialogMessage(activity);

                // The title view has no public id, so it is looked up by its name in the android
                // package.
                var alertTitle = (TextView)alertDialog.FindViewById(activity.Resources.GetIdentifier("alertTitle", "id", "android"));
                var alertMessage = (TextView)alertDialog.FindViewById(Android.Resource.Id.Message);

                // The buttons are read after Show, because they only exist once the dialog has
                // been created.
                Button positiveButton = alertDialog.GetButton((int)DialogButtonType.Positive);
                Button neutralButton = alertDialog.GetButton((int)DialogButtonType.Neutral);
                Button negativeButton = alertDialog.GetButton((int)DialogButtonType.Negative);

                activity.ApplyPageStyleToMessageBox(alertTitle);
                activity.ApplyPageStyleToMessageBox(alertMessage);
                activity.ApplyPageStyleToMessageBox(positiveButton);
                activity.ApplyPageStyleToMessageBox(neutralButton);
                activity.ApplyPageStyleToMessageBox(negativeButton);

                // When a volume preference entry exists, volume-up and volume-down are marked
                // handled, so the dialog consumes them while it is open.
                if (SmartUtil.HasPreferenceEntry<SPreferenceEntryVolume>())
                {
                    alertDialog.KeyPress += (sender, args) =>
                    {
                        args.Handled = args.KeyCode is Keycode.VolumeUp or Keycode.VolumeDown;
                    };
                }

                // If the previously focused field is a SmartEditText, a zero-length filter keeps
                // any text from entering it while the box is open. On dismiss its filter list is
                // replaced by an empty one and its text is selected, so the next typed input
                // overwrites it.
                if (currentFocus is SmartEditText smartEditText)
                {
                    smartEditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(0) });
                    alertDialog.DismissEvent += (sender, _) =>
                    {
                        smartEditText.SetFilters(new IInputFilter[] { });
                        smartEditText.SelectAll();
                    };
                }

                // Focus is only forced when the project declares a hardware keyboard. The negative
                // button gets it when Button2 is the default and there are no details; in every
                // other case the positive button does. Example: YesNo with Button2 focuses No,
                // while OK with details always focuses Details.
                if (SmartUtil.ProjectConfig is { DeviceHasHardwareKeyboard: true })
                {
                    if (negativeButton != null && defaultButton == EMessageBoxDefaultButton.Button2 && detailsText == null)
                    {
                        negativeButton.Focusable = true;
                        negativeButton.FocusableInTouchMode = true;
                        negativeButton.RequestFocus();
                    }
                    else
                    {
                        positiveButton.Focusable = true;
                        positiveButton.FocusableInTouchMode = true;
                        positiveButton.RequestFocus();
                    }
                }

                // Adding a Click handler replaces the listener that AlertDialog put on the button,
                // so Details no longer closes the dialog and instead swaps the message. The first
                // press shows detailsText and labels the button with the translated back text; the
                // next restores messageBoxText and the label 'Details'.
                if (detailsText != null)
                {
                    IsDetailsShown = false;

                    positiveButton.Click += (_, _) =>
                    {
                        alertDialog.SetMessage(IsDetailsShown ? messageBoxText : detailsText);
                        positiveButton.Text = IsDetailsShown ? "Details" : "lang:buttonBack".Translate();
                        IsDetailsShown = !IsDetailsShown;
                    };
                }
            });
            // Returned without waiting for the UI-thread work; the result arrives later from a
            // button delegate.
            return tcs.Task;
        }

        /// <summary>
        /// Returns the focused view inside the tracked dialog, or null when that dialog is not
        /// showing.
        /// </summary>
        public static View GetCurrentMessageBoxFocus()
        {
            return IsMessageBoxShowing() ? alertDialog.CurrentFocus : null;
        }

        /// <summary>
        /// True only while the dialog last stored in alertDialog is on screen. A dialog shown
        /// earlier that is still open is not seen once another call has replaced the field.
        /// </summary>
        public static bool IsMessageBoxShowing()
        {
            return alertDialog != null && alertDialog.IsShowing;
        }

        /// <summary>
        /// Shows a login prompt with an optional username field and a password field, and completes
        /// with OK or Cancel; the typed values are left in UserNameResult and PasswordResult. Views
        /// are created on the UI thread while the calling thread waits for them. Key handlers are
        /// then wired, and finally the dialog is shown on the UI thread. Enter or Done in the
        /// username field moves to the password field, and in the password field presses OK.
        /// </summary>
        public static Task<EMessageBoxResult> ShowAuthenticationView(SmartActivity activity, string messageBoxText, string caption, bool showUsername, bool cancelable, int? supportNumber)
        {
            var tcs = new TaskCompletionSource<EMessageBoxResult>();

            activity.PlayBeep(EBeep.NeutralBeep);

            AlertDialog.Builder alertBuilder = new AlertDialog.Builder(activity);
            alertBuilder.SetTitle(caption);
            alertBuilder.SetMessage(messageBoxText);
            alertBuilder.SetIcon(Resource.Drawable.dialog_warning);

            // cancelable decides whether the back key or an outside touch closes the prompt. That
            // route completes the task with Cancel through the CancelEvent handler attached after
            // Show.
            alertBuilder.SetCancelable(cancelable);
            UserNameResult = null;
            PasswordResult = null;

            // These are assigned inside the UI-thread lambda and read afterwards on the calling
            // thread, so they are declared here as captured locals.
            LinearLayout authenticationLayout = null;
            TextView supportnumber_text = null;
            EditText username_text = null;
            EditText password_text = null;

            activity.RunOnUiThread(() =>
            {
                LinearLayout linearLayout = new LinearLayout(activity)
                {
                    Orientation = Orientation.Vertical,
                    LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                };
                if (showUsername)
                {
                    username_text = new EditText(activity)
                    {
                        Hint = "lang:authMessageBoxUser".Translate(),
                        LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent),
                        InputType = InputTypes.ClassText | InputTypes.TextFlagCapSentences | InputTypes.TextVariationVisiblePassword
                    };
                    // Each change is checked for scan markers; a completed scan or a typed newline
                    // moves focus to the password field.
                    username_text.TextChanged += (sender, args) =>
                    {
                        BarcodeScanHandler(activity, username_text, args, () =>
                        {
                            password_text?.RequestFocus();
                        });
                    };
                    // Catches text that arrives whole as ']...['. BarcodeScanHandler returns early
                    // when the change starts with ']', so a value inserted in one change is parsed
                    // only here. Example: pasting ']abc[' into an empty field gives Start 0 with
                    // ']' at that index, so only this handler parses it.
                    username_text.AfterTextChanged += (sender, args) =>
                    {
                        string val = username_text.Text;
                        if (val.StartsWith("]") && val.EndsWith("["))
                        {
                            ParseBarcode(activity, username_text, val, () =>
                            {
                                password_text?.RequestFocus();
                            });
                        }
                    };
                    linearLayout.AddView(username_text);
                }
                else
                {
                    // supportNumber is nullable; a null value compares false with 0, so no support
                    // line is added. The line is shown only when there is no username field.
                    if (supportNumber > 0)
                    {
                        supportnumber_text = new TextView(activity)
                        {
                            LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                            {
                                TopMargin = (int)activity.ConvertDip(4),
                                BottomMargin = (int)activity.ConvertDip(4)
                            },
                            Enabled = false,
                            Text = "lang:authSupportNumber".Translate() + ": " + supportNumber
                        };
                        ((LinearLayout.LayoutParams)supportnumber_text.LayoutParameters).Gravity = GravityFlags.Center;
                        // The text colour follows the app design: the textColor resource for
                        // MaterialDesignV2, plain black otherwise.
                        supportnumber_text.SetTextColor(SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2 ? activity.Resources.GetColor(Resource.Color.textColor) : Android.Graphics.Color.Black);
                        linearLayout.AddView(supportnumber_text);
                    }
                }

                // Under MaterialDesignV2 a plain EditText is sized from the CustomAlphanumeric's
                // size, weight and margin. Other designs build the field through
                // activity.InitSmartEditText from the same kind of settings.
                if (SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2)
                {
                    CustomAlphanumeric cu = new CustomAlphanumeric()
                    {
                        IsPassword = true,
                        ControlSize = new SSize(-1, -2, 1),
                        ControlMargin = new SMargin(30, 0)
                    };
                    password_text = new EditText(activity)
                    {
                        InputType = InputTypes.ClassText | InputTypes.TextVariationPassword
                    };
                    LinearLayout.LayoutParams lll = new LinearLayout.LayoutParams(cu.ControlSize.WidthDip, cu.ControlSize.HeightDip, (float)cu.ControlSize.Weight);
                    lll.SetMargins(cu.ControlMargin.LeftDip, cu.ControlMargin.TopDip, cu.ControlMargin.RightDip, cu.ControlMargin.BottomDip);
                    password_text.LayoutParameters = lll;
                }
                else
                {
                    // The password size uses height -2 when MainMenuPageStyleId is above zero and
                    // 42 otherwise; both are handed to SSize as they are.
                    SSize passwordSize = SmartUtil.ProjectConfig.MainMenuPageStyleId > 0 ? new SSize(-1, -2, 1) : new SSize(-1, 42, 1);
                    CustomAlphanumeric cu = new CustomAlphanumeric()
                    {
                        IsPassword = true,
                        ControlSize = passwordSize,
                        ControlMargin = new SMargin(20, 20, 10, 0),
                    };
                    password_text = activity.InitSmartEditText(cu);
                }
                // The hint is set after either branch, so both kinds of field carry it.
                password_text.Hint = "lang:authMessageBoxPassword".Translate();
                // A completed scan or a typed newline in the password field hides the keyboard and
                // presses OK, so scanning a password submits the prompt.
                password_text.TextChanged += (sender, args) =>
                {
                    BarcodeScanHandler(activity, password_text, args, () =>
                    {
                        activity.HideKeyboard(password_text);
                        alertDialog.GetButton((int)DialogButtonType.Positive).PerformClick();
                    });
                };
                // Same whole-value scan check as for the username field, but a successful parse
                // submits the prompt instead of moving focus.
                password_text.AfterTextChanged += (sender, args) =>
                {
                    string val = password_text.Text;
                    if (val.StartsWith("]") && val.EndsWith("["))
                    {
                        ParseBarcode(activity, password_text, val, () =>
                        {
                            activity.HideKeyboard(password_text);
                            alertDialog.GetButton((int)DialogButtonType.Positive).PerformClick();
                        });
                    }
                };
                linearLayout.AddView(password_text);

                // Assigned last, after all views exist, because the waiting loop below treats a
                // non-null layout as the sign that password_text and username_text are ready.
                authenticationLayout = linearLayout;
            });

            // Polls every 10 ms until the UI thread has built the views. When this method runs on
            // the UI thread itself, RunOnUiThread executes the action at once, so the loop ends
            // immediately.
            while (authenticationLayout == null)
            {
                Thread.Sleep(10);
            }

            // These handlers are attached on the calling thread after the views exist; they only
            // fire once the dialog is shown.
            if (showUsername)
            {
                username_text.EditorAction += (sender, e) =>
                {
                    if (e.ActionId is (ImeAction.Next or ImeAction.Done))
                    {
                        password_text.RequestFocus();
                        e.Handled = true;
                    }
                };
                // DpadRight is consumed only when the caret sits at the end of the text, so the
                // key stops there instead of being passed on. Enter acts only on key-up, so a
                // single press moves focus once.
                username_text.KeyPress += (sender, args) =>
                {
                    switch (args.KeyCode)
                    {
                        case Keycode.DpadRight:
                            args.Handled = username_text.SelectionEnd == username_text.Text.Length;
                            break;
                        case Keycode.Enter:
                            if (args.Event.Action == KeyEventActions.Up)
                            {
                                password_text.RequestFocus();
                            }
                            break;
                        default:
                            args.Handled = false;
                            break;
                    }
                };
            }

            // Next or Done from the soft keyboard hides it and presses OK.
            password_text.EditorAction += (sender, e) =>
            {
                if (e.ActionId is (ImeAction.Next or ImeAction.Done))
                {
                    activity.HideKeyboard(password_text);
                    alertDialog.GetButton((int)DialogButtonType.Positive).PerformClick();
                    e.Handled = true;
                }
            };
            // As for the username field, DpadRight is consumed at the end of the text; Enter on
            // key-up hides the keyboard and presses OK.
            password_text.KeyPress += (sender, args) =>
            {
                switch (args.KeyCode)
                {
                    case Keycode.DpadRight:
                        args.Handled = password_text.SelectionEnd == password_text.Text.Length;
                        break;
                    case Keycode.Enter:
                        if (args.Event.Action == KeyEventActions.Up)
                        {
                            activity.HideKeyboard(password_text);
                            alertDialog.GetButton((int)DialogButtonType.Positive).PerformClick();
                        }
                        break;
                    default:
                        args.Handled = false;
                        break;
                }
            };

            // The view and the OK button are added to the builder only now, after the UI thread
            // has built the views.
            alertBuilder.SetView(authenticationLayout);

            // Copies the field texts into the static results before completing with OK; the
            // username is copied only when that field exists. ForceHideKeyboard works on
            // alertDialog, which is assigned before the button can be pressed.
            alertBuilder.SetPositiveButton("lang:buttonOK".Translate(), (a, c) =>
            {
                if (username_text != null) UserNameResult = username_text.Text;
                PasswordResult = password_text.Text;
                ForceHideKeyboard();
                tcs.SetResult(EMessageBoxResult.OK);
            });

            activity.RunOnUiThread(() =>
            {
                alertDialog = alertBuilder.Show();

                AdjustAlertDialogMessage(activity);

                // Cancelling, which is possible only when cancelable is true, hides the keyboard
                // and completes the task with Cancel.
                alertDialog.CancelEvent += (_, _) =>
                {
                    ForceHideKeyboard();
                    tcs.SetResult(EMessageBoxResult.Cancel);
                };
                var alertTitle = (TextView)alertDialog.FindViewById(activity.Resources.GetIdentifier("alertTitle", "id", "android"));
                var alertMessage = (TextView)alertDialog.FindViewById(Android.Resource.Id.Message);
                Button positiveButton = alertDialog.GetButton((int)DialogButtonType.Positive);

                activity.ApplyPageStyleToMessageBox(alertTitle);
                activity.ApplyPageStyleToMessageBox(alertMessage);
                // Views that were not created, such as the username field or the support line, are
                // passed to the styling calls as null.
                activity.ApplyPageStyleToMessageBox(username_text);
                activity.ApplyPageStyleToMessageBox(password_text);
                activity.ApplyPageStyleToMessageBox(supportnumber_text);
                activity.ApplyPageStyleToMessageBox(positiveButton);

                if (SmartUtil.HasPreferenceEntry<SPreferenceEntryVolume>())
                {
                    alertDialog.KeyPress += (sender, args) =>
                    {
                        args.Handled = args.KeyCode is Keycode.VolumeUp or Keycode.VolumeDown;
                    };
                }

                // Without a hardware keyboard, the soft keyboard is kept visible for the dialog's
                // window, so the fields can be typed into at once.
                if (!SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard)
                {
                    alertDialog.Window.SetSoftInputMode(SoftInput.StateAlwaysVisible);
                }

                // The first field in the layout gets focus: the username field when present,
                // otherwise the password field.
                if (showUsername)
                {
                    username_text.RequestFocus();
                }
                else
                {
                    password_text.RequestFocus();
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Works on the dialog in alertDialog, so a dialog must have been shown first.
        /// ToggleSoftInput flips the current keyboard state, and the window's soft-input mode is
        /// then set to always hidden.
        /// </summary>
        public static void ForceHideKeyboard()
        {
            InputMethodManager inputMethodManager = (InputMethodManager)alertDialog.Context.GetSystemService(Context.InputMethodService);
            inputMethodManager.ToggleSoftInput(ShowFlags.Implicit, HideSoftInputFlags.ImplicitOnly);
            alertDialog.Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
        }

        /// <summary>
        /// Shows a cancelable list of Bluetooth devices and starts discovery when the dialog opens
        /// and again on each Scan press. It completes with the connected device's native object, or
        /// with null. A device is chosen by double-clicking a row or by the OK button in the
        /// negative slot; both try to connect and yield null when the list is empty or the
        /// connection fails. Cancelling also yields null.
        /// </summary>
        public static Task<Android.Bluetooth.BluetoothDevice> ShowSelectBluetoothDeviceDialog(SmartActivity activity)
        {
            var tcs = new TaskCompletionSource<Android.Bluetooth.BluetoothDevice>();

            // Two extra columns show each entry's Address and Uuid at grid indices 3 and 4; rows
            // are ordered by address.
            SDataGrid dataGrid = new SDataGrid
            {
                AdditionalDatagridColumns = new List<AdditionalDatagridColumn>
                {
                    new AdditionalDatagridColumn {DataGridIndex = 3, DataGridName = "Adresse", DataGridSpace = new SSize(175, -2), ColumnName = "Address"},
                    new AdditionalDatagridColumn {DataGridIndex = 4, DataGridName = "UUID", DataGridSpace = new SSize(200, -2), ColumnName = "Uuid"},
                },
                OrderBy = "address",
                ControlMargin = new SMargin(0, 5),
                ControlSize = new SSize(0, 175)
            };

            // The list starts empty. DiscoverBluetoothDevices receives scm, and its callback
            // refreshes the adapter, which shows scm.ListItems.
            List<SDataClass> list = new List<SDataClass>();
            SControlManager scm = new SControlManager
            {
                DataGridSControl = dataGrid,
                PageTable = EDataTable.BluetoothDeviceEntry,
                ListItems = new System.Collections.ObjectModel.ObservableCollection<SDataClass>(list)
            };
            dataGrid.Scm = scm;

            SmartDataGridControl smartDataGrid = new SmartDataGridControl(activity, scm, dataGrid);
            var listView = smartDataGrid.ListView;

            var adapter = (SmartAdapter)smartDataGrid.ListAdapter;
            adapter.Items = scm.ListItems;

            // The first click only moves the selection; the row counts as chosen only when
            // SmartUtil.DoubleClicked returns true for the selected item. After the result is set,
            // the dialog held in alertDialog is dismissed.
            listView.ItemClick += async (sender, e) =>
            {
                if (adapter.SelectedPosition != e.Position)
                {
                    adapter.SelectedPosition = e.Position;
                }

                if (!SmartUtil.DoubleClicked(adapter.GetSelectedItem()))
                {
                    return;
                }

                if (scm.ListItems.Count == 0)
                {
                    tcs.TrySetResult(null);
                }
                else
                {
                    var deviceEntry = (BluetoothDeviceEntry)scm.ListItems[adapter.SelectedPosition];
                    //Discovering has to be stopped. It is otherwise not possible to connect to the selected device.
                    await SmartUtilBluetoothLe.AbortDiscoverBluetoothDevices();

                    bool successfullyConnected = await SmartUtilBluetoothLe.ConnectToBluetoothDevice(deviceEntry);

                    if (successfullyConnected)
                    {
                        tcs.TrySetResult((Android.Bluetooth.BluetoothDevice)deviceEntry.NativeDevice);
                    }
                    else
                    {
                        tcs.TrySetResult(null);
                    }
                }

                alertDialog.Dismiss();
            };
            // The selection starts on the first row, even while the list is still empty.
            adapter.SelectedPosition = 0;

            SmartUtil.SetColorForDataGridItems(dataGrid, list);

            // A vertical LinearLayout wraps the grid so that it can be set as the dialog's content
            // view.
            LinearLayout scrollView = new LinearLayout(activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            };
            scrollView.AddView(smartDataGrid);

            AlertDialog.Builder alertBuilder = new AlertDialog.Builder(activity);
            alertBuilder.SetTitle("Bluetooth-Geräte");
            alertBuilder.SetCancelable(true);
            alertBuilder.SetIcon(Resource.Drawable.dialog_question);
            alertBuilder.SetView(scrollView);
            // The Scan button gets an empty delegate so that it appears. Its real handler is added
            // after Show, which keeps the dialog open while discovery restarts.
            alertBuilder.SetPositiveButton("Scan", (a, c) => { });
            // Labelled OK but placed in the negative slot, it connects to the selected row the
            // same way a double-click does. The empty-list check keeps the index lookup from
            // running on an empty list.
            alertBuilder.SetNegativeButton("lang:buttonOK".Translate(), async (a, c) =>
            {
                //Discovering has to be stopped. It is otherwise not possible to connect to the selected device.
                await SmartUtilBluetoothLe.AbortDiscoverBluetoothDevices();

                if (scm.ListItems.Count == 0)
                {
                    tcs.TrySetResult(null);
                }
                else
                {
                    var deviceEntry = (BluetoothDeviceEntry)scm.ListItems[adapter.SelectedPosition];

                    bool successfullyConnected = await SmartUtilBluetoothLe.ConnectToBluetoothDevice(deviceEntry);

                    if (successfullyConnected)
                    {
                        tcs.TrySetResult((Android.Bluetooth.BluetoothDevice)deviceEntry.NativeDevice);
                    }
                    else
                    {
                        tcs.TrySetResult(null);
                    }
                }
            });

            activity.HideKeyboard();

            activity.RunOnUiThread(() =>
            {
                alertDialog = alertBuilder.Show();

                AdjustAlertDialogMessage(activity);

                // Cancelling stops discovery before completing with null.
                alertDialog.CancelEvent += async (sender, args) =>
                {
                    //Discovering has to be stopped. It is otherwise not possible to connect to the selected device.
                    await SmartUtilBluetoothLe.AbortDiscoverBluetoothDevices();
                    tcs.TrySetResult(null);
                };

                if (SmartUtil.HasPreferenceEntry<SPreferenceEntryVolume>())
                {
                    alertDialog.KeyPress += (sender, args) =>
                    {
                        args.Handled = args.KeyCode is Keycode.VolumeUp or Keycode.VolumeDown;
                    };
                }

                // Each Scan press starts a new discovery; its results refresh the adapter on the
                // UI thread.
                alertDialog.GetButton((int)DialogButtonType.Positive).Click += (a, c) =>
                {
                    SmartUtilBluetoothLe.DiscoverBluetoothDevices(scm, () =>
                    {
                        activity.RunOnUiThread(adapter.NotifyDataSetChanged);
                    });
                };

                // Discovery starts as soon as the dialog is shown, so entries appear without a
                // Scan press.
                SmartUtilBluetoothLe.DiscoverBluetoothDevices(scm, () =>
                {
                    activity.RunOnUiThread(adapter.NotifyDataSetChanged);
                });
            });

            return tcs.Task;
        }

        /// <summary>
        /// Lets the user pick one of several products that matched, by double-click, by OK, or by
        /// scanning the article number or EAN that tells them apart when barcodeSControl allows
        /// scanning here. The dialog cannot be cancelled and opens with a bad beep. The task
        /// completes with the chosen entry of foundArticles.
        /// </summary>
        public static Task<BaseCsProduct> ShowSelectArticleDialog(SmartActivity activity, Barcode barcodeSControl, List<BaseCsProduct> foundArticles)
        {
            var tcs = new TaskCompletionSource<BaseCsProduct>();

            SDataGrid dataGrid = SmartUtil.GenerateSelectArticleDialogDataGrid(foundArticles);
            dataGrid.ControlMargin = new SMargin(0, 0, 10, 0);

            SControlManager scm = new SControlManager
            {
                DataGridSControl = dataGrid,
                PageTable = EDataTable.CsProduct,
                ListItems = new System.Collections.ObjectModel.ObservableCollection<SDataClass>(foundArticles)
            };
            dataGrid.Scm = scm;

            SmartDataGridControl smartDataGrid = new SmartDataGridControl(activity, scm, dataGrid);
            var listView = smartDataGrid.ListView;

            var adapter = (SmartAdapter)smartDataGrid.ListAdapter;
            adapter.Items = scm.ListItems;

            // Aggregate and custom column values are filled into the items before the grid is
            // shown.
            SmartUtil.UpdateAggregateColumnsInListItems(foundArticles.Cast<SDataClass>().ToList(), dataGrid.AdditionalDatagridColumns.OfType<AdditionalAggregateColumn>().ToList());
            SmartUtil.UpdateCustomColumnsInListItems(foundArticles.Cast<SDataClass>().ToList(), dataGrid);

            listView.ItemClick += (sender, e) =>
            {
                if (adapter.SelectedPosition != e.Position)
                {
                    adapter.SelectedPosition = e.Position;
                }

                if (!SmartUtil.DoubleClicked(adapter.GetSelectedItem()))
                {
                    return;
                }

                // Row positions map directly onto foundArticles, since ListItems was copied from
                // it in the same order.
                tcs.TrySetResult(foundArticles[adapter.SelectedPosition]);
                alertDialog.Dismiss();
            };

            adapter.SelectedPosition = 0;

            SmartUtil.SetColorForDataGridItems(dataGrid, new List<SDataClass>(foundArticles));

            LinearLayout scrollView = new LinearLayout(activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            };
            scrollView.AddView(smartDataGrid);

            AlertDialog.Builder alertBuilder = new AlertDialog.Builder(activity);
            alertBuilder.SetTitle("lang:titleSelectArticleDialog".Translate());
            // multipleArticlenos is true when the article numbers differ; multipleEans is true
            // only when they all agree and the EANs differ. Example: two products with article
            // numbers 1 and 2 set only multipleArticlenos; two with one article number and
            // different EANs set only multipleEans. When neither holds, no message is set and
            // scans in this dialog are decoded but match nothing.
            var multipleArticlenos = foundArticles.Select(x => x.ArticleNo).Distinct().Count() > 1;
            var multipleEans = false;
            if (foundArticles.Select(x => x.ArticleNo).Distinct().Count() > 1)
            {
                multipleArticlenos = true;
            }
            else if (foundArticles.Select(x => x.Ean).Distinct().Count() > 1)
            {
                multipleEans = true;
            }
            if (multipleArticlenos || multipleEans)
            {
                // When article numbers differ, the message names the first article's EAN; when
                // EANs differ, it names its article number. The result is formatted into the
                // translated template.
                string type = multipleArticlenos ? "EAN '" + foundArticles[0].Ean + "'" : "lang:labelArticleNo".Translate() + " '" + foundArticles[0].ArticleNo + "'";
                string message = string.Format("lang:labelMultipleProdutsFoundPleaseSelect".Translate(), type);
                alertBuilder.SetMessage(message);
            }
            alertBuilder.SetCancelable(false);
            alertBuilder.SetIcon(Resource.Drawable.dialog_question);
            alertBuilder.SetView(scrollView);
            // OK returns the article at the selected row.
            alertBuilder.SetPositiveButton("lang:buttonOK".Translate(), (a, c) => { tcs.TrySetResult(foundArticles[adapter.SelectedPosition]); });

            activity.HideKeyboard();
            activity.PlayBeep(EBeep.BadBeep);

            // Decodes the scanned text with SmartUtil.ParseDecodeEventArgs; an undecodable scan
            // gives a bad beep and an error toast. Otherwise the content is matched by article
            // number or by EAN, depending on which one differed. A match completes the task and
            // closes the dialog, while no match gives a bad beep and a not-found toast.
            EventHandler barcodeReceived = (sender, eventArgs) =>
            {
                string barcode = ((GeneralReceiver.GeneralReceiverEventArgs)eventArgs).Barcode;
                DecodeEventArgs args = SmartUtil.ParseDecodeEventArgs(barcode);
                if (args == null)
                {
                    activity.PlayBeep(EBeep.BadBeep);
                    activity.ShowToast("lang:errorScan".Translate(), EToastLength.Long);
                    return;
                }
                barcode = args.BarcodeContent;

                if (multipleArticlenos)
                {
                    var detectedArticle = foundArticles.FirstOrDefault(x => x.ArticleNo == barcode);
                    if (detectedArticle != null)
                    {
                        tcs.TrySetResult(detectedArticle);
                        alertDialog.Dismiss();
                    }
                    else
                    {
                        activity.PlayBeep(EBeep.BadBeep);
                        activity.ShowToast("lang:errorArticleNotFound".Translate(), EToastLength.Long);
                    }
                }
                else if (multipleEans)
                {
                    var detectedArticle = foundArticles.FirstOrDefault(x => x.Ean == barcode);
                    if (detectedArticle != null)
                    {
                        tcs.TrySetResult(detectedArticle);
                        alertDialog.Dismiss();
                    }
                    else
                    {
                        activity.PlayBeep(EBeep.BadBeep);
                        activity.ShowToast("lang:errorArticleNotFound".Translate(), EToastLength.Long);
                    }
                }
            };
            activity.RunOnUiThread(() =>
            {
                alertDialog = alertBuilder.Show();

                AdjustAlertDialogMessage(activity);

                // The receiver handler is attached only when the barcode control allows scanning
                // in this dialog. It is removed on dismiss, so later scans no longer reach it.
                if (barcodeSControl.AllowScanInSelectArticleDialog)
                {
                    activity.GeneralReceiver.BarcodeReceived += barcodeReceived;
                    alertDialog.DismissEvent += delegate
                    {
                        activity.GeneralReceiver.BarcodeReceived -= barcodeReceived;
                    };
                }
                if (SmartUtil.HasPreferenceEntry<SPreferenceEntryVolume>())
                {
                    alertDialog.KeyPress += (sender, args) =>
                    {
                        args.Handled = args.KeyCode is Keycode.VolumeUp or Keycode.VolumeDown;
                    };
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Shows the available languages with flags, preselects the current one and completes with
        /// the chosen language code. It yields null on Abort, or when OK is pressed with nothing
        /// selected. Entries come from the language preference entry when one exists, otherwise
        /// from the app's string-array resources.
        /// </summary>
        public static Task<string> ShowSelectLanguageDialog(SmartActivity activity)
        {
            var tcs = new TaskCompletionSource<string>();

            string[] languageEntries;
            string[] languageEntriesValues;
            SPreferenceEntryLanguage languagePreference = SmartUtil.FindPreferenceEntry<SPreferenceEntryLanguage>();
            if (languagePreference != null)
            {
                // Display names come from the preference's EntriesValues and codes from its
                // EntriesKeys.
                languageEntries = languagePreference.EntriesValues.ToArray();
                languageEntriesValues = languagePreference.EntriesKeys.ToArray();
            }
            else
            {
                languageEntries = activity.Resources.GetStringArray(Resource.Array.languages);
                languageEntriesValues = activity.Resources.GetStringArray(Resource.Array.languagesValues);
            }

            List<CsLanguageSetting> languages = new List<CsLanguageSetting>();

            // Both arrays are read by the same index, so the code array must be at least as long
            // as the name array. The flag name uses the code's last two characters in lower case,
            // e.g. 'de-DE' gives 'flag_de'; a code shorter than two characters makes Substring
            // throw.
            for (int i = 0; i < languageEntries.Length; i++)
            {
                languages.Add(new CsLanguageSetting
                {
                    CountryFlagName = "flag_" + languageEntriesValues[i].Substring(languageEntriesValues[i].Length - 2).ToLower(),
                    LanguageName = languageEntries[i],
                    LanguageCode = languageEntriesValues[i]
                });
            }
            // Sorted by code. ListItems below is sorted the same way, so adapter positions index
            // directly into languages.
            languages = languages.OrderBy(x => x.LanguageCode).ToList();

            SDataGrid dataGrid = new SDataGrid
            {
                AdditionalDatagridColumns = new List<AdditionalDatagridColumn>
                {
                    new AdditionalDatagridColumn {DataGridName = "Flagge", ColumnName = "CountryFlagName", DataGridIndex = 1, DataGridSpace = new SSize(40,50), DataGridAlignment = EDataGridHorizontalAlignment.Center},
                    new AdditionalDatagridColumn {DataGridName = "Name", ColumnName = "LanguageName", DataGridIndex = 2, DataGridSpace = new SSize(120)},
                },
                ControlMargin = new SMargin(0, 5),
                ControlSize = new SSize(-1, -1),
                ShowColumnHeader = false
            };

            SControlManager scm = new SControlManager
            {
                DataGridSControl = dataGrid,
                PageTable = EDataTable.CsLanguageSetting,
                ListItems = new System.Collections.ObjectModel.ObservableCollection<SDataClass>(languages.OrderBy(x => x.LanguageCode))
            };
            dataGrid.Scm = scm;

            SmartDataGridControl smartDataGrid = new SmartDataGridControl(activity, scm, dataGrid);
            var listView = smartDataGrid.ListView;

            var adapter = (SmartAdapter)smartDataGrid.ListAdapter;
            adapter.Items = scm.ListItems;

            // A double-click on a row completes with that row's code and closes the dialog in
            // alertDialog.
            listView.ItemClick += (sender, e) =>
            {
                if (adapter.SelectedPosition != e.Position)
                {
                    adapter.SelectedPosition = e.Position;
                }

                if (!SmartUtil.DoubleClicked(adapter.GetSelectedItem()))
                {
                    return;
                }

                tcs.TrySetResult(languages[adapter.SelectedPosition].LanguageCode);
                alertDialog.Dismiss();
            };

            // The current code is read from the 'userLanguage' or the 'language' preference, with
            // 'de-DE' as fallback. FindIndex returns -1 when the code is not in the list; then
            // nothing is selected, and OK completes with null.
            string currentLanguage = activity.GetPrefValue(SmartUtil.ChangeLanguageByCurrentUserLanguageCode() ? "userLanguage" : "language", "de-DE");
            int selectedIndex = languages.FindIndex(x => x.LanguageCode == currentLanguage);
            adapter.SelectedPosition = selectedIndex;
            listView.SetSelection(selectedIndex);

            SmartUtil.SetColorForDataGridItems(dataGrid, new List<SDataClass>(languages));

            LinearLayout scrollView = new LinearLayout(activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            };
            scrollView.AddView(smartDataGrid);

            AlertDialog.Builder alertBuilder = new AlertDialog.Builder(activity);
            // The title is fixed in two languages and is not passed through Translate.
            alertBuilder.SetTitle("Sprache / Language");
            alertBuilder.SetCancelable(false);
            alertBuilder.SetView(scrollView);
            alertBuilder.SetPositiveButton("lang:buttonOK".Translate(), (a, c) => { tcs.TrySetResult(adapter.SelectedPosition >= 0 ? languages[adapter.SelectedPosition].LanguageCode : null); });
            alertBuilder.SetNegativeButton("lang:buttonAbort".Translate(), (a, c) => { tcs.TrySetResult(null); });

            activity.HideKeyboard();

            activity.RunOnUiThread(() =>
            {
                alertDialog = alertBuilder.Show();

                AdjustAlertDialogMessage(activity);

                if (SmartUtil.HasPreferenceEntry<SPreferenceEntryVolume>())
                {
                    alertDialog.KeyPress += (sender, args) =>
                    {
                        args.Handled = args.KeyCode is Keycode.VolumeUp or Keycode.VolumeDown;
                    };
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Shows a prompt with one numeric field configured from the action: optional flag,
        /// decimals, bounds with operators, decimal places and whether zero is allowed. It
        /// completes with the entered text when activity.Validate accepts it, or with null on
        /// failure or Abort.
        /// </summary>
        public static Task<string> ShowCustomNumericInputMessageBox(SmartActivity activity, ShowCustomNumericInputMessageBox action)
        {
            var tcs = new TaskCompletionSource<string>();

            // Only the three listed beep types play; any other value stays silent.
            switch (action.MessageBoxBeep)
            {
                case EBeep.BadBeep:
                    activity.PlayBeep(EBeep.BadBeep);
                    break;
                case EBeep.NeutralBeep:
                    activity.PlayBeep(EBeep.NeutralBeep);
                    break;
                case EBeep.GoodBeep:
                    activity.PlayBeep(EBeep.GoodBeep);
                    break;
            }

            AlertDialog.Builder alertBuilder = new AlertDialog.Builder(activity);
            alertBuilder.SetTitle(action.MessageBoxCaption.Translate());
            if (!string.IsNullOrEmpty(action.MessageBoxMessage))
            {
                alertBuilder.SetMessage(action.MessageBoxMessage.Translate());
            }
            alertBuilder.SetCancelable(false);

            LinearLayout scrollView = new LinearLayout(activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            };

            CustomNumeric sc = new CustomNumeric
            {
                IsOptional = action.IsOptional,
                FloatAllowed = action.FloatAllowed,
                Min = action.Min,
                MinOperator = action.MinOperator,
                Max = action.Max,
                MaxOperator = action.MaxOperator,
                MaxDecimalPlaces = action.MaxDecimalPlaces,
                IsZeroAllowed = action.IsZeroAllowed
            };
            SmartEditText editText;
            // Decimal input gets SmartEditTextNumericDecimal and everything else gets
            // SmartEditTextNumeric. The second argument is true only when Min is below zero and
            // MinOperator is not None, e.g. Min -5 with an operator gives true, while Min -5 with
            // None gives false.
            switch (sc)
            {
                case { FloatAllowed: true }:
                    editText = new SmartEditTextNumericDecimal(activity, sc.Min < 0 && sc.MinOperator != EOperator.None, sc);
                    break;
                case var _:
                    editText = new SmartEditTextNumeric(activity, sc.Min < 0 && sc.MinOperator != EOperator.None, sc);
                    break;
            }

            editText.Text = action.DefaultValue;
            // On gaining focus the caret moves to the end of the text and the keyboard opens;
            // losing focus does nothing.
            editText.FocusChange += (sender, e) =>
            {
                if (!e.HasFocus)
                {
                    return;
                }

                editText.SetSelection(editText.Text.Length);
                activity.ShowKeyboard();
            };
            // Next or Done only hides the keyboard and marks the action handled; it does not press
            // OK.
            editText.EditorAction += (sender, e) =>
            {
                if (e.ActionId is not (ImeAction.Next or ImeAction.Done))
                {
                    return;
                }

                activity.HideKeyboard((View)sender);
                e.Handled = true;
            };
            scrollView.AddView(editText);

            alertBuilder.SetView(scrollView);
            // Only four icons are mapped here; any other value, including SeldanixLogo, shows no
            // icon.
            switch (action.MessageBoxIcon)
            {
                case EMessageBoxIcon.Info:
                    alertBuilder.SetIcon(Resource.Drawable.dialog_info);
                    break;
                case EMessageBoxIcon.Error:
                    alertBuilder.SetIcon(Resource.Drawable.dialog_error);
                    break;
                case EMessageBoxIcon.Question:
                    alertBuilder.SetIcon(Resource.Drawable.dialog_question);
                    break;
                case EMessageBoxIcon.Warning:
                    alertBuilder.SetIcon(Resource.Drawable.dialog_warning);
                    break;
            }

            // The text is copied into sc before validation, so Validate checks what the user
            // typed. The button has already closed the dialog, so a failed validation completes
            // the task with null instead of reopening it.
            alertBuilder.SetPositiveButton("lang:buttonOK".Translate(), async (a, c) =>
            {
                sc.CurrentInput = editText.Text;
                var validated = await activity.Validate(sc);
                if (validated)
                {
                    tcs.TrySetResult(sc.CurrentInput);
                }
                else
                {
                    tcs.TrySetResult(null);
                }
            });
            alertBuilder.SetNegativeButton("lang:buttonAbort".Translate(), (a, c) => { tcs.TrySetResult(null); });

            activity.HideKeyboard();

            // Only Show runs on the UI thread here; this dialog gets neither the message-margin
            // adjustment nor the volume-key handling.
            activity.RunOnUiThread(() =>
            {
                alertDialog = alertBuilder.Show();
            });

            return tcs.Task;
        }

        /// <summary>
        /// Decodes text as a scan through DecodeEventArgs.Parse and writes the decoded content into
        /// control. It shows an error and clears the control when decoding fails, or when a numeric
        /// field would receive anything other than digits. Parse exceptions are swallowed and
        /// treated like a null result. On success the action is posted to run 1 ms later on the
        /// current thread's message loop, after the ongoing text-change handling has finished.
        /// </summary>
        public static void ParseBarcode(SmartActivity activity, TextView control, string text, Action action)
        {
            DecodeEventArgs args = null;
            try
            {
                string scan = text;
                // Parse takes its argument by ref, so a local copy is passed and the caller's text
                // variable stays unchanged.
                args = DecodeEventArgs.Parse(ref scan, true);
            }
            catch (Exception)
            {
            }

            if (args == null)
            {
                activity.ShowError("lang:errorScan".Translate());
                control.Text = "";
                return;
            }

            if (control is SmartEditTextNumeric)
            {
                // Only the ten digits pass. Example: '1234' is accepted, while '12a4', '-5' and
                // '1.5' clear a SmartEditTextNumeric and show an error.
                if (args.BarcodeContent.Any(x => !"0123456789".Contains(x)))
                {
                    activity.ShowError("lang:errorOnlyNumericValuesAllowed".Translate());
                    control.Text = "";
                    return;
                }
            }

            // Setting Text raises the field's text-change events again, this time with the decoded
            // content.
            control.Text = args.BarcodeContent;
            if (action != null)
            {
                new Handler().PostDelayed(action, 1);
            }
        }

        /// <summary>
        /// Inspects each text change for scan markers. A ']' at the change position starts a scan,
        /// a '[' after an earlier ']' ends it and parses the whole text, and a newline cuts the
        /// text at that point and runs the action. e.Text is the whole new text and e.Start the
        /// index where the change begins.
        /// </summary>
        public static void BarcodeScanHandler(SmartActivity activity, TextView control, TextChangedEventArgs e, Action action)
        {
            string appendedText = e.Text.ToString();
            // Ignores empty text and changes whose start lies past the last character, such as a
            // deletion at the end.
            if (!appendedText.Any() || e.Start >= appendedText.Length)
            {
                return;
            }

            char start = appendedText[e.Start];
            // Example: typing ']', 'a', 'b', '[' into an empty field. The ']' at index 0 resets
            // the flag, 'a' and 'b' pass through, and the '[' at index 3 follows the ']' at index
            // 0, so the whole text ']ab[' goes to ParseBarcode.
            if (start.Equals(']'))
            {
                isScanComplete = false;
                return;
            }

            // Only a '[' after an opening ']' finishes a scan; a '[' typed without one stays part
            // of the typed text.
            if (appendedText.IndexOf(']') > -1 && appendedText.IndexOf(']') < e.Start)
            {
                start = appendedText[e.Start];
                if (start.Equals('[') && isScanComplete == false)
                {
                    isScanComplete = true;
                    ParseBarcode(activity, control, appendedText, action);
                    return;
                }
            }

            // Example: a newline inserted at index 4 of '1234' leaves '1234' in the field and runs
            // the action, and any text after the newline is dropped. The action is called directly
            // here, so callers must pass one.
            if (appendedText[e.Start] == '\n')
            {
                control.Text = appendedText.Remove(e.Start);
                action();
            }
        }

        /// <summary>
        /// Adds a 10 dp top margin to the message view of the dialog in alertDialog, for either of
        /// the two layout-parameter types it may carry; any other type is left alone. Any exception
        /// is swallowed, so a dialog without the expected view simply keeps its layout.
        /// </summary>
        public static void AdjustAlertDialogMessage(SmartActivity activity)
        {
            try
            {
                TextView alertMessage = (TextView)alertDialog.FindViewById(Android.Resource.Id.Message);
                switch (alertMessage.LayoutParameters)
                {
                    case LinearLayout.LayoutParams messageLayoutParams:
                        messageLayoutParams.TopMargin = (int)activity.ConvertDip(10);
                        break;
                    case FrameLayout.LayoutParams messageFrameParams:
                        messageFrameParams.TopMargin = (int)activity.ConvertDip(10);
                        break;
                }
            }
            catch
            {
                // ignored
            }
        }
    }
}
