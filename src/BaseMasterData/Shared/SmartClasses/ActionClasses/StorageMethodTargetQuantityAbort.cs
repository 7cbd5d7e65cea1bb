/*
 * Runs SmartUtil's target-quantity abort and blocks on its task, returning that result as the
 * action's outcome.
 */
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class StorageMethodTargetQuantityAbort : IBaseSAction
    {
        public override bool Perform()
        {
            return SmartUtil.StorageMethodTargetQuantityAbort().Result;
        }
    }
}
