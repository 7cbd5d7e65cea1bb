/*
 * Looks up the safeguard stored in the preferences under SafeguardId and returns the result of
 * running it.
 */
using BaseMasterData.Shared.Util.Safeguard;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class PerformSafeguardById : IBaseSAction
    {
        public string SafeguardId;

        public override bool Perform()
        {
            Safeguard safeguard = Safeguard.GetFromPreferencsBySafeguardId(SafeguardId);
            return safeguard.Perform();
        }
    }
}
