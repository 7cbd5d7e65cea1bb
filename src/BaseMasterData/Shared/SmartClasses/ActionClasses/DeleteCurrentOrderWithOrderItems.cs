/*
 * Deletes the current order and its order items through SmartUtil, blocking on the task and
 * returning its result.
 */
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class DeleteCurrentOrderWithOrderItems : IBaseSAction
    {
        public override bool Perform()
        {
            return SmartUtil.DeleteCurrentOrderWithOrderItems().Result;
        }
    }
}
