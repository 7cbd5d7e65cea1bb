/*
 * A clickable button control. The constructor sets fixed default control and panel sizes, and the
 * fields hold enablement, action lists for touch and click, the label colour, the image, and
 * visibility states for certain row situations. The nine fields with a BaseConfig attribute all
 * trigger only a preview rebuild when changed.
 */
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class SButton : SControlO
    {
        public SButton()
        {
            ControlSize = new SSize(50, 50, 0);
            PanelSize = new SSize(0, -2, 1);
        }

        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Wenn aktiviert, ist der Button anklickbar")]
        public bool IsEnabled = true;
        /// <summary>
        /// Left out of JSON while null; IsEnabled above gives the plain enabled state.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.General, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [JsonIgnoreSerializationIfDefault]
        public string IsEnabledCondition;

        /// <summary>
        /// Both action list ids are read-only in the base configuration and are null when no list
        /// is set.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? ButtonTouchActionListId;
        [BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.ReadOnly, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public int? ButtonClickActionListId;

        /// <summary>
        /// By default the label text is white and the image is a right arrow.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public Color ButtonLabelForeColor = Color.White;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public SButtonImage ButtonImage = SButtonImage.IMAGE_ICON_1RIGHTARROW;

        /// <summary>
        /// Each of these three states defaults to VisibleEnabled.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EVisibilityViewState ButtonEmptyDataGridVisibility = EVisibilityViewState.VisibleEnabled;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EVisibilityViewState ButtonDeletedPositionVisibility = EVisibilityViewState.VisibleEnabled;
        [BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        public EVisibilityViewState ButtonNotInProgressPositionVisibility = EVisibilityViewState.VisibleEnabled;

        /// <summary>
        /// Runtime state that is not written to XML or JSON and starts as VisibleEnabled.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public EVisibilityViewState ButtonCurrentVisibilityViewState = EVisibilityViewState.VisibleEnabled;

        /// <summary>
        /// These callbacks are excluded from binary, XML and JSON serialization and must be
        /// reassigned after loading.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public Action ButtonTouchAction;
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public Action ButtonClickAction;
    }
}
