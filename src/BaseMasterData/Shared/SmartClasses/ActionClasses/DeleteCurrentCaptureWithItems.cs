using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	/// <summary>
	/// Delete the current captured item
	/// </summary>
	[Serializable]
	public class DeleteCurrentCaptureWithItems : IBaseSAction
	{
		public bool AskBeforeDeleting = true;

		public override bool Perform()
		{
			// A transaction is started only if none is active, and committed only by the one that
			// started it.
			bool tran = DataAccess.IsInTransaction(EDatabase.DataCapture);
			if (!tran)
				DataAccess.BeginTransaction(EDatabase.DataCapture);

			// Without a try block, an exception leaves the transaction opened here uncommitted.
			bool result = SmartUtil.DeleteCurrentCaptureWithItems(AskBeforeDeleting).Result;

			if (!tran)
				DataAccess.CommitTransaction(EDatabase.DataCapture);

			return result;
		}
	}
}
