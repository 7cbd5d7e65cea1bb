/*
 * Serializable page style settings: Id and Name carry BaseConfig Identity attributes, and the
 * remaining fields are text sizes and a button size, each with a default set when an instance is
 * created.
 */
using System;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.SmartClasses.UtilClasses;

namespace BaseMasterData.Shared.SmartClasses {
	[Serializable]
	public class SControlManagerPageStyle {
		[BaseConfig(EBaseConfigAttributeCategory.Identity, EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
		public int Id;

		[BaseConfig(EBaseConfigAttributeCategory.Identity, EBaseConfigAttributeTriggerGUI.RebuildPreviewAndTreeViewAndAttributeList)]
		public string Name;

		public int LabelTextSize = 14;

		public int ControlTextSize = 18;

		public int ColumnHeaderTextSize = 18;

		public int ColumnTextSize = 18;

		public int ButtonLabelTextSize = 14;

		/// <summary>
		/// Each new instance gets its own SSize constructed with 50 and 50.
		/// </summary>
		public SSize ButtonControlSize = new SSize(50, 50);

		public int MessageBoxTitleTextSize = 22;

		public int MessageBoxMessageTextSize = 18;

		public int MessageBoxControlTextSize = 18;

		public int MessageBoxButtonTextSize = 16;
	}
}
