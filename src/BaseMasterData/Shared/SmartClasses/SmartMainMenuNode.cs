/*
 * Models one node of a main-menu tree, holding its display and action settings and its SubMenus
 * children, each linked back through Parent. AddSubMenu and RemoveSubMenu keep the list and Parent
 * in step, and adding copies this node's PluginId onto the child. IsCurrentlyVisible combines
 * flags, a condition string, a user right and a stored per-form preference, then recurses into
 * children. IsCurrentlyInUse builds on it. GetLabelWithDataIndicator decorates the translated
 * Label when pending data exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses {
	[Serializable]
	public class SmartMainMenuNode {
		[BaseConfig(EBaseConfigAttributeCategory.Identity, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public int Id;

		[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public string Label;

		[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public SButtonImage Image = SButtonImage.IMAGE_ICON_NONE;

		[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public bool IsVisible = true;

		[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public bool IsInitiallyInvisible;

		[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public string IsVisibleCondition;

		[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		[JsonIgnoreSerializationIfDefault]
		public string VisibilityRight;

		[BaseConfig(EBaseConfigAttributeCategory.Layout, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public int Position;

		public int? PluginId;

		public int? ModuleId;

		public int? ScmPageId;

		[JsonIgnoreSerializationIfDefault]
		public string ActivityTypeName;

		/// <summary>
		/// Passed to the activity of ActivityTypeName as the extras "scmPageId", "arguments" and
		/// "scmArguments".
		/// </summary>
		public int ActivityScmPageId;

		[JsonIgnoreSerializationIfDefault]
		public string Identifier;

		[JsonIgnoreSerializationIfDefault]
		public string ActivityScmArguments;

		public bool ShowDataIndicator;

		public bool PutDataIndicatorToRightSide;

		public string DataIndicator = "*";

		[JsonIgnoreSerializationIfDefault]
		public string CustomDataIndicatorReplacingString;

		[JsonIgnoreSerializationIfDefault]
		public string CustomDataAmountReplacingString;

		[BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public int? SendActionListId;

		[BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public int? MenuNodeClickActionListId;

		[BaseConfig(EBaseConfigAttributeCategory.ActionListIds, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public int? ResumingMenuNodeActionListId;

		/// <summary>
		/// Looked up again on each read by matching PluginId in the project's plugin configs. It is
		/// null when nothing matches, and it is never serialized.
		/// </summary>
		[XmlIgnore]
		[JsonIgnore]
		public SmartPluginConfig PluginConfig => SmartUtil.ProjectConfig.PluginConfigs.Find((SmartPluginConfig x) => x.Id == PluginId);

		[BaseConfig(EBaseConfigAttributeCategory.ImportExport, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public bool ShowInCentralModulesSendDeleteData = true;

		/// <summary>
		/// Get-only, so the list is never null or replaced. Change it through AddSubMenu and
		/// RemoveSubMenu so that Parent and PluginId stay consistent.
		/// </summary>
		[BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
		public List<SmartMainMenuNode> SubMenus { get; } = new List<SmartMainMenuNode>();

		[BaseConfig(EBaseConfigAttributeVisibility.Invisible)]
		public bool IsExpanded = true;

		/// <summary>
		/// Deserialization does not restore this field; only AddSubMenu and RemoveSubMenu set it.
		/// </summary>
		[XmlIgnore]
		[JsonIgnore]
		public SmartMainMenuNode Parent;

		public static bool RecreateMainMenuNextTime;

		public bool HasSubMenus() {
			if (SubMenus != null) {
				return SubMenus.Any();
			}
			return false;
		}

		/// <summary>
		/// A node already in the list is ignored. An added child's own PluginId is overwritten with
		/// this node's.
		/// </summary>
		public void AddSubMenu(SmartMainMenuNode subMenu) {
			if (!SubMenus.Contains(subMenu)) {
				SubMenus.Add(subMenu);
				subMenu.Parent = this;
				subMenu.PluginId = PluginId;
			}
		}

		/// <summary>
		/// Does nothing when the node is not a child; PluginId is left as it is.
		/// </summary>
		public void RemoveSubMenu(SmartMainMenuNode subMenu) {
			if (SubMenus != null && SubMenus.Contains(subMenu)) {
				SubMenus.Remove(subMenu);
				subMenu.Parent = null;
			}
		}

		/// <summary>
		/// Every check must pass. IsVisible must be set. IsVisibleCondition must be empty or
		/// evaluate true after placeholders are filled from this node. VisibilityRight must be
		/// empty or held by an existing current user. When a current form exists, its preference
		/// "isMainMenuNodeVisible;{Id}" (default true) must also be true. A node with children is
		/// visible only if at least one child is, so a visible parent with two hidden children
		/// returns false.
		/// </summary>
		public bool IsCurrentlyVisible() {
			if (IsVisible && (string.IsNullOrEmpty(IsVisibleCondition) || SmartUtil.EvaluateConditionString(SmartUtil.ReplacePlaceholdersWithValues(IsVisibleCondition, this))) && (string.IsNullOrEmpty(VisibilityRight) || (SmartUtil.CurrentUser != null && DataAccess.HasUserRight(SmartUtil.CurrentUser.WsId, VisibilityRight))) && (SmartUtil.CurrentSmartForm == null || SmartUtil.CurrentSmartForm.GetPrefValue<bool>(SmartUtil.CurrentSmartForm.GenerateGetKeyForPage($"isMainMenuNodeVisible;{Id}", PluginId, null, null, true, true), true)))
            {
				if (HasSubMenus()) {
					return SubMenus.Any((SmartMainMenuNode x) => x.IsCurrentlyVisible());
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Writes the same preference key that IsCurrentlyVisible reads, then cascades to every
		/// descendant. Unlike the read path, this requires a current form.
		/// </summary>
		public void SetVisibility(bool isVisible) {
			SmartUtil.CurrentSmartForm.SetPrefValue(SmartUtil.CurrentSmartForm.GenerateGetKeyForPage($"isMainMenuNodeVisible;{Id}", PluginId, null, null, true, true), isVisible);
			if (HasSubMenus()) {
				foreach (SmartMainMenuNode subMenu in SubMenus) {
					subMenu.SetVisibility(isVisible);
				}
			}
		}

		/// <summary>
		/// A visible node is in use if it has its own action: ScmPageId or
		/// MenuNodeClickActionListId above 0 (null compares false), or a non-empty
		/// ActivityTypeName. Without one, it is in use only if some child is.
		/// </summary>
		public bool IsCurrentlyInUse() {
			if (IsCurrentlyVisible()) {
				if (!(ScmPageId > 0) && !(MenuNodeClickActionListId > 0) && string.IsNullOrEmpty(ActivityTypeName)) {
					if (HasSubMenus()) {
						return SubMenus.Any((SmartMainMenuNode x) => x.IsCurrentlyInUse());
					}
					return false;
				}
				return true;
			}
			return false;
		}

		public string GetLabelWithDataIndicator() {
			bool hasData = false;
			// A custom condition takes priority and is evaluated without node context.
			if (!string.IsNullOrEmpty(CustomDataIndicatorReplacingString)) {
				string condition = SmartUtil.ReplacePlaceholdersWithValues(CustomDataIndicatorReplacingString);
				hasData = SmartUtil.EvaluateConditionString(condition);
			} else {
				// Checks the plugin's item table for unsent rows with no wsID. For example,
				// ModuleId 7 gives "isSended = 0 AND wsID IS NULL AND moduleId = 7".
				if (PluginId > 0) {
					SmartPluginConfig smartPluginConfig = SmartUtil.ProjectConfig.PluginConfigs.Find((SmartPluginConfig x) => x.Id == PluginId);
					string condition2 = "isSended = 0 AND wsID IS NULL";
					if (ModuleId > 0) {
						condition2 += $" AND moduleId = {ModuleId}";
					}
					hasData = DataAccess.Exists(smartPluginConfig.ItemTableType, condition2);
				}
			}
			string text = SmartUtil.Translate(Label);
			// With DataIndicator "*" and label "Orders", this yields "* Orders" or "Orders *".
			if (hasData && !PutDataIndicatorToRightSide) {
				return DataIndicator + " " + text;
			}
			if (hasData && PutDataIndicatorToRightSide) {
				return text + " " + DataIndicator;
			}
			return text;
		}
	}
}
