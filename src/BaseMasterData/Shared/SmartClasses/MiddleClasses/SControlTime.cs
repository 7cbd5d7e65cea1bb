using System;
using System.Globalization;

using Android.OS;

using ICSharpCode.SharpZipLib.Zip;

using Java.IO;

using Newtonsoft.Json;

using Xamarin.Essentials;

using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.MiddleClasses
{
    [Serializable()]
    public abstract class SControlTime : SControlIO
    {

        #region Validierungsmethoden

        /// <summary>
        /// Runs only the format check; leaf-specific checks are left to ValidateLeafClass, which is
        /// empty here.
        /// </summary>
        public override async System.Threading.Tasks.Task ValidateMiddleClass()
        {
            // Parsing must match TimeFormat exactly in the current culture, so with "HH:mm" the
            // entry "9:05" fails and "09:05" passes.
            if (DateTime.TryParseExact(CurrentInput, TimeFormat, SmartUtil.CurrentCulture, DateTimeStyles.None, out _))
                return;
            // Any entry that does not parse, including an empty one, ends validation with this
            // exception.
            throw new ZalraRixException("Format nicht korrekt!");
        }

        /// <summary>
        /// Leafclass
        /// </summary>
        /// <returns></returns>
        public override async System.Threading.Tasks.Task ValidateLeafClass()
        {
        }

        #endregion

        #region Eigenschaften

        // Zeit

        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
              EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string TimeFormat = "HH:mm";

#pragma warning restore +BaseConfigProperty

        /// <summary>
        /// Art des Zeitsteuerelements
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
              EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public ETimeControl TimeControl = ETimeControl.TimePickerSpinner;

        /// <summary>
        /// Größe der Zeitsteuerung-Buttons
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
              EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public SSize TimeControlButtonSize = new SSize(40, 40);

        /// <summary>
        /// Außenabstand der Zeitsteuerung-Buttons
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
              EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public SMargin TimeControlButtonMargin = new SMargin(5, 3);

        /// <summary>
        /// Soll die Zeit bei Wechsel vom Modus Bearbeiten in den Modus Erfassen auf die aktuelle Zeit gesetzt werden
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible,
              EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool SetDefaultTimeToNow = true;

        /// <summary>
        /// Soll bei Auswahl der Zeit die Es-Aktion ausgelöst werden
        /// - Es-Aktion wird ausgelöst, sobald der Mobile User die Auswahl der Zeit bestätigt
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout,
              EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool PerformEsModeAfterTimePicked = false;

        #endregion

    }
}
