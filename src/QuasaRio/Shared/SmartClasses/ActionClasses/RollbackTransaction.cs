using System;

using QuasaRio.Shared.Enums;
using QuasaRio.Shared.Util;

namespace QuasaRio.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class RollbackTransaction : IBaseSAction
	{
		public bool UseMasterdataDatabase;

		public override bool Perform()
		{
			// Rolls back on the data capture database unless the masterdata database is selected.
			DataAccess.RollbackTransaction(UseMasterdataDatabase ? EDatabase.Master : EDatabase.DataCapture);

			return true;
		}
	}
}
