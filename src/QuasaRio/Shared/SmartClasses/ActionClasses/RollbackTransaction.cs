/*
 * Rolls back the open transaction on the master-data database when UseMasterdataDatabase is set,
 * otherwise on the data-capture database.
 */
using System;

using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class RollbackTransaction : IBaseSAction
	{
		public bool UseMasterdataDatabase;

		public override bool Perform()
		{
			DataAccess.RollbackTransaction(UseMasterdataDatabase ? EDatabase.Masterdata : EDatabase.DataCapture);

			return true;
		}
	}
}
