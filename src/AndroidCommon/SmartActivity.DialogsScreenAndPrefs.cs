using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.OS.Storage;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidCommon.CameraScan;
using AndroidX.AppCompat.App;
using AndroidX.Core.Content;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using Plugin.CurrentActivity;
using Plugin.DeviceOrientation;
using Plugin.DeviceOrientation.Abstractions;
using Environment = System.Environment;
using Exception = System.Exception;
using File = System.IO.File;
using ISmartForm = BaseMasterData.Shared.ISmartForm;
using Uri = Android.Net.Uri;

namespace AndroidCommon
{
    /// <summary>
    /// Base class for all activities in the app.
    /// </summary>
    public partial class SmartActivity : AppCompatActivity, ISmartForm, IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// Opens the specified PDF file in Adobe Reader.
        /// </summary>
        /// <param name="filePath">The path of the file.</param>
        /// <param name="useFileProvider">If set to <c>true</c> the file is shared via the file provider.</param>
        public bool OpenPdfFileInAdobeReader(string filePath, bool useFileProvider)
        {
            filePath = SmartUtil.ReplacePlaceholdersWithValues(filePath);
            // Placeholders are replaced before the existence check, so the check runs on the final
            // path.
            if (!File.Exists(filePath))
            {
                throw new ZalraRixException("Die PDF-Datei konnte nicht gefunden werden!");
            }

            if (IsAppInstalled("com.adobe.reader"))
            {
                try
                {
                    var pdfIntent = new Intent(Intent.ActionView);
                    pdfIntent.SetPackage("com.adobe.reader");

                    var file = new Java.IO.File(filePath);
                    // With the file provider the authority is "<package>.fileprovider", which has
                    // to match the provider declared for the app; otherwise a plain file URI is
                    // passed.
                    var path = useFileProvider ? FileProvider.GetUriForFile(this, this.ApplicationContext.PackageName + ".fileprovider", file) : Uri.FromFile(file);
                    pdfIntent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.GrantReadUriPermission | ActivityFlags.GrantWriteUriPermission | ActivityFlags.GrantPersistableUriPermission);
                    pdfIntent.SetDataAndType(path, "application/pdf");
                    this.StartActivity(pdfIntent);
                    return true;
                }
                catch (Exception ex)
                {
                    throw new ZalraRixException("Adobe Reader konnte nicht geöffnet werden!", ex);
                }
            }

            // Falls back to the store page when the reader is not installed; the https link
            // handles devices with no app for market links, and the method returns false so the
            // caller knows the file was not opened.
            try
            {
                this.StartActivity(new Intent(Intent.ActionView, Uri.Parse("market://details?id=com.adobe.reader")));
            }
            catch
            {
                this.StartActivity(new Intent(Intent.ActionView, Uri.Parse("https://play.google.com/store/apps/details?id=com.adobe.reader")));
            }

            return false;
        }

        /// <summary>
        /// Opens the TeamViewer QuickSupport app if it's installed, else displays it in the Play Store.
        /// </summary>
        protected void OpenTeamViewerApp()
        {
            if (IsAppInstalled("com.teamviewer.quicksupport.market"))
            {
                try
                {
                    var tvIntent = PackageManager.GetLaunchIntentForPackage("com.teamviewer.quicksupport.market");
                    this.StartActivity(tvIntent);
                }
                catch (Exception ex)
                {
                    ShowError("TeamViewer konnte nicht geöffnet werden!", ex);
                }
            }
            else
            {
                try
                {
                    this.StartActivity(new Intent(Intent.ActionView, Uri.Parse("market://details?id=com.teamviewer.quicksupport.market")));
                }
                catch
                {
                    this.StartActivity(new Intent(Intent.ActionView, Uri.Parse("https://play.google.com/store/apps/details?id=com.teamviewer.quicksupport.market")));
                }
            }
        }

        /// <summary>
        /// Handles an unhandled exception.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="exceptionObject">The exception object.</param>
        protected async void OnUnhandledException(object sender, object exceptionObject)
        {
            // async void keeps the handler's signature; a failure while showing the dialog is not
            // observed by the sender.
            await ShowError(exceptionObject is UnhandledExceptionEventArgs args ? (Exception)args.ExceptionObject : ((Android.Runtime.RaiseThrowableEventArgs)exceptionObject).Exception);
        }

        /// <summary>
        /// Apply the settings (language, screen settings).
        /// </summary>
        public void ApplyScreenSettings()
        {
            // update language (also needed for DialogBuilder, so do this fist always)
            try
            {
                UpdateLanguageSettings(false, false);
            }
            catch (Exception ex)
            {
                LogUtil.WriteErrorToLog(ex, "Catched exception in UpdateLanguageSettings in ApplyScreenSettings");
            }

            // apply fullscreen mode if necessary
            var enabled = GetPrefValue("fullscreenEnabled", true);
            // Window flags are only touched when the preference differs from the cached
            // FullscreenEnabled state, so repeated calls do nothing.
            if (enabled != FullscreenEnabled)
            {
                if (enabled)
                {
                    this.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
                    this.Window.ClearFlags(WindowManagerFlags.ForceNotFullscreen);
                }
                else
                {
                    this.Window.SetFlags(WindowManagerFlags.ForceNotFullscreen, WindowManagerFlags.ForceNotFullscreen);
                    this.Window.ClearFlags(WindowManagerFlags.Fullscreen);
                }

                FullscreenEnabled = enabled;
            }

            // update screen orientation
            ApplyScreenOrientation();
        }

        /// <summary>
        /// Apply screen orientation (between user preferences and hardware controls).
        /// </summary>
        public void ApplyScreenOrientation()
        {
            // get orientation (forced orientation of the activity has priority)
            var orientationName = Scm != null && Scm.ScreenOrientation != EScreenOrientation.Auto ? Scm.ScreenOrientation.ToString() : GetPrefValue("orientation", "Portrait");

            // apply screen orientation
            var orientation = (EScreenOrientation)Enum.Parse(typeof(EScreenOrientation), orientationName);
            SetScreenOrientation(orientation);
        }

        /// <summary>
        /// Checks if the screen orientation is currently flipped.
        /// </summary>
        /// <returns>True if flipped.</returns>
        public bool IsScreenOrientationFlipped()
        {
            var orientation = CrossDeviceOrientation.Current.CurrentOrientation;
            return orientation == DeviceOrientations.PortraitFlipped || orientation == DeviceOrientations.LandscapeFlipped;
        }

        /// <summary>
        /// Set the screen orientation, overriding the current hardware constraints.
        /// </summary>
        /// <param name="orientation">The orientation.</param>
        /// <param name="flipped">If set to <c>true</c> the orientation is flipped.</param>
        public void SetScreenOrientation(EScreenOrientation orientation, bool flipped = false)
        {
            switch (orientation)
            {
                case EScreenOrientation.Portrait:
                    CrossDeviceOrientation.Current.LockOrientation(flipped ? DeviceOrientations.PortraitFlipped : DeviceOrientations.Portrait);
                    break;
                case EScreenOrientation.Landscape:
                    CrossDeviceOrientation.Current.LockOrientation(flipped ? DeviceOrientations.LandscapeFlipped : DeviceOrientations.Landscape);
                    break;
                // Every value other than Portrait or Landscape unlocks the orientation so the
                // device sensor decides.
                default:
                    CrossDeviceOrientation.Current.UnlockOrientation();
                    break;
            }

            CurrentScreenOrientation = orientation.ToString();
        }

        /// <summary>
        /// Applies the hide navigation if necessary.
        /// </summary>
        /// <param name="view">The view.</param>
        public void ApplyHideNavigation(View view)
        {
            // Immersive sticky mode needs API level 19; older devices keep their current
            // navigation bar.
            if ((int)Build.VERSION.SdkInt < 19)
            {
                return;
            }

            // The handler is always removed first so repeated calls never register it more than
            // once.
            view.SystemUiVisibilityChange -= HideNavigationChange;

            if (GetPrefValue("hideNavigationEnabled", false) != false)
            {
                // hide navigation bar
                view.SystemUiVisibility = (StatusBarVisibility)(SystemUiFlags.HideNavigation | SystemUiFlags.LayoutHideNavigation | SystemUiFlags.ImmersiveSticky);
                view.SystemUiVisibilityChange += HideNavigationChange; // since Android 4.2 we have to register the event so that the hidden navigation bar will not be shown when the user touches the screen
            }
            else
            {
                // show navigation bar
                view.SystemUiVisibility = StatusBarVisibility.Visible;
                // we don't need to deregister the event, since this event will not be triggered if the navigation bar is visible
            }
        }

        /// <summary>
        /// Hide the navigation bar after the navigation bar has been shown.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="View.SystemUiVisibilityChangeEventArgs"/> instance containing the event data.</param>
        private void HideNavigationChange(object sender, View.SystemUiVisibilityChangeEventArgs e)
        {
            ((View)sender).SystemUiVisibility = (StatusBarVisibility)(SystemUiFlags.HideNavigation | SystemUiFlags.LayoutHideNavigation | SystemUiFlags.ImmersiveSticky);
        }

        #region Language

        /// <summary>
        /// Ensures that the texts shown in other languages.
        /// </summary>
        /// <param name="recreateIfNecessary">If set to <c>true</c> the activity will be recreated if the language is changed.</param>
        /// <param name="resumeIfNecessary">If set to <c>true</c> the activity will be resumed if the language is changed.</param>
        public void UpdateLanguageSettings(bool recreateIfNecessary = true, bool resumeIfNecessary = true)
        {
            string newLanguageCode = null;

            if (SmartUtil.ChangeLanguageByCurrentUserLanguageCode())
            {
                newLanguageCode = GetPrefValue("userLanguage", "");

                // An unsupported user language code leaves the current language untouched instead
                // of falling back.
                if (!SmartUtil.IsLanguageSupported(newLanguageCode))
                {
                    return;
                }
            }
            else
            {
                var language = GetPrefValue("language", "");
                if (!language.Equals(""))
                {
                    newLanguageCode = language;
                }
                else
                {
                    // language of device
                    if (SmartUtil.ProjectConfig.IsLocalized)
                    {
                        var deviceCultureName = Java.Util.Locale.Default.ToString().Replace('_', '-');
                        var mappedDeviceCultureName = SmartUtil.LanguageMapping(deviceCultureName);

                        var langProperty = SmartUtil.FindPreferenceEntry<SPreferenceEntryLanguage>(true);
                        // && binds tighter than ||, so a mapped device culture is accepted if the
                        // language preference lists it, or if it is supported at all.
                        if (langProperty != null && langProperty.EntriesKeys.Contains(mappedDeviceCultureName) || SmartUtil.IsLanguageSupported(mappedDeviceCultureName))
                        {
                            newLanguageCode = mappedDeviceCultureName;
                        }
                    }

                    // was not applicable so just use fallback option
                    if (string.IsNullOrEmpty(newLanguageCode))
                    {
                        newLanguageCode = SmartUtil.ProjectConfig.FallbackLanguageCode;
                    }

                    // save new language code
                    SetPrefValue("language", newLanguageCode);
                }
            }

            // A null languageCode means nothing has been applied yet in this activity; on that
            // first run the locale is set without recreating or resuming.
            var firstRun = languageCode == null;
            if (newLanguageCode == languageCode)
            {
                return;
            }

            // language changed so we have to recreate this activity
            SetLanguage(newLanguageCode);
            languageCode = newLanguageCode;
            if (firstRun)
            {
                return;
            }

            // Recreate, resume and the change event are posted to the UI thread and skipped if the
            // activity is already leaving or finishing.
            this.RunOnUiThread(async delegate
            {
                if (IsLeaving || this.IsFinishing)
                {
                    return;
                }

                // recreate activity if necessary
                if (recreateIfNecessary)
                {
                    Create();
                }

                // resume activity if necessary
                if (resumeIfNecessary)
                {
                    await Resume();
                }

                // call item event
                LanguageChanged();
            });
        }

        /// <summary>
        /// Set a new language for the app.
        /// </summary>
        /// <param name="newLanguageCode">The new language code.</param>
        public void SetLanguage(string newLanguageCode)
        {
            // fix possible wrong language code and ensure that resource will be loaded if no localized version available
            newLanguageCode = SmartUtil.LanguageMapping(newLanguageCode.Replace('_', '-'));

            // if new language is the old language then nothing to do
            if (SmartUtil.CurrentCulture.Name == newLanguageCode)
            {
                return;
            }

            LogUtil.WriteInfoToLog("Set language to " + newLanguageCode);

            // set new culture
            SmartUtil.CurrentCulture = new CultureInfo(newLanguageCode);

            // set new language
            var resources = this.Resources;
            // The configuration is copied before changing its Locale so the current resource
            // configuration object is not modified directly.
            var config = new Android.Content.Res.Configuration(resources.Configuration);
            var language = newLanguageCode.Split('-');
            // Example: "de-AT" becomes Locale("de", "AT") and "de" becomes Locale("de"); a code
            // with three or more parts uses only its first part.
            config.Locale = language.Length == 2 ? new Java.Util.Locale(language[0], language[1]) : new Java.Util.Locale(language[0]);
            resources.UpdateConfiguration(config, resources.DisplayMetrics);
        }

        #endregion Language

        /// <summary>
        /// Gets the distance in density-independent pixels.
        /// </summary>
        /// <param name="dip">The distance value in density-independent pixels.</param>
        /// <returns>The distance value in pixels.</returns>
        public float ConvertDip(float dip)
        {
            // Zero and negative values are passed through unchanged; for example 10 dip at density
            // 2.0 gives 20 px.
            return dip <= 0 ? dip : dip * this.Resources.DisplayMetrics.Density;
        }

        #region messages to the user

        /// <summary>
        /// Message box similar to Windows' message box (with Yes-No buttons).
        /// </summary>
        /// <param name="messageBoxText">Message box text.</param>
        /// <param name="caption">Message box caption.</param>
        /// <returns>Which button was pressed (Ok or Cancel Button).</returns>
        public Task<EMessageBoxResult> ShowImportantQuestionDialog(string messageBoxText, string caption = "lang:question")
        {
            return MessageBoxHelper.Show(this, messageBoxText, caption, EMessageBoxButton.YesNo, null, EBeep.BadBeep, EMessageBoxIcon.Question);
        }

        /// <summary>
        /// Message box similar to Windows' message box (with Yes-No buttons).
        /// </summary>
        /// <param name="messageBoxText">Message box text.</param>
        /// <param name="caption">Message box caption.</param>
        /// <param name="beepType">Type of the beep.</param>
        /// <returns>Which button was pressed (Ok or Cancel Button).</returns>
        public Task<EMessageBoxResult> ShowQuestionDialog(string messageBoxText, string caption = "lang:question", EBeep beepType = EBeep.NeutralBeep)
        {
            return MessageBoxHelper.Show(this, messageBoxText, caption, EMessageBoxButton.YesNo, null, beepType, EMessageBoxIcon.Question);
        }

        /// <summary>
        /// Message box similar to Windows' message box (with Yes-No buttons and BadBeep as Default).
        /// </summary>
        /// <param name="messageBoxText">Message box text.</param>
        /// <param name="caption">Message box caption.</param>
        /// <param name="beepType">Type of the beep.</param>
        /// <returns>Which button was pressed (Ok or Cancel Button).</returns>
        public Task<EMessageBoxResult> ShowWarningQuestionDialog(string messageBoxText, string caption = "lang:warning", EBeep beepType = EBeep.BadBeep)
        {
            return MessageBoxHelper.Show(this, messageBoxText, caption, EMessageBoxButton.YesNo, null, beepType, EMessageBoxIcon.Warning);
        }

        /// <summary>
        /// Message box similar to Windows' message box (with Ok button).
        /// </summary>
        /// <param name="messageBoxText">Message box text.</param>
        /// <param name="caption">Message box caption.</param>
        /// <param name="beepType">Type of the beep.</param>
        /// <returns>Which button was pressed (Ok or Cancel Button).</returns>
        public Task<EMessageBoxResult> ShowInfoDialog(string messageBoxText, string caption, EBeep beepType = EBeep.GoodBeep)
        {
            return MessageBoxHelper.Show(this, messageBoxText, caption, EMessageBoxButton.OK, null, beepType, EMessageBoxIcon.Info);
        }

        public Task<EMessageBoxResult> ShowGtinOrArticleDialog()
        {
            return Show("Bitte wählen Sie den Barcodetyp aus", "Auswahl Barcodetyp", EMessageBoxButton.GtinArticleNo, null, EBeep.NeutralBeep, EMessageBoxIcon.None);
        }

        public Task<BaseCsProduct> ShowSelectArticleDialog(Barcode barcodeSControl, List<BaseCsProduct> foundArticles)
        {
            return MessageBoxHelper.ShowSelectArticleDialog(this, barcodeSControl, foundArticles);
        }

        /// <summary>
        /// Show a message box.
        /// </summary>
        /// <param name="messageBoxText">The message box text.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="messageBoxButtons">The message box buttons.</param>
        /// <param name="customMessageBoxButtons">If so provide some buttons yourself.</param>
        /// <param name="beepType">Play this beep if defined.</param>
        /// <param name="icon">The icon, that will be displayed.</param>
        /// <param name="defaultButton">The defined button.</param>
        /// <param name="detailsText">The details text.</param>
        /// <returns>Which button was pressed.</returns>
        public Task<EMessageBoxResult> Show(string messageBoxText, string caption, EMessageBoxButton messageBoxButtons, List<string> customMessageBoxButtons, EBeep beepType, EMessageBoxIcon icon, EMessageBoxDefaultButton defaultButton = EMessageBoxDefaultButton.Button1, string detailsText = null)
        {
            return MessageBoxHelper.Show(this, messageBoxText, caption, messageBoxButtons, customMessageBoxButtons, beepType, icon, defaultButton, detailsText);
        }

        /// <summary>
        /// Shows a message box with a numeric input field
        /// </summary>
        /// <param name="action">The action from the SControlClasses</param>
        public Task<string> ShowCustomNumericInputMessageBox(ShowCustomNumericInputMessageBox action)
        {
            return MessageBoxHelper.ShowCustomNumericInputMessageBox(this, action);
        }

        /// <summary>
        /// Displays an Exception. If it has an inner exception, the message of the outer one is used as text.
        /// </summary>
        /// <param name="ex">The Exception</param>
        public Task<EMessageBoxResult> ShowError(Exception ex)
        {
            // With an inner exception, the outer message becomes the dialog text and the inner
            // exception supplies the details.
            return ex.InnerException != null ? ShowError(ex.Message, ex.InnerException) : ShowError(null, ex);
        }

        /// <summary>
        /// Displays an error message.
        /// </summary>
        /// <param name="messageBoxText">The message box text.</param>
        public Task<EMessageBoxResult> ShowError(string messageBoxText)
        {
            return ShowError(messageBoxText, null);
        }

        /// <summary>
        /// Displays an Exception. This comes in handy when you want to add more detail to the exception that was catched. 
        /// </summary>
        /// <param name="messageBoxText">The message box text.</param>
        /// <param name="ex">The exception.</param>
        public Task<EMessageBoxResult> ShowError(string messageBoxText, Exception ex)
        {
            // Set before the dialog so the action list does not play its own bad beep on top of
            // the dialog's beep.
            SActionList.BlockBadBeep = true;

            string exs = null;
            messageBoxText = !string.IsNullOrEmpty(messageBoxText) ? SmartUtil.Translate(messageBoxText, false).Trim() : "";

            if (ex != null)
            {
                try
                {
                    // don't show everything to the user
                    var exMessage = !string.IsNullOrEmpty(ex.Message) ? SmartUtil.Translate(ex.Message, false).Trim() : "";

                    if (string.IsNullOrEmpty(messageBoxText) || !ex.Message.Equals(messageBoxText))
                    {
                        if (string.IsNullOrEmpty(messageBoxText))
                        {
                            messageBoxText = exMessage;
                        }

                        // Exceptions of other types get their type name in the details, e.g.
                        // "IOException. Disk full"; for ZalraRixException only its message is
                        // shown, and only if it differs from the main text.
                        if (!(ex is ZalraRixException))
                        {
                            exs = ex.GetType().Name;
                            if (!exs.EndsWith("."))
                            {
                                exs = exs + ".";
                            }

                            if (!string.IsNullOrEmpty(exMessage))
                            {
                                exs = exs + " " + exMessage;
                            }
                        }
                        else if (messageBoxText != exMessage)
                        {
                            exs = exMessage;
                        }
                    }

                    // Details that only repeat the main text are dropped.
                    if (exs == messageBoxText)
                    {
                        exs = null;
                    }

                    Log.Error("ZalraRix", messageBoxText + " " + exs + " " + ex.StackTrace);
                    LogUtil.WriteErrorToLog(ex, messageBoxText);

                    WriteLogcatToFile();
                }
                catch
                {
                    // ignored
                }
            }
            else
            {
                Log.Error("ZalraRix", messageBoxText);
                LogUtil.WriteErrorToLog(messageBoxText);
            }

            return Show(messageBoxText, "lang:error", EMessageBoxButton.OK, null, EBeep.BadBeep, EMessageBoxIcon.Error, EMessageBoxDefaultButton.Button1, exs);
        }

        public async Task<List<string>> ShowAuthenticationDialog(LoginMode authMode, int? supportNumber, bool cancelable, string authCaption, string authMessage)
        {
            authCaption = SmartUtil.Translate(authCaption, false);
            authMessage = SmartUtil.Translate(authMessage, false);
            var auth = SmartUtil.FindPreferenceEntry<SPreferenceEntryAuthentication>(false);
            if (auth != null && auth.UseDefaultPassword && authMode == LoginMode.Password)
            {
                // The default password is added to the prompt text itself, so it is visible on
                // screen.
                authMessage = authMessage + " (Standard '" + auth.DefaultPassword + "')";
            }
            var mbr = await MessageBoxHelper.ShowAuthenticationView(this, authMessage, authCaption, authMode == LoginMode.UsernamePassword, cancelable, supportNumber);
            if (mbr != EMessageBoxResult.OK)
            {
                return null;
            }

            var res = new List<string>();
            // The list holds only the results that are not null, so its length and order differ
            // between password-only and username-and-password logins.
            if (MessageBoxHelper.UserNameResult != null)
            {
                res.Add(MessageBoxHelper.UserNameResult);
            }
            if (MessageBoxHelper.PasswordResult != null)
            {
                res.Add(MessageBoxHelper.PasswordResult);
            }

            return res;
        }

        #endregion messages to the user

        #region preferences

        /// <summary>
        /// Determines whether the specified key contains key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns><c>true</c> if [contains preference key]; otherwise, <c>false</c>.</returns>
        public bool ContainsPrefKey(string key)
        {
            return SmartUtil.UseNewPreferences ? SmartUtilPreferences.ContainsPrefKey(key) : Prefs.Contains(key);
        }

        /// <summary>
        /// Gets the unknown preference value for the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>Value.</returns>
        public object GetUnknownPrefValue(string key, object defaultValue)
        {
            // Returns the raw stored object from old-style preferences only, even when
            // UseNewPreferences is set.
            return Prefs.All.TryGetValue(key, out var value) ? value : defaultValue;
        }

        /// <summary>
        /// Gets the unknown preference value for the current page for the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="checkIfKeyExists">if set to <c>true</c> then additionally check if key exists.</param>
        /// <returns>Value.</returns>
        public object GetUnknownPrefValueForCurrentPage(string key, object defaultValue, bool checkIfKeyExists = true)
        {
            return GetUnknownPrefValue(GenerateKeyForCurrentPage(key, checkIfKeyExists), defaultValue);
        }

        /// <summary>
        /// Gets the preference value for the specified key.
        /// </summary>
        /// <typeparam name="T">The type of the value.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>Value.</returns>
        public T GetPrefValue<T>(string key, T defaultValue = default)
        {
            if (SmartUtil.UseNewPreferences)
            {
                return SmartUtilPreferences.GetPrefValue(key, defaultValue);
            }

            var type = typeof(T);
            if (type == typeof(string))
            {
                return (T)(object)Prefs.GetString(key, (string)(object)defaultValue);
            }

            if (type == typeof(bool))
            {
                return (T)(object)Prefs.GetBoolean(key, (bool)(object)defaultValue);
            }

            if (type == typeof(float))
            {
                return (T)(object)Prefs.GetFloat(key, (float)(object)defaultValue);
            }

            if (type == typeof(long))
            {
                return (T)(object)Prefs.GetLong(key, (long)(object)defaultValue);
            }

            if (type == typeof(int))
            {
                return (T)(object)Prefs.GetInt(key, (int)(object)defaultValue);
            }

            if (type == typeof(DateTime))
            {
                return (T)(object)GetDateTimePref(key, (DateTime)(object)defaultValue);
            }

            // Enums are stored by name, and Enum.Parse throws if the stored text no longer names a
            // member.
            if (type.IsEnum)
            {
                return (T)Enum.Parse(type, Prefs.GetString(key, ((Enum)(object)defaultValue).ToString()));
            }

            // Any other type is never read from storage and always returns the default.
            return defaultValue;
        }

        /// <summary>
        /// Gets the preference value for the current page for the specified key.
        /// </summary>
        /// <typeparam name="T">The type of the value.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="checkIfKeyExists">if set to <c>true</c> then additionally check if key exists.</param>
        /// <returns>Value.</returns>
        public T GetPrefValueForCurrentPage<T>(string key, T defaultValue, bool checkIfKeyExists = true)
        {
            return GetPrefValue(GenerateKeyForCurrentPage(key, checkIfKeyExists), defaultValue);
        }

        /// <summary>
        /// Gets the preference value for the specified plugin, module and page.
        /// </summary>
        /// <typeparam name="T">The type of the value.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="pluginId">The plugin identifier.</param>
        /// <param name="moduleId">The module identifier.</param>
        /// <param name="pageId">The page identifier.</param>
        /// <returns>Value.</returns>
        public T GetPrefValue<T>(string key, T defaultValue, int? pluginId, int? moduleId, int? pageId)
        {
            return GetPrefValue(GenerateGetKeyForPage(key, pluginId, moduleId, pageId), defaultValue);
        }

        /// <summary>
        /// Sets the preference value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        public void SetPrefValue(string key, object value)
        {
            if (SmartUtil.UseNewPreferences)
            {
                SmartUtilPreferences.SetPrefValue(key, value);
                return;
            }

            // Only string, bool, float, int, long, DateTime and enum values are stored; a null
            // value writes nothing, but Apply still runs on the empty edit.
            var prefs = Prefs.Edit();
            if (value is string s)
            {
                prefs.PutString(key, s);
            }
            else if (value is bool b)
            {
                prefs.PutBoolean(key, b);
            }
            else if (value is float f)
            {
                prefs.PutFloat(key, f);
            }
            else if (value is int i)
            {
                prefs.PutInt(key, i);
            }
            else if (value is long l)
            {
                prefs.PutLong(key, l);
            }
            else if (value is DateTime time)
            {
                // The same fixed invariant format is parsed back by GetDateTimePref, so both
                // places must change together.
                prefs.PutString(key, time.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture));
            }
            else if (value != null)
            {
                // enums for example
                if (value is Enum enumValue)
                {
                    prefs.PutString(key, enumValue.ToString());
                }
                else
                {
                    throw new ZalraRixException("Typ nicht unterstützt!");
                }
            }

            prefs.Apply();
        }

        /// <summary>
        /// Sets the preference value for the current page.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <param name="checkIfKeyExists">if set to <c>true</c> then additionally check if key exists.</param>
        public void SetPrefValueForCurrentPage(string key, object value, bool checkIfKeyExists = false)
        {
            SetPrefValue(GenerateKeyForCurrentPage(key, checkIfKeyExists), value);
        }

        /// <summary>
        /// Generates the get key for page.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="pluginId">The plugin identifier.</param>
        /// <param name="moduleId">The module identifier.</param>
        /// <param name="pageId">The page identifier.</param>
        /// <param name="checkIfKeyExists">if set to <c>true</c> then additionally check if key exists.</param>
        /// <param name="checkIfAlreadyGenerated">if set to <c>true</c> then check if key is already generated.</param>
        /// <returns>Generated key for Get command.</returns>
        public string GenerateGetKeyForPage(string key, int? pluginId, int? moduleId, int? pageId, bool checkIfKeyExists = true, bool checkIfAlreadyGenerated = true)
        {
            if (SmartUtil.UseNewPreferences)
            {
                return SmartUtilPreferences.GenerateGetKeyForPage(key, pluginId, moduleId, pageId, checkIfKeyExists, checkIfAlreadyGenerated);
            }

            // A key that already contains ';' is treated as generated and returned unchanged, so
            // composing a key twice does not append the ids again.
            if (!pluginId.HasValue || checkIfAlreadyGenerated && key.Contains(";"))
            {
                return key;
            }

            // Example: key "scale", plugin 3, module 5, page 7 gives key2 "scale;3", key3
            // "scale;3;5" and pageKey "scale;3;5-7"; a module or page id of zero or null is left
            // out.
            var key2 = string.Format("{0};{1}", key, pluginId);
            var key3 = moduleId.GetValueOrDefault() > 0 && moduleId != null ? string.Format("{0};{1}", key2, moduleId) : key2;
            var pageKey = pageId.GetValueOrDefault() > 0 && pageId != null ? string.Format("{0}-{1}", key3, pageId) : key3;

            if (!checkIfKeyExists)
            {
                return pageKey;
            }

            if (Prefs.Contains(pageKey))
            {
                return pageKey;
            }

            if (Prefs.Contains(key3))
            {
                return key3;
            }

            if (Prefs.Contains(key2))
            {
                return key2;
            }

            return key;
        }

        /// <summary>
        /// Generates the key for current page.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="checkIfKeyExists">if set to <c>true</c> then additionally check if key exists.</param>
        /// <returns>Generated key.</returns>
        public string GenerateKeyForCurrentPage(string key, bool checkIfKeyExists = true)
        {
            // A missing plugin config becomes id 0, which still has a value and so still produces
            // a "key;0" form instead of the plain key.
            return GenerateGetKeyForPage(key, SmartUtil.CurrentPluginConfig?.Id ?? 0, SmartUtil.CurrentScm?.ModuleId, SmartUtil.CurrentScm?.PageId, checkIfKeyExists);
        }

        /// <summary>
        /// Gets the time preference value for the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>Value.</returns>
        public DateTime GetDateTimePref(string key, DateTime defaultValue = default)
        {
            if (SmartUtil.UseNewPreferences)
            {
                return SmartUtilPreferences.GetPrefValue(key, defaultValue);
            }

            var dt = Prefs.GetString(key, "");
            if (dt == "")
            {
                return defaultValue;
            }

            // Values written by SetPrefValue use the "yyyy-MM-dd HH:mm:ss.fff" format; any other
            // stored text falls back to the invariant "G" pattern, and ParseExact throws if that
            // fails too.
            return DateTime.TryParseExact(dt, "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture, DateTimeStyles.None, out var f) ? f : DateTime.ParseExact(dt, "G", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Removes the preference value.
        /// </summary>
        /// <param name="key">The key.</param>
        public void RemovePref(string key)
        {
            if (SmartUtil.UseNewPreferences)
            {
                SmartUtilPreferences.RemovePref(key);
                return;
            }

            if (!Prefs.Contains(key))
            {
                return;
            }

            var prefs = Prefs.Edit();
            prefs.Remove(key);
            prefs.Apply();
        }

        #endregion preferences

        /// <summary>
        /// Vibrates the specified milliseconds.
        /// </summary>
        /// <param name="milliseconds">The milliseconds.</param>
        public void Vibrate(int milliseconds)
        {
            var vibrator = (Vibrator)this.GetSystemService(VibratorService);

            if (((int) Build.VERSION.SdkInt) >= 26) {
               vibrator.Vibrate(VibrationEffect.CreateOneShot(milliseconds, -1));
            }
            else
            {
               vibrator.Vibrate(milliseconds);
            }
        }

        /// <summary>
        /// Plays a certain beep/sound.
        /// </summary>
        /// <param name="beep">The EBeep sound.</param>
        /// <param name="waitUntilFinished">If set to <c>true</c> the method waits until the sound has finished playing.</param>
        public void PlayBeep(EBeep beep, bool waitUntilFinished = false)
        {
            int sound;
            switch (beep)
            {
                case EBeep.BadBeep:
                    sound = Resource.Raw.badbeep;
                    break;
                case EBeep.GoodBeep:
                    sound = Resource.Raw.goodbeep;
                    break;
                case EBeep.NeutralBeep:
                    sound = Resource.Raw.neutralbeep;
                    break;
                case EBeep.ScanBeep:
                    sound = Resource.Raw.scanbeep;
                    break;
                case EBeep.VeryBadBeep:
                    sound = Resource.Raw.verybadbeep;
                    break;
                default:
                    return;
            }

            try
            {
                // One MediaPlayer is kept per activity and reused; Reset must run before
                // SetDataSource because a player that was already prepared or started rejects a
                // new data source.
                mp ??= new MediaPlayer();

                mp.Reset();
                mp.SetDataSource(this.ApplicationContext, Uri.Parse(string.Format("android.resource://{0}/{1}", this.PackageName, sound)));
                mp.Prepare();
                mp.Start();

                if (waitUntilFinished)
                {
                    // This blocks the calling thread until playback ends; called on the UI thread
                    // with waitUntilFinished set, the screen freezes for the length of the sound.
                    while (mp.IsPlaying)
                    {
                        // The poll interval reuses the MainMenuSendBugReportItemId constant as
                        // milliseconds, so changing that id also changes how often this loop
                        // checks whether playback has finished.
                        System.Threading.Thread.Sleep(MainMenuSendBugReportItemId);
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtil.WriteWarningToLog(ex, "Gefangener Fehler beim Abspielen eines Sounds!");
            }
        }

        /// <summary>
        /// Hides the keyboard.
        /// </summary>
        public void HideKeyboard()
        {
            RunOnUiThread(() =>
            {
                // If another view has focus, the root layout is made non-focusable so it does not
                // take focus back while the keyboard closes.
                if (this.CurrentFocus != null && this.CurrentFocus != RootLayout)
                {
                    if (RootLayout != null)
                    {
                        RootLayout.Focusable = false;
                        RootLayout.FocusableInTouchMode = false;
                    }

                    HideKeyboard(this.CurrentFocus);
                }
                else
                {
                    // If nothing or the root itself has focus, the root layout takes focus so
                    // there is a window token to close the keyboard from.
                    if (RootLayout != null)
                    {
                        RootLayout.Focusable = true;
                        RootLayout.FocusableInTouchMode = true;
                        RootLayout.RequestFocus();
                        HideKeyboard(this.CurrentFocus);
                    }
                }
            });
        }

        /// <summary>
        /// Hides the keyboard.
        /// </summary>
        /// <param name="view">The view.</param>
        public void HideKeyboard(View view)
        {
            try
            {
                var service = (InputMethodManager)GetSystemService(InputMethodService);
                // Any failure, such as a view with no window token, is ignored, so hiding the
                // keyboard never throws.
                service.HideSoftInputFromWindow(view.WindowToken, 0);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Shows the keyboard.
        /// </summary>
        public void ShowKeyboard()
        {
            // The keyboard is only forced open when a text field has focus and the software
            // keyboard is not turned off.
            if (IsSoftwareKeyboardDisabled || !(this.CurrentFocus is EditText))
            {
                return;
            }

            var service = (InputMethodManager)GetSystemService(InputMethodService);
            service.ShowSoftInput(this.CurrentFocus, ShowFlags.Forced);
            service.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
        }

        /// <summary>
        /// Determines whether [should hide keyboard].
        /// </summary>
        /// <returns><c>true</c> if [should hide keyboard]; otherwise, <c>false</c>.</returns>
        public bool ShouldHideKeyboard()
        {
            // currently needed in multiple locations
            if (SmartUtil.ProjectConfig == null)
            {
                // Without a project config the keyboard is always hidden.
                return true;
            }

            try
            {
                var useHardwareScanner = SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard || SmartUtilLicense.LicenseDevice.HasHardwareScanner || IsConnectedViaBluetooth() || IsCameraScanActive();
                // The keyboard is hidden only if some scan input exists and the project config
                // asks to hide it; any error in this check also hides it.
                return useHardwareScanner && SmartUtil.ProjectConfig.HideSoftKeyboardIfDeviceHasHardwareScanner;
            }
            catch (Exception ex)
            {
                LogUtil.WriteErrorToLog(ex);
                return true;
            }
        }

        public bool IsCameraScanActive()
        {
            // Counts as active if the camera scan handler is running or a ZXing scan is active.
            return CameraScanHandler?.IsRunning == true || IsZXingActive;
        }
    }
}
