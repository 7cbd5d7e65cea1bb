/*
 * Action that does no work and reports failure: Perform returns false every time, reading and
 * changing no state.
 */
#region

using System;
using System.ComponentModel;

#endregion

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [Description("Bricht die aktuelle ActionList mit Status 'nicht erfolgreich' ab")]
    public class AbortActionListWithSuccess : IBaseSAction
    {
        public override bool Perform()
        {
            return false;
        }
    }
}
