using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	/// <summary>
	/// Löscht alle Erfassungen und die entsprechenden Bilder
	/// </summary>
	[Serializable]
	public class DeleteAllCapturedData : IBaseSAction
	{
		public bool CheckForDataBeforeDeleting = true;
		public bool AskUserBeforeDeleting = true;
		public bool ShowResultAfterDeleting = true;

		public bool DeleteOrderItemWhereWsIdIsNull = true;

		public bool DeleteAssociatedOrdersWithOrderItems;
		public bool DeleteAllOrdersWithOrderItems;
		public EDataTable OtherOrderTable;
		public EDataTable OtherOrderItemTable;
		public EDataTable OtherCaptureTable;
		public EDataTable OtherItemTable;
		public EDataTable OtherItemImageTable;
		public string CaptureWhere;

		/// <summary>
		/// Deletes all scans/captures in the database (recursively including items and images)
		/// </summary>
		/// <returns>successful if all scans are deleted</returns>
		public override bool Perform()
		{
			// If the user activated the setting to perform empty database-checks...
			if (CheckForDataBeforeDeleting)
			{
				// Only refuses when both the capture and item tables are empty.
				if (DataAccess.IsTableEmpty(SmartUtil.CurrentPluginConfig.CaptureTableType) &&
					DataAccess.IsTableEmpty(SmartUtil.CurrentPluginConfig.ItemTableType))
				{
					throw new ZalraRixException("lang:errorDatabaseEmptyNoDelete");
				}

				// If the user activated the setting to display the confirmation dialog
				if (AskUserBeforeDeleting)
				{
					// The user is asked if he really wants to delete all scans
					EMessageBoxResult result = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog(SmartUtil.CurrentPluginConfig.DataDeleteOrdersMenuQuestionDelete, "lang:questionDelete").Result;

					// Only an explicit No cancels; any other result goes ahead with the delete.
					if (result == EMessageBoxResult.No)
						return false;
				}
			}

			// If the DeleteAllCapturedData failed, return
			if (!SmartUtil.DeleteAllCapturedData(this))
				return false;

			// If the user activated the setting to display the result after deleting...
			if (ShowResultAfterDeleting)
			{
				// Display "all data successfully deleted"
				SmartUtil.CurrentSmartForm.ShowInfoDialog(SmartUtil.CurrentPluginConfig.DataDeleteMenuInfoAllDeleted, "lang:infoDeleteSuccessfull", EBeep.GoodBeep);
			}

			return true;
		}
	}
}
