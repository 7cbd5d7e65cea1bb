/*
 * Serializable boolean flags named for menu entries. MenuSettingsVisible, MenuInfoVisible,
 * MenuLicenseVisible and MenuUpdateVisible start true, and the other nine start false.
 */
using System;

namespace BaseMasterData.Shared.SmartClasses {
	[Serializable]
	public class SmartMainMenuOptions {
		public bool MenuSettingsVisible = true;

		public bool MenuSettingsAdminLevelVisible;

		public bool MenuSettingsUserLevelVisible;

		public bool MenuInfoVisible = true;

		public bool MenuBluetoothVisible;

		public bool MenuZebraPrintersVisible;

		public bool MenuUserManagementVisible;

		public bool MenuLicenseVisible = true;

		public bool MenuTeamviewerVisible;

		public bool MenuBluetoothConnectedVisible;

		public bool MenuUpdateVisible = true;

		public bool MenuSendBugReportsVisible;

		public bool MenuSecureDataVisible;
	}
}
