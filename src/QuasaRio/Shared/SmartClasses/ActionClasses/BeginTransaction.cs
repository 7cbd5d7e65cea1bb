/*
 * Opens a transaction on the DataCapture database, or on Masterdata when UseMasterdataDatabase is
 * set, and leaves it open.
 */
#region

using System;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

#endregion

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class BeginTransaction : IBaseSAction
    {
        public bool UseMasterdataDatabase;

        public override bool Perform()
        {
            DataAccess.BeginTransaction(!UseMasterdataDatabase ? EDatabase.DataCapture : EDatabase.Masterdata);

            return true;
        }
    }
}
