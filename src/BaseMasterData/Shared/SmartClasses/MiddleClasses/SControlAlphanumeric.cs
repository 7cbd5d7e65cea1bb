/*
 * Validates typed text for alphanumeric controls in two stages: a character whitelist chosen by
 * the soft keyboard input type, then a length check on the trimmed text. ValidateMiddleClass
 * overrides the SControlIO validation hook and reads CurrentInput together with the configuration
 * fields declared here. The character checks run only for TextBox controls, while the length check
 * runs for every control type. Failures are raised as ZalraRixException.
 */
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.SmartClasses.MiddleClasses {
    [Serializable]
    public abstract class SControlAlphanumeric : SControlIO {
        /// <summary>
        /// Digits plus comma, dot and minus. A plus sign or a space is rejected, so " 12" fails on
        /// its leading space, because the character check reads CurrentInput before it is trimmed.
        /// </summary>
        public const string AllowedNumericChars = "0123456789,.-";
        /// <summary>
        /// Digits plus dot, colon and slash as date and time separators. Letters and spaces are
        /// rejected.
        /// </summary>
        public const string AllowedDateTimeChars = "0123456789.:/";

        /******* BaseConfig - Layout *******/
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowCharacterCount = false;

        [Obsolete]
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ShowNumericSoftKeyboard = false;

        /******* BaseConfig - InputProcessing *******/
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ForceUppercaseLetters = false;

        /// <summary>
        /// Picks the whitelist that ValidateMiddleClass applies. DateTime uses
        /// AllowedDateTimeChars, Decimal and Numeric share AllowedNumericChars, and any other
        /// value, such as Text, gets no character check.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public ESoftKeyboardInputTypes SoftKeyboardInputType = ESoftKeyboardInputTypes.Text;

        /******* BaseConfig - Validation *******/
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int LengthFrom = 1;

        /// <summary>
        /// LengthFrom and LengthTo are passed unchanged to SmartUtil.ValidateAlphanumeric together
        /// with the trimmed value.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int LengthTo = 255;

        /// <summary>
        /// Turning this off lets Decimal and Numeric input skip the whitelist, leaving only the
        /// length check.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool CheckAllowedNumericCharsForNumericInput = true;

        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool CheckAllowedDateTimeCharsForDateTimeInput = true;
        public override async Task ValidateMiddleClass() {
            // Other control types skip the whitelist entirely and go straight to the length check.
            if(ControlType == ControlType.TextBox) {
                // Wenn die Zeichen in der Eingabe nicht zulässig sind, jetzt eine Fehlermeldung ausgeben
                switch(SoftKeyboardInputType) {
                    case ESoftKeyboardInputTypes.DateTime:
                        if(CheckAllowedDateTimeCharsForDateTimeInput) {
                            // Scans the untrimmed input and throws on the first character outside
                            // the set, naming that character in the message.
                            foreach(char c in CurrentInput) {
                                if(c.NotIn(AllowedDateTimeChars)) {
                                    throw new ZalraRixException(string.Format("Zeichen '{0}' nicht erlaubt!", c));
                                }
                            }
                        }
                        break;

                    case ESoftKeyboardInputTypes.Decimal:
                    case ESoftKeyboardInputTypes.Numeric:
                        if(CheckAllowedNumericCharsForNumericInput) {
                            foreach(char c in CurrentInput) {
                                if(c.NotIn(AllowedNumericChars)) {
                                    throw new ZalraRixException(string.Format("Zeichen '{0}' nicht erlaubt!", c));
                                }
                            }
                        }
                        break;
                }
            }

            // Trimming happens only after the character check, so surrounding spaces are not
            // counted towards the length bounds.
            string sControlValue = CurrentInput.Trim();

            // For serial numbers the dashes are not counted towards the length. "AB-CD-12" is
            // checked as "ABCD12", which is 6 characters.
            if(this is LicenceProductSerialNo) {
                sControlValue = sControlValue.Replace("-", "");
            }

            SmartUtil.ValidateAlphanumeric(sControlValue, LengthFrom, LengthTo);
        }
    }
}
