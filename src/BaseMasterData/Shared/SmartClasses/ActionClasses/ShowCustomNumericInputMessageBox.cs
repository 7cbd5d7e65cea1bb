using System;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Zeige eine benutzerdefinierte MessageBox mit numerischem Eingabefeld an
    /// </summary>
    [Serializable]
    [System.ComponentModel.Description("Zeige eine benutzerdefinierte MessageBox mit numerischem Eingabefeld an")]
    public class ShowCustomNumericInputMessageBox : IBaseSAction
    {
        /// <summary>
        /// Die Nachricht der MessageBox
        /// </summary>
        [System.ComponentModel.Description("Die Nachricht der MessageBox")]
        public string MessageBoxMessage;

        /// <summary>
        /// Der Titel der MessageBox
        /// </summary>
        [System.ComponentModel.Description("Der Titel der MessageBox")]
        public string MessageBoxCaption;

        /// <summary>
        /// Das Icon der MessageBox
        /// </summary>
        [System.ComponentModel.Description("Das Icon der MessageBox")]
        public EMessageBoxIcon MessageBoxIcon;

        /// <summary>
        /// Wenn ja, wird die Actionliste abgebrochen, falls die Eingabe abgebrochen wurde
        /// </summary>
        public bool AbortActionListOnFail;

        /// <summary>
        /// Die Actionliste, die ausgeführt wird, wenn auf den OkButton gedrückt wurde
        /// </summary>
        public int? PerformActionListOnSuccess;

        /// <summary>
        /// Die Actionliste, die ausgeführt wird, wenn auf den AbortButton gedrückt wurde
        /// </summary>
        public int? PerformActionListOnFail;                

        /// <summary>
        /// Der vorbelegte Wert
        /// </summary>
        public string DefaultValue;

        /// <summary>
        /// Wenn wahr wird der Benutzer nur gefragt, falls der Eingabewert nicht dem Vorbelegt-Wert entspricht
        /// </summary>
        public bool IsOptional;

        /// <summary>
        /// Ob Fließkommazahlen als Input erlaubt sind oder nicht
        /// </summary>
        public bool FloatAllowed;

        /// <summary>
        /// Ob Null als Input erlaubt ist oder nicht
        /// </summary>
        public bool IsZeroAllowed = false;

        /// <summary>
        /// Die maximgröße (nach dem Komma) für Fließkommazahlen
        /// </summary>
        public int MaxDecimalPlaces;

        /// <summary>
        /// Ob die Barcode mit der Smartphonekamera auch gescannt werden kann
        /// </summary>
        public bool HasCameraScannerButton;

        /// <summary>
        /// Die Bestätigung als Ton
        /// </summary>
        [System.ComponentModel.Description("Die Bestätigung als Ton")]
        public EBeep MessageBoxBeep = EBeep.NeutralBeep;

        /// <summary>
        /// Das Ergebnis der zuletzt angezeigten MessageBox
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public static string LastCustomNumericInputMessageBoxResult;

        /// <exclude />
        public double Min = 1;

        /// <exclude />
        public EOperator MinOperator = EOperator.BiggerEquals;

        /// <exclude />
        public double Max = -1;

        /// <exclude />
        public EOperator MaxOperator = EOperator.SmallerEquals;

        /// <summary>
        /// Shows the dialog and blocks until it closes. A null result means the input was
        /// cancelled.
        /// </summary>
        public override bool Perform()
        {
            // The result is static, so it is shared by every instance and overwritten by each
            // call.
            LastCustomNumericInputMessageBoxResult = SmartUtil.CurrentSmartForm.ShowCustomNumericInputMessageBox(this).Result;
            var returnValue = LastCustomNumericInputMessageBoxResult != null; // Success

            // Aborting takes precedence over the fail action list.
            if (!returnValue && AbortActionListOnFail)
                return false;

            switch (returnValue)
            {
                // Null or non-positive list ids fall through to the default branch and return
                // true.
                case true when PerformActionListOnSuccess > 0:
                    return SmartUtil.CurrentSmartForm.PerformActionList((int)PerformActionListOnSuccess, "OnSuccessActionList in ShowCustomNumericInputMessageBox", ActionList.IsProjectActionList, ActionList.ActionLists, false).Result;
                case false when PerformActionListOnFail > 0:
                    return SmartUtil.CurrentSmartForm.PerformActionList((int)PerformActionListOnFail, "OnFailActionList in ShowCustomNumericInputMessageBox", ActionList.IsProjectActionList, ActionList.ActionLists, false).Result;
                default:
                    return true;
            }            
        }
    }
}
