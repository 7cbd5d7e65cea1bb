/*
 * Runs SmartUtil's target-quantity closure and waits on its task, using that result as the
 * action's outcome.
 */
using System;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class StorageMethodTargetQuantityClosure : IBaseSAction
    {
        public override bool Perform()
        {
            return SmartUtil.StorageMethodTargetQuantityClosure().Result;
        }
    }
}
