using AndroidCommon;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Validiert alle SControls der aktuellen Seite
    /// </summary>
    [Serializable]
    public class ValidateAll : IBaseSAction
    {
        /// <summary>
        /// Runs for the first control that fails; 0 or less runs nothing.
        /// </summary>
        public int? NegativeValidatedActionListId;
        public bool UseProjectActionLists;

        public override bool Perform()
        {
            return ((SmartActivity)SmartUtil.CurrentSmartForm).ValidateAll(NegativeValidatedActionListId, UseProjectActionLists).Result;
        }
    }
}
