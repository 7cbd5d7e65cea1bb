using AndroidCommon;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Validiert das angegebene SControl
    /// </summary>
    [Serializable]
    public class Validate : IBaseSAction
    {
        public int SControlId;
        /// <summary>
        /// Runs when the control fails; 0 or less runs nothing.
        /// </summary>
        public int? NegativeValidatedActionListId;
        public bool UseProjectActionLists;

        public override bool Perform()
        {
            var scIO = SmartUtil.GetSControlIOById(SControlId);
            if (scIO == null)
            {
                throw new ZalraRixException($"SControl mit ID {SControlId} nicht gefunden!");
            }

            return ((SmartActivity)SmartUtil.CurrentSmartForm).Validate(scIO, NegativeValidatedActionListId, UseProjectActionLists).Result;
        }
    }
}
