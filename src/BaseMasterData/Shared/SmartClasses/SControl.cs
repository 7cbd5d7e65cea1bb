/*
 * Abstract base for the configurable fields of a form. It combines settings tagged with BaseConfig
 * (identity, layout, data grid, preassignment, jump logic) with runtime input and validation
 * state, which is excluded from XML and JSON. Assigning CurrentInput normalizes the text, raises
 * PropertyChanged and clears the validation flags of this field, and sometimes of the manager's
 * barcode field too. IsCurrentlyVisible, IsCurrentlyDeactivated and IsCurrentlyTabbable are worked
 * out on demand from the stored settings, condition strings, user rights and preference values.
 * Behaviour that belongs to subclasses is reached through type checks for SControlIO,
 * SControlAlphanumeric, Barcode and SButton rather than through overrides.
 */
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using Seldanix.Decoding.Scanner;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.SmartClasses;

/// <summary>
/// Only the PropertyChanged event has its backing field marked NonSerialized, so subscribers to
/// that event are not carried along when the object is serialized.
/// </summary>
[Serializable]
public abstract class SControl : INotifyPropertyChanged
{
	/// <summary>
	/// Besides identifying the field, Id forms the page preference key "hideSControl" + Id that
	/// IsCurrentlyVisible reads, and it is printed by ToString.
	/// </summary>
	[BaseConfig(EBaseConfigAttributeCategory.Identity, EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeView)]
	[Description("Die ID des SControls")]
	public int Id;

	/// <summary>
	/// ToString passes Name through SmartUtil.Translate before showing it.
	/// </summary>
	[BaseConfig(EBaseConfigAttributeCategory.Identity, EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeView)]
	[Description("Der Name und der Labeltext des SControls")]
	public string Name;

	[BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	public bool IsEditableInPreferences;

	/// <summary>
	/// When non-empty, IsCurrentlyVisible has its placeholders replaced and then evaluates it; the
	/// field is visible only if the result is true. Null or empty adds no restriction.
	/// </summary>
	[JsonIgnoreSerializationIfDefault]
	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public string IsVisibleCondition;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeView)]
	[Description("Gibt an, ob das SControl zu sehen ist")]
	public bool IsVisible = true;

	/// <summary>
	/// When non-empty, the field is visible only if SmartUtil.CurrentUser is set and DataAccess
	/// reports that user as holding this right. With no current user, the field is hidden.
	/// </summary>
	[JsonIgnoreSerializationIfDefault]
	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public string VisibilityRight;

	/// <summary>
	/// Fallback passed to GetPrefValue when no per-field IsVisible preference is stored, so it
	/// decides visibility until a preference is saved.
	/// </summary>
	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public bool PreferencesDefaultIsVisible = true;

	/// <summary>
	/// IsCurrentlyTabbable compares the ControlType of an SControlIO against the tabbable types. A
	/// field left at TextBox passes that test in every app design.
	/// </summary>
	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt den ControlTyp des SControls an")]
	public ControlType ControlType = ControlType.TextBox;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt an, ob das SControl unsichtbar ist, wenn das Gerät über einen Laserscanner verfügt")]
	public bool HideIfDeviceHasScanner;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt an, ob das SControl unsichtbar ist, wenn das Gerät nicht über einen Laserscanner verfügt")]
	public bool HideIfDeviceHasNoScanner;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt an, ob das SControl ein Label hat. Der Labeltext ist der Name")]
	public bool HasLabel = true;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt an, ob das Text-Control zur Eingabe eines Passworts dient")]
	[JsonIgnoreSerializationIfDefault]
	public bool IsPassword;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt an, ob das SControl im Portrait-Modus sichtbar ist")]
	public bool IsShownInPortrait = true;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt an, ob das SControl im Landscape-Modus sichtbar ist")]
	public bool IsShownInLandscape = true;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt an, ob das Text-Control einzeilig ist")]
	public bool SingleLine = true;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die maximale Zeilenanzahl des Text-Controls an")]
	public int? MaxLines;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die minimale Zeilenanzahl des Text-Controls an")]
	public int MinLines = 1;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeTriggerGUI.RebuildPreviewAndAttributeList)]
	[Description("Gibt den PanelIndex und somit die Position des SControls an")]
	public decimal PanelIndex;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die Größe des Panels an")]
	public SSize PanelSize = new SSize();

	[JsonIgnoreSerializationIfDefault]
	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die Margin des Panels an")]
	public SMargin PanelMargin = new SMargin();

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die Richtung an, in die die SControls des Panels gestapelt werden")]
	public EOrientation PanelOrientation = EOrientation.Vertical;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die horizontale Ausrichtung des Panels an")]
	public EHorizontalAlignment PanelHorizontalAlignment;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die vertikale Ausrichtung des Panels an")]
	public EVerticalAlignment PanelVerticalAlignment;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die Hintergrundfarbe des Panels an")]
	public Color PanelBackColor = Color.Empty;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Ändert die Reihenfolge von Label und Control")]
	public bool PanelReverseLabelControlOrder;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die Größe des Labels an")]
	public SSize LabelSize = new SSize();

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die Textgröße des Labels an")]
	public int LabelTextSize = 14;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die Margin des Labels an")]
	[JsonIgnoreSerializationIfDefault]
	public SMargin LabelMargin = new SMargin();

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die horizontale Ausrichtung des Labels an")]
	public EHorizontalAlignment LabelHorizontalAlignment;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public EFontAttributes LabelFontAttributes;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die Schriftfarbe des Labels an")]
	public Color LabelForeColor = Color.Black;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die Hintergrundfarbe des Labels an")]
	public Color LabelBackColor = Color.Empty;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die Größe des Controls an")]
	public SSize ControlSize = new SSize(0, 37);

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public double ControlScaleX = 1.0;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public double ControlScaleY = 1.0;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die Textgröße des Controls an")]
	public int ControlTextSize = 18;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die Margin des Controls an")]
	[JsonIgnoreSerializationIfDefault]
	public SMargin ControlMargin = new SMargin();

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die Schriftfarbe des Controls an")]
	public Color ControlForeColor = Color.Black;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die horizontale Ausrichtung des Controls an")]
	public EHorizontalAlignment ControlHorizontalAlignment;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die horizontale Textausrichtung des Controls an")]
	public EHorizontalTextAlignment ControlHorizontalTextAlignment;

	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public EFontAttributes ControlFontAttributes;

	/// <summary>
	/// This is the only layout setting backed by a property. Changing it raises PropertyChanged,
	/// while assignments to the plain fields around it notify nobody.
	/// </summary>
	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[Description("Gibt die Hintergrundfarbe des Controls an")]
	public Color ControlBackColor
	{
		get
		{
			return _controlBackColor;
		}
		set
		{
			_controlBackColor = value;
			NotifyPropertyChanged("ControlBackColor");
		}
	}

	private Color _controlBackColor = Color.Empty;

	/// <summary>
	/// IsCurrentlyTabbable treats zero or a negative value as not tabbable, whatever the field's
	/// other settings are.
	/// </summary>
	[BaseConfig(EBaseConfigAttributeCategory.JumpLogic, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	public int TabIndex;

	[JsonIgnoreSerializationIfDefault]
	[BaseConfig(EBaseConfigAttributeCategory.JumpLogic, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	public bool IsFirstControl;

	[JsonIgnoreSerializationIfDefault]
	[BaseConfig(EBaseConfigAttributeCategory.JumpLogic, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	[Description("Gibt an, ob das Control nur ein Mal befüllt und danach übersprungen wird")]
	public bool IsFilledOnce;

	/// <summary>
	/// Starts as an empty string rather than null and is printed by ToString.
	/// </summary>
	[JsonIgnoreSerializationIfDefault]
	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	public string ColumnName = "";

	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	public bool UseColumnNameToSaveInCapture = true;

	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	public bool UseColumnNameToSaveInItem = true;

	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	public bool UseColumnNameToSaveInOrder = true;

	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	public bool UseColumnNameToSaveInOrderItem = true;

	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	public bool SetStringColumnToNullIfEmpty;

	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public int? DataGridIndex;

	[JsonIgnoreSerializationIfDefault]
	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public string DataGridName = "";

	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public SSize DataGridSpace = new SSize(100);

	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public bool UseAutoWeight = true;

	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public EDataGridHorizontalAlignment DataGridAlignment;

	[JsonIgnoreSerializationIfDefault]
	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public string DataGridFormat = "";

	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public bool ShowDataGridColumnIfSControlIsInvisible = true;

	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public bool DataGridAllowSorting;

	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public bool ShowComboBoxInDataGridIfString;

	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public bool ShowCheckBoxInDataGridIfBool = true;

	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public int? DataGridCellAdditionalLineSpacing;

	[JsonIgnoreSerializationIfDefault]
	[BaseConfig(EBaseConfigAttributeCategory.DataGrid, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public SMargin DataGridCellMargin = new SMargin();

	/// <summary>
	/// When true, IsCurrentlyDeactivated returns true without evaluating IsDeactivatedCondition.
	/// IsCurrentlyTabbable also reads this flag directly.
	/// </summary>
	[JsonIgnoreSerializationIfDefault]
	[BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	public bool IsDeactivated;

	/// <summary>
	/// Evaluated after placeholder replacement only while IsDeactivated is false. A true result
	/// deactivates the field, and null or empty means no condition.
	/// </summary>
	[JsonIgnoreSerializationIfDefault]
	[BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	public string IsDeactivatedCondition;

	/// <summary>
	/// Initialized to an empty list, so a newly constructed field can be enumerated without a null
	/// check.
	/// </summary>
	[BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	public List<EEditableInPreferencesAttribute> EditableInPreferencesAttributes = new List<EEditableInPreferencesAttribute>();

	[BaseConfig(EBaseConfigAttributeCategory.Preassignment, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public DataSource DataSource = DataSource.Clear;

	[JsonIgnoreSerializationIfDefault]
	[BaseConfig(EBaseConfigAttributeCategory.Preassignment, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public string DataSourceColumnName = "";

	[BaseConfig(EBaseConfigAttributeCategory.Preassignment, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[JsonIgnoreSerializationIfDefault]
	public string CustomReplacingString = "";

	[BaseConfig(EBaseConfigAttributeCategory.Preassignment, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[JsonIgnoreSerializationIfDefault]
	public EDataTable DataSourceCustomSqlStringTable;

	[BaseConfig(EBaseConfigAttributeCategory.Preassignment, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[JsonIgnoreSerializationIfDefault]
	public string DataSourceCustomSqlString = "";

	[BaseConfig(EBaseConfigAttributeCategory.Preassignment, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[JsonIgnoreSerializationIfDefault]
	public string DataSourceCustomSqlStringColumn = "";

	[BaseConfig(EBaseConfigAttributeCategory.Preassignment, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[JsonIgnoreSerializationIfDefault]
	public string DataSourceCustomSqlStringFormat = "";

	[BaseConfig(EBaseConfigAttributeCategory.Preassignment, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[JsonIgnoreSerializationIfDefault]
	public bool LoadDataSourceOnlyOnce;

	[BaseConfig(EBaseConfigAttributeCategory.Preassignment, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public bool UseTrueFalseNotationForBoolDataSource = true;

	[BaseConfig(EBaseConfigAttributeCategory.Preassignment, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[JsonIgnoreSerializationIfDefault]
	public string DefaultValue = "";

	[BaseConfig(EBaseConfigAttributeCategory.Preassignment, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	[JsonIgnoreSerializationIfDefault]
	public bool ShowErrorOnStartIfPreferenceDefaultValueIsEmpty;

	[BaseConfig(EBaseConfigAttributeCategory.Preassignment, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	[JsonIgnoreSerializationIfDefault]
	public string MirrorColumn;

	[BaseConfig(EBaseConfigAttributeCategory.Preassignment, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	[JsonIgnoreSerializationIfDefault]
	public string MirrorReplacingString;

	[BaseConfig(EBaseConfigAttributeCategory.Preassignment, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	[JsonIgnoreSerializationIfDefault]
	public string MirrorProductVariantColumn;

	[BaseConfig(EBaseConfigAttributeCategory.Preassignment, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	[JsonIgnoreSerializationIfDefault]
	public string MirrorProductVariantReplacingString;

	[JsonIgnoreSerializationIfDefault]
	[BaseConfig(EBaseConfigAttributeCategory.Preassignment, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public bool LoadDataSourceIfIsFilledOnceAndNotEmpty;

	[BaseConfig(EBaseConfigAttributeCategory.BaseConfig, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public string PreviewValue;

	[BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	public bool ForceCurrentInputBindingUpdate = true;

	/// <summary>
	/// Backing store for CurrentInput. ClearCurrentInput writes it directly, to force the setter
	/// past its equality check.
	/// </summary>
	[XmlIgnore]
	[JsonIgnore]
	protected string _currentInput = string.Empty;

	[XmlIgnore]
	[JsonIgnore]
	public virtual string CurrentInput
	{
		get
		{
			return _currentInput;
		}
		// Normalizes the value, then returns early if nothing changed. Otherwise it stores the
		// value, notifies, and invalidates validation.
		set
		{
			// Null is turned into an empty string, so the setter itself never stores null.
			if (value == null)
			{
				value = "";
			}
			else if (this is SControlAlphanumeric { ForceUppercaseLetters: not false })
			{
				value = value.ToUpper();
			}
			// The comparison runs before the trailing line break is removed. So assigning
			// "ABC\r\n" while "ABC" is stored passes this check and still notifies and resets
			// validation, although the stored text stays "ABC".
			if (value.Equals(_currentInput))
			{
				return;
			}
			// Exactly one trailing CR LF pair is removed. "A\r\n\r\n" becomes "A\r\n", and a lone
			// "\n" or "\r" at the end is kept.
			if (value.EndsWith("\r\n"))
			{
				value = value.Remove(value.Length - "\r\n".Length);
			}
			_currentInput = value;
			// PropertyChanged is raised before ResetValidation, so handlers still see the
			// validation flags and IO state left over from the previous input.
			NotifyPropertyChanged("CurrentInput");
			ResetValidation();
			// Scm is dereferenced without a null check here, so it must be set whenever SmartUtil
			// reports that this field influences the barcode field. If the manager has no barcode
			// field, the null-conditional call skips the reset.
			if (SmartUtil.DoesInfluenceBarcodeSControl(this))
			{
				Scm.BarcodeSControl?.ResetValidation();
			}
		}
	}

	/// <summary>
	/// Manager for this field's form, used to reach the barcode field. It is excluded from XML and
	/// JSON output.
	/// </summary>
	[XmlIgnore]
	[JsonIgnore]
	public SControlManager Scm;

	/// <summary>
	/// OfflineValidated is one of five validation flags. SetValidated sets all of them together and
	/// ResetValidation clears all of them together, and every accepted change to CurrentInput
	/// clears them.
	/// </summary>
	[XmlIgnore]
	[JsonIgnore]
	public bool OfflineValidated;

	[XmlIgnore]
	[JsonIgnore]
	public bool AutoCompleteValidated;

	[XmlIgnore]
	[JsonIgnore]
	public bool WsValidated;

	[XmlIgnore]
	[JsonIgnore]
	public bool BasicValidated;

	[XmlIgnore]
	[JsonIgnore]
	public bool BarcodeSplitterValidated;

	/// <summary>
	/// Set when the user changed the input in the field.
	/// </summary>
	[XmlIgnore]
	[JsonIgnore]
	public bool InputModified;

	/// <summary>
	/// Panel of the page the field sits in.
	/// </summary>
	[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
	public CSS Root = CSS.InputPanel;

	[BaseConfig(EBaseConfigAttributeCategory.InputProcessing, EBaseConfigAttributeTriggerGUI.NoRebuild)]
	public bool HideKeyboardOnSelect;

	[XmlIgnore]
	[JsonIgnore]
	private bool isHiding;

	/// <summary>
	/// Plain wrapper around isHiding. While it is true, IsCurrentlyVisible returns false, even if
	/// IsVisible and every condition allow the field.
	/// </summary>
	[XmlIgnore]
	[JsonIgnore]
	public bool IsHiding
	{
		get
		{
			return isHiding;
		}
		set
		{
			isHiding = value;
		}
	}

	/// <summary>
	/// The field target keeps the compiler-generated delegate field of this event out of
	/// serialization.
	/// </summary>
	[field: NonSerialized]
	public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// When propertyName is omitted, CallerMemberName supplies the name of the calling member.
	/// </summary>
	protected virtual void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
	{
		this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
	}

	/// <summary>
	/// Raised by ClearCurrentInput with a null sender and null event args, so handlers cannot learn
	/// from the arguments which field was cleared.
	/// </summary>
	public event EventHandler CurrentInputCleared;

	/// <summary>
	/// Raised by OnCurrentInput after the user entered input in the field.
	/// </summary>
	public event EventHandler CurrentInputEntered;

	/// <summary>
	/// Only raises CurrentInputEntered. It does not touch the input or the validation state.
	/// </summary>
	public void OnCurrentInput()
	{
		this.CurrentInputEntered?.Invoke(this, EventArgs.Empty);
	}

	/// <summary>
	/// Both the backing field and the virtual property are checked, because an override of
	/// CurrentInput may return something other than _currentInput. When both are already null or
	/// empty, nothing happens and no event is raised.
	/// </summary>
	public void ClearCurrentInput()
	{
		if (!string.IsNullOrEmpty(_currentInput) || !string.IsNullOrEmpty(CurrentInput))
		{
			// Setting the backing field to null first makes the setter's comparison of "" with
			// null fail. So the assignment below always raises PropertyChanged and runs
			// ResetValidation, instead of returning early.
			_currentInput = null;
			CurrentInput = "";
			this.CurrentInputCleared?.Invoke(null, null);
		}
	}

	/// <summary>
	/// Sets all five validation flags to true. It leaves the IO barcode type, the autocomplete
	/// selection and the Barcode state untouched, unlike ResetValidation.
	/// </summary>
	public void SetValidated()
	{
		BasicValidated = true;
		WsValidated = true;
		OfflineValidated = true;
		AutoCompleteValidated = true;
		BarcodeSplitterValidated = true;
	}

	/// <summary>
	/// Clears every validation flag. It also drops input-derived state, whose checks run
	/// separately, so a field that matches both type checks has both parts cleared.
	/// </summary>
	public void ResetValidation()
	{
		BasicValidated = false;
		WsValidated = false;
		OfflineValidated = false;
		AutoCompleteValidated = false;
		BarcodeSplitterValidated = false;
		// For SControlIO fields, the recognized barcode type and the chosen autocomplete entry
		// depend on the previous input, so they are cleared with it.
		if (this is SControlIO sControlIO)
		{
			sControlIO.CurrentBarcodeType = DecodeEventArgs.BarcodeType.None;
			sControlIO.AutoCompleteSelectedItem = null;
		}
		// For Barcode fields, the last confirmed extra-position barcode is forgotten, so it cannot
		// carry over to new input.
		if (this is Barcode barcode)
		{
			barcode.LastConfirmedExtraPositionBarcode = null;
		}
	}

	/// <summary>
	/// Returns true only if every condition holds, checked left to right with short-circuiting:
	/// IsVisible is set; IsHiding is false; the visibility condition is empty or evaluates true;
	/// the right is empty or held by the current user; the page preference "hideSControl" + Id is
	/// false (default false); and the per-field IsVisible preference for the current product
	/// management is true (default PreferencesDefaultIsVisible). For example, with IsVisible true,
	/// no condition and VisibilityRight set but no current user, the result is false and no
	/// preference is read. SmartUtil.CurrentSmartForm is dereferenced only once the earlier checks
	/// pass.
	/// </summary>
	public bool IsCurrentlyVisible()
	{
		if (IsVisible && !IsHiding && (string.IsNullOrEmpty(IsVisibleCondition) || SmartUtil.EvaluateConditionString(SmartUtil.ReplacePlaceholdersWithValues(IsVisibleCondition))) && (string.IsNullOrEmpty(VisibilityRight) || (SmartUtil.CurrentUser != null && DataAccess.HasUserRight(SmartUtil.CurrentUser.WsId, VisibilityRight))) && !SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("hideSControl" + Id, defaultValue: false) && SmartUtil.CurrentSmartForm.GetPrefValue(SmartUtil.GenerateSControlPreferenceKey(this, "IsVisible", SmartUtil.GetCurrentProductManagement()), PreferencesDefaultIsVisible))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns false, meaning active, only when IsDeactivated is false, IsDeactivatedCondition is
	/// empty or evaluates false, and the field is either not an SControlIO or has its checkbox
	/// activated. For example, an SControlIO with no flag and no condition but with
	/// IsCurrentlyCheckBoxActivated false counts as deactivated.
	/// </summary>
	public bool IsCurrentlyDeactivated()
	{
		if (!IsDeactivated && (string.IsNullOrEmpty(IsDeactivatedCondition) || !SmartUtil.EvaluateConditionString(SmartUtil.ReplacePlaceholdersWithValues(IsDeactivatedCondition))))
		{
			SControlIO sControlIO = this as SControlIO;
			if (sControlIO == null || sControlIO.IsCurrentlyCheckBoxActivated())
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// A field can take focus by tabbing only if it is currently visible and has a positive
	/// TabIndex. An SControlIO must additionally be editable, be of a tabbable ControlType and have
	/// IsDeactivated false. Only IsDeactivated is checked here, not IsDeactivatedCondition.
	/// </summary>
	public bool IsCurrentlyTabbable()
	{
		List<ControlType> list = new List<ControlType>(new ControlType[1] { ControlType.TextBox });
		// Under MaterialDesignV2, combo boxes join text boxes as tabbable types. In any other
		// design, a ComboBox SControlIO falls through to the branch below and returns false.
		if (SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2)
		{
			list.Add(ControlType.ComboBox);
		}
		if (IsCurrentlyVisible() && TabIndex > 0)
		{
			if (this as SControlIO == null || !((SControlIO)this).IsCurrentlyEditable() || !((SControlIO)this).ControlType.In(list) || ((SControlIO)this).IsDeactivated)
			{
				// Fields that fail the SControlIO test can still be tabbable if they are SButtons.
				// That requires the project to report a hardware keyboard and the button to be in
				// the VisibleEnabled view state.
				if (this is SButton sButton)
				{
					return SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard && sButton.ButtonCurrentVisibilityViewState == EVisibilityViewState.VisibleEnabled;
				}
				return false;
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Produces text such as "ID = 7, Typ = SButton, Name = '&lt;translated name&gt;', ColumnName =
	/// ''". Translate is called on every call.
	/// </summary>
	public override string ToString()
	{
		// Translate replaces no placeholders, so they appear unreplaced in this text.
		return $"ID = {Id}, Typ = {GetType().Name}, Name = '{SmartUtil.Translate(Name)}', ColumnName = '{ColumnName}'";
	}
}
