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

			// An exception rolls back the transaction opened here before it is passed on.
			bool result;
			try
			{
				result = SmartUtil.DeleteCurrentCaptureWithItems(AskBeforeDeleting).Result;
			}
			catch
			{
				if (!tran)
					DataAccess.RollbackTransaction(EDatabase.DataCapture);
				throw;
			}

			if (!tran)
				DataAccess.CommitTransaction(EDatabase.DataCapture);

			return result;
		}
	}
}
