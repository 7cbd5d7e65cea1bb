/*
 * Parses, validates and converts date input for controls whose CurrentInput is text in a
 * configurable display format. ValidateMiddleClass first requires an exact parse with DateFormat
 * and SmartUtil.CurrentCulture. It then applies the past and future rules: each rule either throws
 * or asks the user through the current SmartForm. DbFormatedCurrentInput reuses the same parse to
 * rewrite the input in DbDateFormat. Both rely on DateFormat matching what the user typed.
 */
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.SmartClasses.MiddleClasses {
    [Serializable]
    public abstract class SControlDate : SControlIO {
        /******* BaseConfig - Layout *******/
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool SetToDateTimeNowIfDataSourceIsEmpty = false;
        /// <summary>
        /// Used for both the validation parse and the DB conversion, so changing it changes which
        /// inputs are accepted.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string DateFormat = "dd.MM.yyyy";
        /// <summary>
        /// Output format for DbFormatedCurrentInput. Input typed as dd.MM.yyyy comes out as
        /// yyyy-MM-dd.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string DbDateFormat = "yyyy-MM-dd";
        [XmlIgnore, Newtonsoft.Json.JsonIgnore]
        public string DbFormatedCurrentInput {
            get {
                // TryParseExact needs the whole string to match DateFormat in
                // SmartUtil.CurrentCulture. A partial or differently separated date fails here.
                if(!string.IsNullOrEmpty(CurrentInput) && DateTime.TryParseExact(CurrentInput, DateFormat, SmartUtil.CurrentCulture, DateTimeStyles.None, out DateTime dateTime)) {
                    return dateTime.ToString(DbDateFormat);
                }

                // An empty or unparseable input yields today's date in DbDateFormat, never null or
                // an empty string.
                return DateTime.Now.ToString(DbDateFormat);
            }
        }
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool PerformEsModeAfterDatePicked = false;
        /// <summary>
        /// DateControlButtonSize and DateControlButtonMargin are stored in the same pixel-free
        /// SSize and SMargin types. This file only sets their defaults.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EDateControl DateControl = EDateControl.DatePickerCalendar;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public SSize DateControlButtonSize = new SSize(40, 40);
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public SMargin DateControlButtonMargin = new SMargin(5, 3);

        /******* BaseConfig - Validation *******/
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IsPastDateAllowed = true;
        /// <summary>
        /// Consulted only when IsPastDateAllowed is false. It chooses between asking the user and
        /// failing outright.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public ENotAllowedDateMode PastDateNotAllowedMode = ENotAllowedDateMode.Error;
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IsFutureDateAllowed = true;
        /// <summary>
        /// Consulted only when IsFutureDateAllowed is false, and handled the same way as the
        /// past-date mode.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public ENotAllowedDateMode FutureDateNotAllowedMode = ENotAllowedDateMode.Error;

        public override async Task ValidateMiddleClass() {
            // Any input that does not match DateFormat exactly fails here, before either date rule
            // runs, so an empty input also ends up as this format error.
            if(!DateTime.TryParseExact(CurrentInput, DateFormat, SmartUtil.CurrentCulture, DateTimeStyles.None, out DateTime dt)) {
                throw new ZalraRixException("Format nicht korrekt!");
            }

            if(!IsPastDateAllowed) {
                // Compares against today's date at midnight. With the default format, which has no
                // time part, today's date counts as neither past nor future and passes both rules.
                if(dt < DateTime.Now.Date) {
                    switch(PastDateNotAllowedMode) {
                        case ENotAllowedDateMode.Warning:
                            // In warning mode the user may confirm the date. Only a Yes answer
                            // lets validation continue on to the future-date rule.
                            var result = await SmartUtil.CurrentSmartForm.ShowWarningQuestionDialog("lang:warningDateIsInPast", "lang:warning", EBeep.BadBeep);
                            if(result != EMessageBoxResult.Yes) {
                                // Declining the warning aborts validation through FakeException
                                // instead of ZalraRixException.
                                throw new FakeException();
                            }
                            break;

                        case ENotAllowedDateMode.Error:
                            throw new ZalraRixException("lang:errorDateIsInPast");
                    }
                }
            }

            // Runs even after the user has confirmed a past date. Both rules can apply only when
            // the past and future flags are both false.
            if(!IsFutureDateAllowed) {
                // If DateFormat includes a time, an entry later today is greater than today at
                // midnight and so counts as future.
                if(dt > DateTime.Now.Date) {
                    switch(FutureDateNotAllowedMode) {
                        case ENotAllowedDateMode.Warning:
                            var result = await SmartUtil.CurrentSmartForm.ShowWarningQuestionDialog("lang:warningDateIsInFuture", "lang:warning", EBeep.BadBeep);
                            if(result != EMessageBoxResult.Yes) {
                                // Any answer other than Yes aborts through FakeException, matching
                                // the past-date branch.
                                throw new FakeException();
                            }
                            break;

                        case ENotAllowedDateMode.Error:
                            throw new ZalraRixException("lang:errorDateIsInFuture");
                    }
                }
            }
        }

        public override async Task ValidateLeafClass() {
        }
    }
}
