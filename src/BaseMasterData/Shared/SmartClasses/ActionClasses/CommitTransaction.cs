/*
 * Commits the transaction of the data-capture database, or of the master data database when
 * UseMasterdataDatabase is true, and always returns true.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	/// <summary>
	/// Schließt eine Datenbanktransaktion ab
	/// </summary>
	[Serializable]
	public class CommitTransaction : IBaseSAction
	{
		public bool UseMasterdataDatabase;

		public override bool Perform()
        {
			DataAccess.CommitTransaction(UseMasterdataDatabase ? EDatabase.Masterdata : EDatabase.DataCapture);

			return true;
		}
	}
}
