/*
 * Deletes the current order item through SmartUtil.DeleteCurrentOrderItem, blocking on its task
 * and returning its result.
 */
using System;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class DeleteCurrentOrderItem : IBaseSAction
    {
        public override bool Perform()
        {
            return SmartUtil.DeleteCurrentOrderItem().Result;
        }
    }
}
