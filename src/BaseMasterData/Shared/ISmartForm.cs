/*
 * Declares what a form implementation offers to shared code. It covers shared preferences, read
 * and written globally or scoped to the current page or to plugin, module and page ids. It also
 * covers the waiting cursor and progress bar, and awaitable message, numeric input, article
 * selection and login dialogs. Further members run action lists, load data sources, validate
 * controls and set their visibility and focus. Device services include camera scanning, toasts,
 * keyboard, vibration, orientation, language and device info. Several settable flags carry form
 * state that the implementation and its callers share.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Webservice;

namespace BaseMasterData.Shared
{
    public interface ISmartForm
    {

        #region SharedPreferences ...

        /// <summary>
        /// defaultValue is optional and falls back to default(T), for example 0 for int or null for
        /// string.
        /// </summary>
        T GetPrefValue<T>(string key, T defaultValue = default);

        /// <summary>
        /// checkIfKeyExists defaults to true for this page-scoped read, while the page-scoped write
        /// below defaults it to false.
        /// </summary>
        T GetPrefValueForCurrentPage<T>(string key, T defaultValue = default, bool checkIfKeyExists = true);

        /// <summary>
        /// The scope is given by plugin and module ids plus an optional page id, all of them
        /// nullable.
        /// </summary>
        T GetPrefValue<T>(string key, T defaultValue, int? pluginId, int? moduleId, int? pageId = null);

        DateTime GetDateTimePref(string key, DateTime defaultValue = default);

        /// <summary>
        /// Untyped counterparts that return object; the page variant has the same check default as
        /// GetPrefValueForCurrentPage.
        /// </summary>
        object GetUnknownPrefValue(string key, object defaultValue);

        object GetUnknownPrefValueForCurrentPage(string key, object defaultValue = null, bool checkIfKeyExists = true);

        void SetPrefValue(string key, object value);
        
        void SetPrefValueForCurrentPage(string key, object value, bool checkIfKeyExists = false);

        bool ContainsPrefKey(string key);

        void RemovePref(string key);

        /// <summary>
        /// Returns the key string for a page scope built from the same ids the scoped GetPrefValue
        /// takes; both check flags default to true.
        /// </summary>
        string GenerateGetKeyForPage(string key, int? pluginId, int? moduleId, int? pageId, bool checkIfKeyExists = true, bool checkIfAlreadyGenerated = true);

        /// <summary>
        /// accessLevel defaults to EPreferenceAccessLevel.None.
        /// </summary>
        void ShowPreferenceScreen(EPreferenceAccessLevel accessLevel = EPreferenceAccessLevel.None);        
        
        #endregion SharedPreferences ...

        /// <summary>
        /// Show and hide are separate calls that callers pair around long work;
        /// IsWaitingCursorShowing reports the state in between.
        /// </summary>
        void ShowWaitingCursor();
        void HideWaitingCursor();

        bool IsWaitingCursorShowing();

        void HideWaitingCursorAndProgressBar();

        /// <summary>
        /// Takes a title, a message and a ProgressBarBindingAdapter from the shared Util namespace.
        /// </summary>
        void ShowProgressBar(string title, string message, Util.ProgressBarBindingAdapter adapter);

        void HideProgressBar();

        Util.ProgressBarBindingAdapter GetCurrentProgressBarBindingAdapter();

        bool IsProgressBarShowing();

        #region ShowDialog ...

        /// <summary>
        /// The three ShowError overloads take an exception, a text, or both.
        /// </summary>
        Task<EMessageBoxResult> ShowError(Exception ex);

        Task<EMessageBoxResult> ShowError(string messageBoxText);

        Task<EMessageBoxResult> ShowError(string messageBoxText, Exception ex);

        /// <summary>
        /// Each dialog task completes with the pressed button as an EMessageBoxResult; unlike the
        /// dialogs below, this one takes no beep type.
        /// </summary>
        Task<EMessageBoxResult> ShowImportantQuestionDialog(string messageBoxText, string caption = "lang:question");

        /// <summary>
        /// Der Task liefert zurück welche Button gedrückt wurden.
        /// </summary>
        Task<EMessageBoxResult> ShowQuestionDialog(string messageBoxText, string caption = "lang:question",
            EBeep beepType = EBeep.NeutralBeep);

        /// <summary>
        /// Default beeps differ by dialog kind: neutral for questions, bad for warnings and good
        /// for info.
        /// </summary>
        Task<EMessageBoxResult> ShowWarningQuestionDialog(string messageBoxText, string caption = "lang:warning",
            EBeep beepType = EBeep.BadBeep);

        Task<EMessageBoxResult> ShowInfoDialog(string messageBoxText, string caption = "lang:info",
            EBeep beepType = EBeep.GoodBeep);

        /// <summary>
        /// General dialog form that takes button set, optional custom button labels, beep, icon,
        /// default button (Button1 unless given) and optional details text.
        /// </summary>
        Task<EMessageBoxResult> Show(string messageBoxText, string caption,
            EMessageBoxButton messageBoxButtons, List<string> customButtons,
            EBeep beepType, EMessageBoxIcon icon,
            EMessageBoxDefaultButton defaultButton = EMessageBoxDefaultButton.Button1, string detailsText = null);


        /// <summary>
        /// Takes the input definition as a ShowCustomNumericInputMessageBox action object, and the
        /// task yields a string.
        /// </summary>
        Task<String> ShowCustomNumericInputMessageBox(ShowCustomNumericInputMessageBox action);

        /// <summary>
        /// Wird ein Artikel vertretende Barcode zum pickn eingescannt und es gibt zum Barcode mehr als einen
        /// Artikel, steht löst diese Methode ein Dialog an den Benutzer aus mit der Frage, welcher Artikel
        /// 'in die Inventur' soll
        /// </summary>
        Task<BaseCsProduct> ShowSelectArticleDialog(SmartClasses.LeafClasses.Barcode barcodeSControl,
            List<BaseCsProduct> foundArticles);

        /// <summary>
        /// The mode parameter is typed LoginMode; supportNumber may be null, and the task yields a
        /// list of strings.
        /// </summary>
        Task<List<string>> ShowAuthenticationDialog(LoginMode authMode, int? supportNumber, bool cancelable,
            string authCaption = "lang:errorAuthenticationNeededCaption",
            string authMessage = "lang:errorAuthenticationNeeded");

        #endregion ShowDialog ...

        List<string> GetAssetList(string path = "");

        Stream GetAssetStream(string name);

        /// <summary>
        /// Derzeit nur Android - PlayBeep im SmartApplication wirft Exception im Android, da implementiert.
        /// Deshalb nicht die base PlayBeep im SmartApplication sondern eine Derzeit AndroidSpezifische für Preview entwicklung
        /// </summary>
        void PlayBeep(EBeep beep, bool waitUntilFinished = false);

        int GetSelectedDataGridPosition();

        Task SetSelectedDataGridPosition(int position);

        object GetSelectedDataGridItem();

        void FillData(FillDataParams fillDataParams);

        #region ActionListLogic ...

        /// <summary>
        /// Overloads take the list by id or as an SActionList; actionLists, useProjectActionLists
        /// and throwException are optional and default to null, false and false.
        /// </summary>
        Task<bool> PerformActionList(int actionListId, string actionListType = "", bool useProjectActionLists = false,
            List<SActionList> actionLists = null, bool throwException = false);

        Task<bool> PerformActionList(SActionList actionList, string actionListType = "",
            bool useProjectActionLists = false,
            List<SActionList> actionLists = null,
            bool throwException = false);

        /// <summary>
        /// Same optional parameters as PerformActionList, for a main action list given by id.
        /// </summary>
        Task<bool> PerformMainActionList(int actionListId, string actionListType = "",
            bool useProjectActionLists = false,
            List<SActionList> actionLists = null,
            bool throwException = false);

        Task<bool> PerformESMode(SControlIO currentSControl);

        #endregion ActionListLogic ...

        /// <summary>
        /// InitApp is asynchronous and yields a bool, while RestartApp and ResetApp are plain
        /// synchronous calls.
        /// </summary>
        Task<bool> InitApp();

        void RestartApp();

        void ResetApp();

        /// <summary>
        /// Settable control manager; LoadDataSources takes a manager explicitly, while
        /// LoadDataSource works on one control.
        /// </summary>
        SControlManager Scm { get; set; }

        /// <summary>
        /// The force flag is optional for one control but must be passed to the batch overload.
        /// </summary>
        void LoadDataSource(SControl sc, bool forceLoadDataSourceIfIsFilledOnce = false);

        void LoadDataSources(SControlManager scm, bool forceLoadDataSourceIfIsFilledOnce);

        /// <summary>
        /// 1) Validiert einen SControl (z.B. hinsichtlich required)
        /// 2) Führt bei Validierungserfolg und block = true eine Action aus
        /// 3) Setzt Focus falls notwendig
        /// </summary>
        /// <param name="scIO"></param>
        Task<bool> Validate(SControlIO scIO);

        /// <summary>
        /// The visibility setters and updaters come in overloads for a single SControl and for a
        /// list.
        /// </summary>
        void SetSControlEditability(SControl sc, bool value);

        void SetSControlVisibility(SControl sc, EVisibility visibility);

        void SetSControlVisibility(List<SControl> scList, EVisibility visibility);

        void UpdateSControlVisibility(SControl sc);

        void UpdateSControlVisibility(List<SControl> scList);

        void DataBindGuiControlWithSControl(SControl sc);

        void ToggleButtonImages();

        void SelectSControl(SControl sc, bool refocus = true);

        void SelectAll(SControlIO scio);

        /// <summary>
        /// Read-write state flags shared between the form and its callers.
        /// </summary>
        bool IsLeaving { get; set; }

        bool Blocked { get; set; }

        bool IsStarting { get; set; }

        bool IsResuming { get; set; }
        void ShowPicture(SControl sc);

        /// <summary>
        /// Wird bei InitApp von SmartApplication gecallt.
        /// </summary>
        EventHandler AppInitialized { get; set; }

        /// <summary>
        /// Takes the control to fill and an optional ECameraScanEngine, which is null when omitted.
        /// </summary>
        Task<bool> OpenCameraScanEngine(SControlIO scIO, ECameraScanEngine? cameraScanEngine = null);

        void CloseCameraScanEngine();

        /// <summary>
        /// Yields a bool; animated defaults to true.
        /// </summary>
        Task<bool> Back(bool animated = true);

        void ShowLicenseScreen();

        void ShowLicenseScreen2();

        float ConvertDip(float dip);

        void InstallApp(string path);

        object GetSmartFormMemberValue(string memberName);

        bool IsInternetConnected();

        Task<string> SaveSignatureToFile(int? signatureSControlId = null);

        Task<string> ShowZXingCameraScannerForCloudQrCode();

        /// <summary>
        /// Synchronous, unlike most dialogs here; the defaults are WsConnection, dataExists true,
        /// cancelable true and no custom message.
        /// </summary>
        WaitForConnection.WaitForConnectionResult ShowWaitForConnection(EConnectionMode connectionMode, EConnectionType connectionType = EConnectionType.WsConnection,
            bool dataExists = true, bool cancelable = true, string connectionNeededMessage = null);

        void Vibrate(int milliseconds);

        void ShowKeyboard();

        void HideKeyboard();

        /// <summary>
        /// One overload uses the implementation's position, the other takes an explicit
        /// EToastPosition.
        /// </summary>
        void ShowToast(string message, EToastLength length);

        void ShowToast(string message, EToastLength length, EToastPosition position);

        void SetLanguage(string newLanguageCode);

        void UpdateLanguageSettings(bool recreateIfNecessary, bool resumeIfNecessary);

        void SetImageUrisForImageSlider(ImageSlider imageSlider, List<string> imageUris);

        string GetPackageName();

        bool OpenPdfFileInAdobeReader(string filePath, bool useFileProvider);

        void RunOnMainThread(Action action);

        void WriteLogcatToFile();

        /// <summary>
        /// Erzeugt Geräteinformationen: Uhrzeit, GPS, Benutzer, devicename, IP, etc.
        /// </summary>
        Task<CsDeviceSystemInfo> GenerateDeviceSystemInfo(bool setGpsData);

        /// <summary>
        /// ClearMark and SaveSignatureToFile both take an optional signature control id, which is
        /// null when omitted.
        /// </summary>
        void ClearMark(int? signatureSControlId = null);

        Task<string> GetDeviceId();

        BaseMasterData.Shared.Core.License.LicenseProperties.Device GetLicenceDevice();

        /// <summary>
        /// flipped defaults to false.
        /// </summary>
        void SetScreenOrientation(EScreenOrientation orientation, bool flipped = false);

        bool IsScreenOrientationFlipped();

        bool IsDeviceDocked();
    }
}
