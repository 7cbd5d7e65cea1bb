/*
 * Resets the chosen current order after checks, optional authentication and an optional
 * confirmation. It throws when no order is found or when the order is neither in progress nor
 * processed. It returns false when authentication fails or the user answers No.
 */
using System;

using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class ResetCurrentOrder : IBaseSAction
	{
		public string QuestionReallyResetOrder = "lang:questionReallyResetOrder";

		public int? AuthenticationActionListId;

		public ECurrentOrderObject CurrentOrderObject;

		public bool AskUserBeforeReset = true;

		public bool UseMarkPositionAsDeleted;

		public override bool Perform()
		{
			SDataClassOrder currentOrder = SmartUtil.GetCurrentOrderObjectByEnum(CurrentOrderObject);

			if (currentOrder == null)
			{
				throw new ZalraRixException("Kein Auftrag ausgewählt!");
			}

			if (!currentOrder.InProgress && !currentOrder.Processed)
			{
				throw new ZalraRixException("Der Auftrag wurde noch nicht bearbeitet und kann daher nicht zurückgesetzt werden!");
			}

			// Perform Authentication
			if (AuthenticationActionListId > 0)
			{
				bool authSuccess = SmartUtil.CurrentSmartForm.PerformActionList(AuthenticationActionListId.Value, "Authentication", ActionList.IsProjectActionList, null, false).Result;

				if (!authSuccess)
				{
					return false;
				}
			}

			if (AskUserBeforeReset)
			{
				EMessageBoxResult messageBoxResult = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog(this.QuestionReallyResetOrder, "lang:question").Result;

				// Only an explicit No aborts; any other dialog result goes on to reset the order.
				if (messageBoxResult == EMessageBoxResult.No)
				{
					return false;
				}
			}

			SmartUtil.ResetOrder(currentOrder, UseMarkPositionAsDeleted);

			return true;
		}

	}
}
