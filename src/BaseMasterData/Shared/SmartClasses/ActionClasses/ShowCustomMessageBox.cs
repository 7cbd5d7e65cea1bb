/*
 * Shows a message box with placeholder-expanded text and blocks until the user answers. The answer
 * is kept in the static LastCustomMessageBoxResult for later actions. The answer decides the
 * return value and can start another action list. For custom buttons there is one list per button;
 * otherwise there is one list for success and one for failure, where success means the answer
 * equals MessageBoxSuccessResult. Cancel always returns false, as does any other failure when
 * AbortActionListOnFail is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Xml.Serialization;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [Description("Zeige eine benutzerdefinierte MessageBox an")]
    public class ShowCustomMessageBox : IBaseSAction
    {
        [Description("Die Nachricht der MessageBox")]
        public string MessageBoxMessage;
        [Description("Der Titel der MessageBox")]
        public string MessageBoxCaption;
        [Description("Der Buttons der MessageBox")]
        public EMessageBoxButton MessageBoxButtons;
        /// <summary>
        /// Passed to Show as customButtons. Answers from these buttons are matched below as
        /// Custom1, Custom2, or any other result.
        /// </summary>
        public List<string> CustomMessageBoxButtons = new List<string>();
        public EBeep MessageBoxBeep = EBeep.NeutralBeep;
        [Description("Das Icon der MessageBox")]
        public EMessageBoxIcon MessageBoxIcon;
        public EMessageBoxDefaultButton MessageDefaultButton;
        [Description("Der Return-Wert der MessageBox")]
        public EMessageBoxResult MessageBoxSuccessResult = EMessageBoxResult.Yes;
        [Description("Bestimmt, ob die ActionList abgebrochen werden soll, falls das DialogResult nicht dem SuccessResult entspricht. Das Deaktivieren dieser Funktion ist insb. dann interessant, wenn in einer nachfolgenden Action 'CheckCondition' auf 'LastCustomMessageBoxResult' zugegriffen werden soll.")]
        public bool AbortActionListOnFail = false;

        /// <summary>
        /// Action list ids. Only values above zero start a list, so null or 0 means none.
        /// </summary>
        public int? PerformActionListOnSuccess;
        public int? PerformActionListOnFail;

        /// <summary>
        /// Applies only when MessageBoxButtons is Custom. In that case the success and fail
        /// handling below is skipped entirely.
        /// </summary>
        public bool UsePerformActionListForCustomButtons;
        public int? PerformActionListOnCustomButton1;
        public int? PerformActionListOnCustomButton2;
        public int? PerformActionListOnCustomButton3;

        /// <summary>
        /// Static and excluded from XML and JSON, so the last answer is shared by all instances and
        /// is not saved with the action's definition.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public static EMessageBoxResult LastCustomMessageBoxResult;

        public override bool Perform()
        {
            LastCustomMessageBoxResult = SmartUtil.CurrentSmartForm.Show(
                SmartUtil.ReplacePlaceholdersWithValues(MessageBoxMessage),
                SmartUtil.ReplacePlaceholdersWithValues(MessageBoxCaption),
                MessageBoxButtons,
                customButtons: CustomMessageBoxButtons,
                beepType: MessageBoxBeep,
                icon: MessageBoxIcon,
                defaultButton: MessageDefaultButton
                ).Result;

            Task.Delay(50).Wait();

            if (MessageBoxButtons == EMessageBoxButton.Custom && UsePerformActionListForCustomButtons)
            {
                // Any result other than Custom1 or Custom2, including a cancel, falls through to
                // button 3's list.
                var actionListId = LastCustomMessageBoxResult switch {
                    EMessageBoxResult.Custom1 => PerformActionListOnCustomButton1,
                    EMessageBoxResult.Custom2 => PerformActionListOnCustomButton2,
                    _ => PerformActionListOnCustomButton3,
                    };

                if (actionListId > 0)
                {
                    return SmartUtil.CurrentSmartForm.PerformActionList(actionListId.Value, $"{LastCustomMessageBoxResult}ButtonActionList in {nameof(ShowCustomMessageBox)}", ActionList.IsProjectActionList, ActionList.ActionLists).Result;
                }

                // When no list runs, only an id of exactly -1 returns false. Null or 0 returns
                // true.
                return actionListId != -1;
            }

            // Cancel returns false before the success check, even if MessageBoxSuccessResult is
            // Cancel.
            if (LastCustomMessageBoxResult == EMessageBoxResult.Cancel)
                return false;

            bool success = LastCustomMessageBoxResult == MessageBoxSuccessResult;

            if (!success && AbortActionListOnFail)
                return false;

            // A null list id makes the lifted comparison false, so no list runs. A nested list's
            // result becomes this action's result.
            if (success && PerformActionListOnSuccess > 0)
                return SmartUtil.CurrentSmartForm.PerformActionList(PerformActionListOnSuccess.Value, $"OnSuccessActionList in {nameof(ShowCustomMessageBox)}", ActionList.IsProjectActionList, ActionList.ActionLists).Result;

            if (!success && PerformActionListOnFail > 0)
                return SmartUtil.CurrentSmartForm.PerformActionList(PerformActionListOnFail.Value, $"OnFailActionList in {nameof(ShowCustomMessageBox)}", ActionList.IsProjectActionList, ActionList.ActionLists).Result;

            // Reached on success with no success list, or on failure when AbortActionListOnFail is
            // off and no fail list is set.
            return true;
        }
    }
}
