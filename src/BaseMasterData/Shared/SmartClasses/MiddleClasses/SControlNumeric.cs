/*
 * Handles numeric input controls. The CurrentInput setter keeps the typed text and a parsed
 * CurrentValue together, and refreshes dependent shortfall controls. ValidateMiddleClass
 * normalises the text, delegates range and format rules to SmartUtil.ValidateNumber, then writes
 * the result back through the same setter. It may then ask the user to confirm numbers that exceed
 * a threshold or consist of one repeated digit, and a No answer aborts through FakeException.
 * Scanning is disabled by default in the constructor.
 */
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.SmartClasses.MiddleClasses {
    [Serializable]
    public abstract class SControlNumeric : SControlIO {
        /******* BaseConfig - Layout *******/
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public string NumericFormat;

        /******* BaseConfig - Validation *******/
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool FloatAllowed;
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IsZeroAllowed;
        /// <summary>
        /// Null leaves the decimal-place limit to SmartUtil.ValidateNumber, which receives the
        /// value unchanged.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? MaxDecimalPlaces;
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public double Min = 1;
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EOperator MinOperator = EOperator.BiggerEquals;
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public double Max = -1;
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EOperator MaxOperator = EOperator.SmallerEquals;
        /// <summary>
        /// Null or zero disables the threshold confirmation, because the nullable comparison with 0
        /// is then false.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public double? WarningNumberThreshold;
        /// <summary>
        /// Minimum length of a number made of one repeated digit that triggers a confirmation.
        /// Null, or values below 2, disable the check.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? WarningRepeatingDigitsThreshold;
        /// <summary>
        /// Only Bigger and BiggerEquals are tested against WarningNumberThreshold. Any other
        /// operator never triggers the threshold question.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EOperator WarningNumberOperator = EOperator.Bigger;

        /******* BaseConfig - InputProcessing *******/
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IgnoreNotAllowedInput = false;
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool AutoFormatDecimalPlaces = false;

        /// <summary>
        /// Runs before derived constructors, so a derived control can still turn scanning back on.
        /// </summary>
        protected SControlNumeric() {
            IsScanningAllowed = false;
        }

        /// <summary>
        /// Set only through the CurrentInput setter, as the parse of the text it accepts. It is
        /// null when that text is not a number.
        /// </summary>
        [XmlIgnore, Newtonsoft.Json.JsonIgnore]
        public double? CurrentValue { get; set; }

        [XmlIgnore, Newtonsoft.Json.JsonIgnore]
        public override string CurrentInput {
            get => _currentInput;
            set {
                // Parsed before any reformatting, so CurrentValue reflects the incoming text
                // rather than the formatted string.
                double? currentDouble = GetDouble(value);

                // Read-only controls with a NumericFormat show the parsed number in that format
                // instead of the raw text.
                if(!IsEditable && !string.IsNullOrEmpty(NumericFormat) && currentDouble.HasValue) {
                    value = currentDouble.Value.ToString(NumericFormat, SmartUtil.CurrentCulture);
                }

                // Gleicher Wert wie unser gespeicherter, gehen wir raus...
                if(value == _currentInput) {
                    return;
                }

                CurrentValue = currentDouble;

                _currentInput = value;
                NotifyPropertyChanged(nameof(CurrentInput));
                ResetValidation();

                if(Scm != null) {
                    // Finds refresher controls whose ShortFallQuantityString contains this
                    // control's placeholder, matched ordinally. With Id 12 the placeholder is
                    // "{SControl.12}".
                    var shortFallQuantityRefreshers = Scm.SControls.OfType<ShortFallQuantityRefresher>().Where(x => x.ShortFallQuantityString.IndexOf("{SControl." + Id + "}", StringComparison.Ordinal) != -1);
                    foreach(var item in shortFallQuantityRefreshers) {
                        item.RefreshShortFallQuantity();
                    }
                }
            }
        }

        /// <summary>
        /// Tries three parses in order and returns the first success. First plain number
        /// formatting, then currency symbols, both in SmartUtil.CurrentCulture, and finally the
        /// overload without a culture argument. It returns null if all three fail.
        /// </summary>
        private double? GetDouble(string input) {
            if(double.TryParse(input, NumberStyles.Number, SmartUtil.CurrentCulture, out double tmpDouble)) {
                return tmpDouble;
            }

            if(double.TryParse(input, NumberStyles.Currency, SmartUtil.CurrentCulture, out double tmpDouble2)) {
                return tmpDouble2;
            }

            if(double.TryParse(input, out double tmpDouble3)) {
                return tmpDouble3;
            }

            return null;
        }

        public override async Task ValidateMiddleClass() {
            // Removes plus signs, turns every comma and dot into the culture's decimal separator,
            // and strips leading commas and dots. With a comma separator, "+12.5" becomes "12,5"
            // and ".5" becomes "5".
            var inputTrim = CurrentInput.Trim().Replace("+", "").Replace(",", SmartUtil.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(".", SmartUtil.CurrentCulture.NumberFormat.NumberDecimalSeparator).TrimStart(',', '.');

            if(inputTrim.Equals("")) {
                // Clears the text through the setter, so a whitespace-only input ends up empty
                // before the optional check.
                CurrentInput = "";
                if(IsOptional) {
                    return;
                }

                var error = "lang:errorMandatoryInput";
                // When the project setting is on, the error key is prefixed with the translated
                // control name, giving "Name: lang:errorMandatoryInput".
                if(SmartUtil.ProjectConfig.NameSControlOnMandatoryInputError) {
                    error = SmartUtil.Translate(Name, false) + ": " + error;
                }

                throw new ZalraRixException(error);
            }

            // Writes the validated number back through the setter in SmartUtil.CurrentCulture.
            // This also updates CurrentValue and can trigger the shortfall refresh.
            CurrentInput = SmartUtil.ValidateNumber(inputTrim, FloatAllowed, NumericFormat, IsZeroAllowed, MaxDecimalPlaces, MinOperator, Min, MaxOperator, Max).ToString(SmartUtil.CurrentCulture);

            var sControlName = SmartUtil.Translate(Name, false);

            // This parse uses the overload without a culture argument, unlike the
            // SmartUtil.CurrentCulture parses above.
            if(WarningNumberThreshold > 0 && double.TryParse(CurrentInput, out double result)) {
                // WarningNumberThreshold in Abhängigkeit von WarningNumberOperator überprüfen
                if((WarningNumberOperator == EOperator.Bigger && result > WarningNumberThreshold) ||
                   (WarningNumberOperator == EOperator.BiggerEquals && result >= WarningNumberThreshold)) {
                    // The Bigger question also shows the threshold value. The BiggerEquals
                    // question shows only the control name and the input.
                    string question = WarningNumberOperator == EOperator.Bigger
                        ? string.Format(SmartUtil.Translate("lang:questionNumberBiggerCorrect", false), sControlName, CurrentInput, WarningNumberThreshold)
                        : string.Format(SmartUtil.Translate("lang:questionNumberCorrect", false), sControlName, CurrentInput);
                    var questionResult = await SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog(question, "lang:question");

                    // Only an explicit No aborts. Any other answer accepts the number.
                    switch(questionResult) {
                        case EMessageBoxResult.No:
                            throw new FakeException();
                    }

                    // Once the threshold question has been asked, the repeating-digit question is
                    // skipped, so the user sees at most one dialog.
                    return;
                }
            }

            if(WarningRepeatingDigitsThreshold > 0 && CheckForRepeatingDigits(CurrentInput, WarningRepeatingDigitsThreshold.Value)) {
                var questionResult = await SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog(string.Format(SmartUtil.Translate("lang:questionNumberCorrect", false), sControlName, CurrentInput), "lang:question");

                switch(questionResult) {
                    case EMessageBoxResult.No:
                        throw new FakeException();
                }
            }
        }

        /// <summary>
        /// Returns true when the text has at least max(2, threshold) characters, every character
        /// equals the first one, and all of them are digits. With threshold 3, "7777" gives true,
        /// while "7787" and "77" give false.
        /// </summary>
        public static bool CheckForRepeatingDigits(string text, int threshold) {
            if(text.Length < 2 || threshold < 2 || text.Length < threshold) {
                return false;
            }

            // The first character is never checked directly. If every later character equals it
            // and is a digit, it is a digit too.
            var referenceChar = text[0];

            var checkFrom = 1;
            for(int i = checkFrom; i < text.Length; i++) {
                // Stops at the first character that differs from the first one or is not a digit,
                // so "1111.0" returns false.
                if(text[i] != referenceChar || !"0123456789".Contains(text[i])) {
                    return false;
                }
            }

            return true;
        }
    }
}
