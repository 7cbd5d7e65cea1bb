/*
 * Holds the configuration and runtime state of an input field on a form, and validates what the
 * user types or scans into it. Most members are public fields tagged with BaseConfig and grouped
 * into categories such as General, Layout, Validation and InputProcessing. Runtime-only members
 * carry serializer ignore attributes. Validate is the entry point. It skips fields that are
 * already validated, deactivated or inactive, and rejects blank mandatory input for text-like
 * types. It then runs ValidateTopClass and the abstract ValidateMiddleClass and ValidateLeafClass,
 * in that order, and finally sets BasicValidated. ValidateTopClass rewrites CurrentInput in place
 * before checking it, while the IsCurrently* predicates combine static flags, placeholder
 * conditions and per-form preferences into the activation, mandatory and focus decisions.
 */
using Seldanix.Decoding.Scanner;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Util.Json;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BaseMasterData.Shared.SmartClasses.TopClasses;


namespace BaseMasterData.Shared.SmartClasses.TopClasses
{
    /// <summary>
    /// Abstract, so a concrete field type must implement ValidateMiddleClass and ValidateLeafClass,
    /// which Validate awaits in that order after the shared checks in this class.
    /// </summary>
    [Serializable]
    public abstract class SControlIO : SControl
    {
        #region ----------------------------------------------- Bindable properties -----------------------------------------------

        #region ---------- General Category ----------

        /// <summary>
        /// First term of IsCurrentlyEditable. When false, the field is neither editable nor
        /// activated, so Validate returns early unless one of the validate-if-not-activated flags
        /// is set.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview),
        Description("Wenn aktiviert, ist das SControl editierbar")]
        public bool IsEditable = true;
        /// <summary>
        /// Condition string whose placeholders are replaced before IsCurrentlyEditable evaluates
        /// it. Null or empty leaves editability to the other terms, and a condition that evaluates
        /// to false makes the field read-only.
        /// </summary>
        [JsonIgnoreSerializationIfDefault]
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public string IsEditableCondition;
        /// <summary>
        /// Fallback for the per-form ReadOnly preference, used inverted: with the default true,
        /// ReadOnly defaults to false, so the field stays editable unless a stored preference says
        /// otherwise.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool PreferencesDefaultIsEditable = true;
        /// <summary>
        /// When true, IsCurrentlyMandatory returns false, so blank input passes Validate without
        /// error.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeTriggerGUI.NoRebuild), Description("Wenn aktiviert, ist die Eingabe nicht Pflicht")]
        public bool IsOptional;
        /// <summary>
        /// Evaluated after placeholder replacement. A true result makes the field optional in the
        /// current state, while null or empty leaves the decision to the other checks.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeTriggerGUI.NoRebuild), Description("Wenn aktiviert, ist die Eingabe nicht Pflicht")]
        public string IsOptionalCondition;
        /// <summary>
        /// Fallback for the IsMandatory preference, used inverted: with the default false, a field
        /// with no stored preference is mandatory once the other checks in IsCurrentlyMandatory
        /// pass.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool PreferencesDefaultIsOptional;
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeTriggerGUI.NoRebuild), Description("Gibt die Zusammengehörigkeit von Items an")]
        public bool IsHeadData;
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeTriggerGUI.NoRebuild), Description("Gibt die Zusammengehörigkeit zu Captures an")]
        public bool IsCaptureHeadData;
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool IsStorageMethodHeadData;

        #endregion

        #region ---------- Layout ----------

        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview), Description("Wenn aktiviert, wird ein Scan-Button neben dem Control angezeigt, womit die Kamera aufgerufen wird")]
        [JsonIgnoreSerializationIfDefault]
        public bool HasCameraScannerButton;
        /// <summary>
        /// Left at ECameraScanEngine.Default, this value is ignored and GetCameraScanEngine reads
        /// the page preference instead.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public ECameraScanEngine CustomCameraScanEngine;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview), Description("Gibt die Größe des Scan-Buttons an")]
        public SSize CameraScannerSize = new SSize(50,30);
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview), Description("Gibt die Margins des Scan-Buttons an")]
        public SMargin CameraScannerMargin = new SMargin(5,4);

        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public bool HasSpeechRecognitionButton;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public SSize SpeechRecognitionButtonSize = new SSize(40, 40);
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public SMargin SpeechRecognitionButtonMargin = new SMargin(5, 3);
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool SpeechRecognitionUseDialog = true;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool SpeechRecognitionWithPrompt = true;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EVerticalAlignment SpeechRecognitionButtonVerticalAlignment = EVerticalAlignment.Bottom;        

        /// <summary>
        /// When true, IsCurrentlyCheckBoxActivated, and with it editability and activation, depend
        /// on the runtime IsActivationCheckBoxChecked flag.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview), Description("Gibt an, ob das Control durch eine CheckBox aktiviert wird")]
        [JsonIgnoreSerializationIfDefault]
        public bool IsActivatedByCheckbox;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview), Description("Gibt an, ob die CheckBox des Controls zu Anfang aktiviert ist")]
        [JsonIgnoreSerializationIfDefault]
        public bool IsInitiallyChecked;

        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EOrientation SControlButtonsOrientation;
        public bool LoadDataSourceIfActivationCheckBoxDeactivated = true;

        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EVerticalAlignment SControlButtonVerticalAlignment = EVerticalAlignment.Bottom;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview), Description("Wenn aktiviert, wird ein Button neben dem Control angezeigt")]
        [JsonIgnoreSerializationIfDefault]
        public bool HasSControlButton;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool HideSControlButtonIfDisabled = true;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview), Description("Gibt das Image des Buttons an")]
        [JsonIgnoreSerializationIfDefault]
        public SButtonImage SControlButtonImage = SButtonImage.IMAGE_ICON_NONE;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview), Description("Gibt die Größe des Buttons an")]
        public SSize SControlButtonSize = new SSize(40, 40);
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview), Description("Gibt die Margins des Buttons an")]
        public SMargin SControlButtonMargin = new SMargin(5, 3);
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public string IsSControlButtonEnabledCondition;

        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview), Description("Wenn aktiviert, wird ein Button neben dem Control angezeigt")]
        [JsonIgnoreSerializationIfDefault]
        public bool HasSControlButton2;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool HideSControlButton2IfDisabled = true;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview), Description("Gibt das Image des Buttons an")]
        [JsonIgnoreSerializationIfDefault]
        public SButtonImage SControlButton2Image = SButtonImage.IMAGE_ICON_NONE;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview), Description("Gibt die Größe des Buttons an")]
        public SSize SControlButton2Size = new SSize(40, 40);
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview), Description("Gibt die Margins des Buttons an")]
        public SMargin SControlButton2Margin = new SMargin(5, 3);
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public string IsSControlButton2EnabledCondition;

        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ChangeControlBackColorOnFocus = true;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool ChangeControlBackColorOnValidation = true;

        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EControlStartIcon ControlStartIcon;

        #endregion

        #region ---------- Jump Logic ----------

        [BaseConfig(EBaseConfigAttributeCategory.JumpLogic, EBaseConfigAttributeTriggerGUI.NoRebuild), Description("Gibt an, ob das Control auch dann den Fokus bekommt, wenn es optional ist")]
        public bool FocusIfOptional = true;
        [BaseConfig(EBaseConfigAttributeCategory.JumpLogic, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool FocusIfFilled = true;
        [BaseConfig(EBaseConfigAttributeCategory.JumpLogic, EBaseConfigAttributeTriggerGUI.NoRebuild), Description("Wenn aktiviert, wird das Control geleert, sobald es den Fokus erhält")]
        public bool ClearIfGotFocus = false;
        [BaseConfig(EBaseConfigAttributeCategory.JumpLogic, EBaseConfigAttributeTriggerGUI.NoRebuild), Description("Wenn aktiviert, wird der Text des Controls selektiert, sobald es den Fokus erhält")]
        public bool SelectAllIfGotFocus = true;
        [BaseConfig(EBaseConfigAttributeCategory.JumpLogic, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool ShowKeyboardOnFocus = true;
        [BaseConfig(EBaseConfigAttributeCategory.JumpLogic, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool HideSoftKeyboardOnFocus = false;
        [BaseConfig(EBaseConfigAttributeCategory.JumpLogic, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool HideSoftKeyboardOnFocusIfScanningAllowed = true;
        /// <summary>
        /// Takes effect only under the MaterialDesignV2 app design. In IsCurrentlyFocusable a combo
        /// box is otherwise never focusable.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.JumpLogic, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool IsComboBoxFocusable = true;
        [BaseConfig(EBaseConfigAttributeCategory.JumpLogic, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool ShowCameraScanViewOnGotFocus = false;

        #endregion

        #region ---------- Validation ----------

        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public List<Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType> BarcodeTypesAllowed = new List<Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType>();
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IsScanningAllowed = true;
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool IsNfcAllowed = true;
        /// <summary>
        /// Id of another field that receives the name of each barcode type assigned to
        /// CurrentBarcodeType. Null, zero or a negative id turns the mirroring off.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public int? BindingBarcodeTypeSControlId;
        /// <summary>
        /// Zero, the enum default, ends ValidateTopClass before any master table lookup. A set
        /// value names a type under BaseMasterData.Shared.Data, which is resolved by reflection.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public EMasterTable ValidationMasterTable;
        /// <summary>
        /// Matched case-insensitively against the property names of the master table type. Null or
        /// empty falls back to ColumnName.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string ValidationMasterTableColumn;
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public EWsValidationMethod WsValidationMethod;
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public EValidationOrder ValidationOrder;
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public EConnectionMode WsValidationConnectionMode = EConnectionMode.AutoSkipIfNoConnection;
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool IsWsValidationMandatory;
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public List<SSelectedItemMirror> WsValidationMirrors = new List<SSelectedItemMirror>();
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool ValidateOnEnter = true;
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool ClearOnValidationError;
        /// <summary>
        /// Lets Validate pass its activation gate, so a hidden or read-only field is still checked.
        /// MustBeValidated reports the same condition.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool ValidateIfSControlNotActivated;
        /// <summary>
        /// Turns on the min_length, max_length and starts_with checks that ValidateTopClass reads
        /// from CsEntitySettings rows, but only while that table exists.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public bool UseEntitySettingsValidation;
        /// <summary>
        /// Placeholder-expanded and prepended to the keys min_length, max_length and starts_with.
        /// With the prefix "art_", the lookups use "art_min_length" and so on.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string EntitySettingsValidationSettingsKeyPrefix;
        /// <summary>
        /// Together with the Fk field below, filters CsEntitySettings by referenceTable and
        /// referenceTableFk. Both values are placeholder-expanded and have single quotes doubled
        /// before being embedded in the where string.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string EntitySettingsValidationReferenceTable;
        [BaseConfig(EBaseConfigAttributeCategory.Validation, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string EntitySettingsValidationReferenceTableFk;

        #endregion

        #region ---------- AutoComplete ----------

        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public bool UseAutoComplete;
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public EDataTable AutoCompleteDataTable;
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public List<string> AutoCompleteDisplayColumnNames = new List<string>();
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public string AutoCompleteDisplayColumnNamesSeparator = ", ";
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string AutoCompleteWhere;
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string AutoCompleteGroupBy;
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string AutoCompleteOrderBy;
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string AutoCompleteDisplayFormat;
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public int AutoCompleteMaxItems = 10;
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public int? AutoCompleteThreshold;
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string AutoCompleteSelectedItemColumnName;
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public List<SSelectedItemMirror> AutoCompleteMirrors = new List<SSelectedItemMirror>();
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string CustomAutoCompleteNotFoundError;
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public EStringFilterMethod AutoCompleteStringFilterMethod;
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string AutoCompleteCustomStringFilter;
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public List<string> AutoCompleteValidationColumnNames = new List<string>();
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool IsAutoCompleteValidationMandatory = true;
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool PerformEsModeAfterAutoCompleteSelect = true;
        [BaseConfig(EBaseConfigAttributeCategory.AutoComplete, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool SplitAutoCompleteInputStringAndSearchSeparately = true;

        #endregion

        #region ---------- SelectionValues ----------

        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview), JsonIgnoreSerializationIfDefault]
        public List<string> SelectionValues = new List<string>();
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public bool UseSelectionValuesMasterTable;
        /// <summary>
        /// Table that OnDropDownSearch reads, using the Where and OrderBy strings below after
        /// placeholder replacement.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public EDataTable SelectionValuesMasterTable;
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string SelectionValuesMasterTableWhere;
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string SelectionValuesMasterTableOrderBy;
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string SelectionValuesMasterTableGroupBy;
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string SelectionValuesMasterTableFormat;
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string SelectionValuesMasterTableDefaultValueWhere;
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string SelectionValuesMasterTableSelectedItemColumnName;
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool SelectionValuesMasterTableAddFreeText;
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool SelectionValuesMasterTableAddEmptyItem;
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool SelectionValuesMasterTableShowEmptyItemAtStart;
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? SelectionValuesFreeTextSControlId;
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public bool SelectionValuesFreeTextSControlToggleVisibility;
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public List<SSelectedItemMirror> SelectionValuesMasterTableMirrors = new List<SSelectedItemMirror>();
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool TriggerComboBoxItemSelectedIfReselected;
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool PerformEsModeAfterSelectionValuesSelect;
        /// <summary>
        /// Columns of the master table joined as the text of a selection value.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public List<string> SelectionValuesMasterTableValueColumn = new List<string>();
        [BaseConfig(EBaseConfigAttributeCategory.SelectionValues, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string SelectionValuesMasterTableValueColumnSeparator = " ";

        #endregion

        #region ---------- Input Processing ----------

        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public bool RedirectScanToFirstSControlIO;
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public int? RedirectScanToSControlIO;
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool AllowLineBreakIfMultiline;
        /// <summary>
        /// Removes only leading space characters, not tabs or other whitespace. The same holds for
        /// TrimSpaceEnd at the end of the input.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool TrimSpaceStart;
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool TrimSpaceEnd;
        /// <summary>
        /// Stripped from the start after leading spaces, as long as the first character is any
        /// listed one, so ['0'] turns "00120" into "120".
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public List<char> TrimStartChars = new List<char>();
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public List<char> TrimEndChars = new List<char>();
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public List<BaseBarcodeSplitter> BarcodeSplitters = new List<BaseBarcodeSplitter>();
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public string BarcodeSplitterCustomErrorWrongFormat;
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool EscapeCharsBeforeBarcodeSplitting;
        /// <summary>
        /// Searched in list order by ValidateTopClass, and the first entry the input starts with
        /// wins, so a shorter prefix listed before a longer one shadows it.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public List<string> PrefixList = new List<string>();
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild), JsonIgnoreSerializationIfDefault]
        public List<string> SuffixList = new List<string>();
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public EBkSoftInputMode BarcodeKeyboardSoftInputMode = EBkSoftInputMode.Keyboard;
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool ResetBarcodeKeyboardSettingsOnRefocus = true;
        /// <summary>
        /// Target length for padding TextBox input in ValidateTopClass. Null or zero turns padding
        /// off, and input already at or beyond the length stays unchanged because PadLeft and
        /// PadRight never truncate.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public int? FillUpToLength;
        /// <summary>
        /// Only its first character is used for padding, so it must be non-empty whenever
        /// FillUpToLength is positive.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public string FillUpWithChar;
        /// <summary>
        /// Compared only against Left, and every other value pads on the right.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public EFillUpDirection FillUpDirection;
        /// <summary>
        /// Makes a prefix from PrefixList mandatory. ValidateTopClass throws when none matches, so
        /// with an empty list every input fails.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool CheckPrefix;
        /// <summary>
        /// Strips the matched prefix and records the result in CuttedValue. Without CheckPrefix,
        /// input with no matching prefix passes unchanged.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool CutPrefix;
        /// <summary>
        /// Makes a suffix from SuffixList mandatory. It is checked after any prefix has been cut,
        /// and an empty list rejects every input.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool CheckSuffix;
        /// <summary>
        /// Strips the first matching suffix in SuffixList order and records the result in
        /// CuttedValue. Input with no match passes unchanged unless CheckSuffix is set.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool CutSuffix;
        /// <summary>
        /// Still read by Validate and MustBeValidated, with the same effect as
        /// ValidateIfSControlNotActivated.
        /// </summary>
        [Obsolete, BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool ValidateIfNotActivated;
        [BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
        public bool TriggerUpdateAggregateRowsOnTextChanged;


        #endregion

        #region ---------- Logic ----------


        /// <summary>
        /// The fields in this region carry no BaseConfig attribute, unlike the categories above.
        /// </summary>
        public bool UncheckOtherCheckBoxesIfChecked;
        public int? CheckBoxGroup;
        public int? SwitchGroup;
        public int? RadioButtonGroup;
        public string CommentPreferenceProfile;
        /// <summary>
        /// With an active but disabled user form the field takes no input.
        /// </summary>
        public bool IsUserFormActive;
        public bool UserFormIsEnabled = true;

        #endregion

        #region ---------- ActionListIds ----------

        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? EnterActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? SControlButtonActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? SControlButton2ActionListId;
        /// <summary>
        /// Event names under which the two buttons of the field run their action lists.
        /// </summary>
        public string SControlOnClickEventName = "SControlButton";
        public string SControlOnClick2EventName = "SControlButton2";
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? ComboBoxItemSelectedActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? CheckBoxClickedActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? SwitchClickedActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? RadioButtonClickedActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? AutoCompleteItemClickActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? WsValidationActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? GotFocusActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? LostFocusActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? BeforeRedirectScanActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? TextChangedActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? TextClearedActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? ButtonPanelItemSelectedActionListId;


        #endregion

        [BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
        public bool AllowAllBarcodeTypes;
        /// <summary>
        /// After a successful CsStorageLocation lookup, the found row becomes
        /// SmartUtil.CurrentStorageLocation unless this is false.
        /// </summary>
        public bool SetToCurrentMasterTableObjectAfterValidation = true;
        public bool BeforeSplittingWriteBarcodeToCurrentInput = true;
        public bool ButtonPanelButtonIsExclusivelySelectable = true;
        public EOrientation ButtonPanelOrientation = EOrientation.Vertical;

        public bool CheckIfArticleIsAlreadyAccepted = true;
        #endregion

        /// <summary>
        ///     Used for 'CutPrefix' and 'CutSuffix'. Contains the value of 'CurrentInput' after cutting.
        /// </summary>
        [System.NonSerialized, System.Xml.Serialization.XmlIgnore, JsonIgnore]
        public string CuttedValue = "";

        /// <summary>
        /// View tags of the field's container and of its input widget on the form.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, JsonIgnore]
        public string TagLayoutContainer => Id + ";ControlContainer";
        /// <summary>
        /// For Id 7 the tags are "7;ControlContainer" and "7;Control", so they are distinct
        /// whenever the ids are.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, JsonIgnore]
        public string TagSaveValueWidget => Id + ";Control";

        /// <summary>
        /// A combo box is built as a spinner, every other field as label and text.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, JsonIgnore]
        public EControlGroup ControlGroup => ControlType == ControlType.ComboBox ? EControlGroup.Spinner : EControlGroup.LabelAndText;

        /// <summary>
        /// Backing field. Assigning it directly skips the mirroring done by the CurrentBarcodeType
        /// setter.
        /// </summary>
        [System.NonSerialized, System.Xml.Serialization.XmlIgnore, JsonIgnore] private Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType currentBarcodeType;

        /// <summary>
        /// Each assignment writes the type's enum name into the bound field's CurrentInput, or an
        /// empty string when the type is the zero value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, JsonIgnore]
        public Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType CurrentBarcodeType
        {
            get { return currentBarcodeType; }
            set { 
                currentBarcodeType = value;
                // A null id makes this comparison false, so no lookup happens.
                if (BindingBarcodeTypeSControlId > 0)
                {
                    // The bound field's input is overwritten on every assignment, so any text
                    // typed into it before is replaced.
                    Scm.SControls.Find(x => x.Id == BindingBarcodeTypeSControlId).CurrentInput = currentBarcodeType != 0 ? currentBarcodeType.ToString() : "";
                }
            }
        }
        /// <summary>
        /// Runtime state of the activation checkbox, consulted only when IsActivatedByCheckbox is
        /// set.
        /// </summary>
        [System.NonSerialized, System.Xml.Serialization.XmlIgnore, JsonIgnore] public bool IsActivationCheckBoxChecked;
        [System.NonSerialized, System.Xml.Serialization.XmlIgnore, JsonIgnore] public SDataClass AutoCompleteSelectedItem = null;
        [System.NonSerialized, System.Xml.Serialization.XmlIgnore, JsonIgnore] public SDataClass ComboBoxSelectedItem = null;
        [System.NonSerialized, System.Xml.Serialization.XmlIgnore, JsonIgnore] public BaseMasterData.Shared.SmartClasses.UtilClasses.BaseBarcodeSplitter MatchedBarcodeSplitter;

        /// <summary>
        /// Runs the full validation chain once. With justCheck true it skips escaping and the input
        /// rewriting in ValidateTopClass but still awaits the middle and leaf checks. A failing
        /// check throws and leaves BasicValidated false, so the next call validates again.
        /// </summary>
        public async Task Validate(bool justCheck = false)
        {
            // BasicValidated short-circuits repeat calls until something resets it, and a
            // deactivated field is never validated.
            if (BasicValidated || IsDeactivated) return;

            if (!justCheck)
            {
                // Escaping runs before the activation gate, so outside check mode even an inactive
                // field has its input escaped.
                CurrentInput = SmartHelper.EscapeChars(CurrentInput);
            }

            // The obsolete ValidateIfNotActivated flag is honored as well as the current one.
            if (!IsCurrentlyActivated() && !ValidateIfSControlNotActivated && !ValidateIfNotActivated)
                return;

            switch (ControlType)
            {
                // Types without free text input have nothing to validate, and the middle and leaf
                // steps are skipped for them too.
                case ControlType.None:
                case ControlType.Label:
                case ControlType.CheckBox:
                case ControlType.RadioButton:
                case ControlType.Switch:
                    return;
                case ControlType.TextBox:
                case ControlType.ComboBox:
                case ControlType.ButtonPanel:
                    // Whitespace-only input counts as empty. For a mandatory field the message is
                    // a translation key prefixed by GetPreErrorName, for example "Weight:
                    // lang:errorMandatoryInput". An optional empty field returns without setting
                    // BasicValidated.
                    if (CurrentInput.Trim().Equals(""))
                    {
                        if (IsCurrentlyMandatory())
                        {
                            throw new ZalraRixException(GetPreErrorName() + "lang:errorMandatoryInput");
                        }
                        else
                        {
                            return;
                        }
                    }
                    // Non-empty input, and any type not listed above such as Signature, goes on to
                    // the class-specific checks.
                    break;
            }

            if (!justCheck)
            {
                // Mutates CurrentInput, so it must run before the middle and leaf checks read the
                // value.
                ValidateTopClass();
            }
            
            // Awaited in sequence, so the leaf check runs only if the middle check did not throw.
            await ValidateMiddleClass();
            await ValidateLeafClass();

            // Reached only after every earlier step succeeded.
            BasicValidated = true;
        }

        /// <summary>
        /// Awaited by Validate after ValidateTopClass. It also runs in check mode, on input that
        /// has not been rewritten.
        /// </summary>
        public abstract Task ValidateMiddleClass();

        /// <summary>
        /// Runs last, and an exception here leaves BasicValidated unset.
        /// </summary>
        public abstract Task ValidateLeafClass();

        /// <summary>
        /// Normalizes CurrentInput and then checks it, in this order: trim, cut prefix and suffix,
        /// pad, entity settings, master table. Each later step therefore sees the transformed
        /// value. Signature fields are skipped entirely.
        /// </summary>
        public void ValidateTopClass()
        {
            if(ControlType == ControlType.Signature) return;

            // Space trimming runs first, so prefixes are matched against input without leading
            // blanks.
            if (TrimSpaceStart) CurrentInput = CurrentInput.TrimStart(' ');
            if (TrimSpaceEnd) CurrentInput = CurrentInput.TrimEnd(' ');
            // Both calls are guarded by a count check, because TrimStart and TrimEnd with an empty
            // array strip all whitespace instead of nothing.
            if(TrimStartChars.Count > 0) CurrentInput = CurrentInput.TrimStart(TrimStartChars.ToArray());
            if(TrimEndChars.Count > 0) CurrentInput = CurrentInput.TrimEnd(TrimEndChars.ToArray());

            #region Cut Prefix/Suffix

            // Skips cutting when the input already equals the result of an earlier cut, so
            // re-validating neither cuts twice nor fails CheckPrefix on the stripped value. With
            // PrefixList ["LP"], input "LP123" becomes "123" and CuttedValue becomes "123"; on a
            // second pass this block is skipped.
            if (!CurrentInput.Equals(CuttedValue))
            {
                string matchedPrefix = null, matchedSuffix = null;

                if (CheckPrefix)
                {
                    // With ["A", "AB"] and input "AB7", "A" matches first, and cutting leaves
                    // "B7".
                    foreach (string prefix in PrefixList.Where(prefix => CurrentInput.StartsWith(prefix)))
                    {
                        matchedPrefix = prefix;
                        break;
                    }

                    //Prefix does not match --> error
                    if (matchedPrefix == null) throw new Util.ZalraRixException("Präfix ist ungültig!");
                }

                if (CutPrefix)
                {
                    // Reuses the prefix CheckPrefix found. Otherwise it searches again, this time
                    // without raising an error when nothing matches.
                    if (matchedPrefix == null)
                    {
                        foreach (string prefix in PrefixList.Where(prefix => CurrentInput.StartsWith(prefix)))
                        {
                            matchedPrefix = prefix;
                            break;
                        }
                    }
 
                    if (matchedPrefix != null)
                    {
                        CurrentInput = CurrentInput.Substring(matchedPrefix.Length);

                        // When prefix cutting runs, CuttedValue is stored.
                        if (CutPrefix)
                        {
                            CuttedValue = CurrentInput;
                        }
                    }
                }

                if (CheckSuffix)
                {
                    // Tested against the input after any prefix was cut: "LP123X" with prefix "LP"
                    // and suffix "X" is checked here as "123X".
                    foreach (string suffix in SuffixList.Where(suffix => CurrentInput.EndsWith(suffix)))
                    {
                        matchedSuffix = suffix;
                        break;
                    }

                    //Suffix does not match --> error
                    if (matchedSuffix == null) throw new Util.ZalraRixException("Suffix ist ungültig!");
                }

                if (CutSuffix)
                {
                    if (matchedSuffix == null)
                    {
                        foreach (string suffix in SuffixList.Where(suffix => CurrentInput.EndsWith(suffix)))
                        {
                            matchedSuffix = suffix;
                            break;
                        }
                    }

                    if (matchedSuffix != null)
                    {
                        // Removes the suffix from the end, so "123X" minus "X" gives "123", which
                        // also replaces the CuttedValue from the prefix step.
                        CurrentInput = CurrentInput.Substring(0, CurrentInput.Length - matchedSuffix.Length);

                        if (CutSuffix)
                        {
                            CuttedValue = CurrentInput;
                        }
                    }
                }
            }

            #endregion Cut Prefix/Suffix

            // Direction: // direction 0: left-sided, direction 1: right-sided
            if (ControlType == ControlType.TextBox && FillUpToLength > 0)
            {
                // Length 6, char "0" and direction Left turn "123" into "000123"; any other
                // direction gives "123000".
                CurrentInput = FillUpDirection == EFillUpDirection.Left
                    ? CurrentInput.PadLeft(FillUpToLength.Value, FillUpWithChar[0])
                    : CurrentInput.PadRight(FillUpToLength.Value, FillUpWithChar[0]);
            }

            // The existence check means that enabling the flag on a database without the
            // CsEntitySettings table skips these checks.
            if (UseEntitySettingsValidation && DataAccess.TableExists(typeof(CsEntitySettings)))
            {
                // Single quotes in both expanded values are doubled so they stay inside the quoted
                // SQL literals.
                var where = $"referenceTable = '{SmartUtil.ReplacePlaceholdersWithValues(EntitySettingsValidationReferenceTable)?.Replace("'", "''")}' AND referenceTableFk = '{SmartUtil.ReplacePlaceholdersWithValues(EntitySettingsValidationReferenceTableFk)?.Replace("'", "''")}'";
                var csEntitySettings = DataAccess.GetAll<CsEntitySettings>(where);

                string replacedPrefix = SmartUtil.ReplacePlaceholdersWithValues(EntitySettingsValidationSettingsKeyPrefix);
                // Setting values are read with int.Parse, so a non-numeric min_length or
                // max_length value throws a FormatException instead of a validation message.
                var csEntitySettingMinLength = csEntitySettings.Find(x => x.SettingsKey == replacedPrefix + "min_length");
                // Length is measured after trimming, cutting and padding, so padding can satisfy
                // the rule: "12" padded to length 5 passes min_length 5.
                if (csEntitySettingMinLength != null && CurrentInput.Length < int.Parse(csEntitySettingMinLength.Value))
                {
                    throw new Util.ZalraRixException($"Die Eingabe muss mindestens {int.Parse(csEntitySettingMinLength.Value)} Zeichen lang sein!");
                }

                var csEntitySettingMaxLength = csEntitySettings.Find(x => x.SettingsKey == replacedPrefix + "max_length");
                // With max_length 8, the nine-character input "123456789" throws here.
                if (csEntitySettingMaxLength != null && CurrentInput.Length > int.Parse(csEntitySettingMaxLength.Value))
                {
                    throw new Util.ZalraRixException($"Die Eingabe darf höchstens {int.Parse(csEntitySettingMaxLength.Value)} Zeichen lang sein!");
                }

                var csEntitySettingsStartsWith = csEntitySettings.Find(x => x.SettingsKey == replacedPrefix + "starts_with");
                // StartsWith without a comparison argument uses the current culture and is
                // case-sensitive.
                if (csEntitySettingsStartsWith != null && !CurrentInput.StartsWith(csEntitySettingsStartsWith.Value))
                {
                    throw new Util.ZalraRixException("Die Eingabe muss mit " + csEntitySettingsStartsWith.Value + " beginnen!");
                }
            }

            // With no master table configured, validation ends here.
            if (ValidationMasterTable == 0) return;

            string column = !string.IsNullOrEmpty(ValidationMasterTableColumn)
                ? ValidationMasterTableColumn
                : ColumnName;

            // The enum member's name is taken as the class name, so each EMasterTable value needs
            // a type of that name in BaseMasterData.Shared.Data.
            var classType = SmartHelper.GetType("BaseMasterData.Shared.Data." + ValidationMasterTable);
            // Matched case-insensitively, so "code" finds a property named Code.
            PropertyInfo property = classType.GetProperties()
                .FirstOrDefault(x => x.Name.Equals(column, StringComparison.OrdinalIgnoreCase));

            if (property == null)
            {
                throw new Util.ZalraRixException($"Property {column} nicht gefunden!");
            }

            // The input is quoted as a SQL string literal when the property is a string or the
            // input is not an invariant-culture number. For example, "12.5" against a decimal
            // property stays 12.5, "A-01" becomes 'A-01', and B'1 becomes 'B''1'.
            string value = property.PropertyType == typeof(string) || !decimal.TryParse(CurrentInput, NumberStyles.Float, CultureInfo.InvariantCulture, out _)
                ? $"'{CurrentInput.Replace("'", "''")}'"
                : CurrentInput;

            switch (ValidationMasterTable)
            {
                case EMasterTable.CsStorageLocation:
                    // Looks up a single row whose column equals the value. No row means the
                    // location does not exist, and validation fails.
                    CsStorageLocation storageLocation = DataAccess.Get<CsStorageLocation>($"{column} = {value}");

                    if (storageLocation == null)
                    {
                        throw new Util.ZalraRixException("Lagerplatz nicht vorhanden!");
                    }

                    // Makes the found location available to later steps through
                    // SmartUtil.CurrentStorageLocation.
                    if (SetToCurrentMasterTableObjectAfterValidation) SmartUtil.CurrentStorageLocation = storageLocation;

                    break;
            }
        }

        /// <summary>
        /// True only when all five terms hold: the static flag, the condition, the ReadOnly
        /// preference, the StorageMethodReadOnly preference and checkbox activation. Preference
        /// keys are built from this field and the current product management, so the result can
        /// differ between product managements.
        /// </summary>
        public bool IsCurrentlyEditable()
        {
            return IsEditable &&
                   (string.IsNullOrEmpty(IsEditableCondition) ||
                    SmartUtil.EvaluateConditionString(SmartUtil.ReplacePlaceholdersWithValues(IsEditableCondition))) &&
                   !SmartUtil.CurrentSmartForm.GetPrefValue(SmartUtil.GenerateSControlPreferenceKey(this, "ReadOnly", SmartUtil.GetCurrentProductManagement()),
                       !PreferencesDefaultIsEditable) &&
                   !SmartUtil.CurrentSmartForm.GetPrefValue(SmartUtil.GenerateSControlPreferenceKey(this, "StorageMethodReadOnly", SmartUtil.GetCurrentProductManagement()), false) &&
                   IsCurrentlyCheckBoxActivated();
        }

        /// <summary>
        /// A field not bound to an activation checkbox always counts as activated.
        /// </summary>
        public bool IsCurrentlyCheckBoxActivated()
        {
            return !IsActivatedByCheckbox || IsActivationCheckBoxChecked;
        }

        /// <summary>
        /// Requires both visibility and editability. Validate and MustBeValidated use it as their
        /// activation gate.
        /// </summary>
        public bool IsCurrentlyActivated()
        {
            return IsCurrentlyVisible() && IsCurrentlyEditable();
        }

        /// <summary>
        /// Mandatory only when the field is not optional, its optional condition is absent or
        /// false, and no other field with the same ColumnName already holds input; only then does
        /// the IsMandatory preference decide. For example, with fields 3 and 4 both bound to column
        /// Batch, once field 3 has text, field 4 is no longer mandatory even while empty.
        /// </summary>
        public bool IsCurrentlyMandatory()
        {
            if (!IsOptional &&
                (string.IsNullOrEmpty(IsOptionalCondition) ||
                 !SmartUtil.EvaluateConditionString(SmartUtil.ReplacePlaceholdersWithValues(IsOptionalCondition))) &&
                (string.IsNullOrEmpty(ColumnName) || Id == 0 ||
                 !Scm.SControls.Exists(x => x.ColumnName.Equals(ColumnName, StringComparison.OrdinalIgnoreCase) && x.Id != Id && !x.CurrentInput.Trim().Equals(""))))
            {
                // The preference default is !PreferencesDefaultIsOptional, so with no stored value
                // the field is mandatory by default.
                return SmartUtil.CurrentSmartForm.GetPrefValue(SmartUtil.GenerateSControlPreferenceKey(this, "IsMandatory", SmartUtil.GetCurrentProductManagement()),
                    !PreferencesDefaultIsOptional);
            }

            return false;
        }

        /// <summary>
        /// Only text boxes can take focus, plus combo boxes under MaterialDesignV2 when
        /// IsComboBoxFocusable is set. They must also be visible and editable and have a positive
        /// TabIndex, so a TabIndex of 0 keeps a field out of the focus order.
        /// </summary>
        public bool IsCurrentlyFocusable()
        {
            var controlTypes = new List<ControlType>(){ControlType.TextBox};
            if (IsComboBoxFocusable && SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2) controlTypes.Add(ControlType.ComboBox);
 
            return IsCurrentlyVisible() && IsCurrentlyEditable() && TabIndex > 0 && 
                   ControlType.In(controlTypes);
        }

        /// <summary>
        /// Mirrors the activation gate in Validate, without its BasicValidated and IsDeactivated
        /// checks.
        /// </summary>
        public bool MustBeValidated()
        {
            return IsCurrentlyActivated() || ValidateIfSControlNotActivated || ValidateIfNotActivated;
        }

        /// <summary>
        /// Returns the translated name followed by ": ", or an empty string when the project config
        /// turns naming off or the name is blank. Validate prepends it to the mandatory input
        /// error.
        /// </summary>
        public string GetPreErrorName()
        {
            if (!SmartUtil.ProjectConfig.NameSControlOnMandatoryInputError || string.IsNullOrWhiteSpace(Name))
            {
                return "";
            }

            return SmartUtil.Translate(Name) + ": ";
        }

        /// <summary>
        /// Takes text typed on a device with a hardware scanner as the input of the field.
        /// </summary>
        public void SetDemoInput(string input)
        {
            // Assigns the text without escaping or checks; Validate escapes and checks it when it
            // is called.
            CurrentInput = input;
        }

        /// <summary>
        /// Searches the rows of the selection values master table whose value columns contain
        /// the text and hands them to the Completed callback of the search.
        /// </summary>
        public void OnDropDownSearch(string searchText, LayoutClasses.OnCompletedSearch onCompletedSearch)
        {
            // Rows are loaded with the placeholder-expanded where and order clauses and then
            // filtered in memory, so each search reads every row that passes the where clause.
            var rows = DataAccess.GetAll(SmartUtil.GetTableTypeByEnum(SelectionValuesMasterTable), SmartUtil.ReplacePlaceholdersWithValues(SelectionValuesMasterTableWhere),
                SmartUtil.ReplacePlaceholdersWithValues(SelectionValuesMasterTableOrderBy));
            // A row matches when any value column contains the search text, ignoring case, and a
            // null column value never matches. For example, with columns Name and Code, the search
            // "ab" matches a row whose Code is "XAB1". If no Completed callback is attached,
            // nothing is invoked.
            onCompletedSearch.Completed?.Invoke(rows.Where(x => SelectionValuesMasterTableValueColumn.Any(c => x.GetFieldValueString(c)?.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0)).ToList());
        }

        /// <summary>
        /// Returns the field's own engine unless it is Default. In that case the current page's
        /// cameraScanEngine preference is used, falling back to Scandit.
        /// </summary>
        public ECameraScanEngine GetCameraScanEngine()
        {
            if (CustomCameraScanEngine == ECameraScanEngine.Default)
            {
                return SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("cameraScanEngine", ECameraScanEngine.Scandit);
            }

            return CustomCameraScanEngine;
        }
    }
}
