/*
 * Hands the check to SmartUtilWs.CheckIfItemsCapturedForCurrentOrder with the two configured flags
 * and returns its result.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.Util;

    [Serializable]
    public class CheckIfItemsCapturedForCurrentOrder : IBaseSAction
    {
        public bool AskForNotProcessedOrderItems = true;
        public bool DenyIfNotProcessedOrderItemsExist = false;

        public override bool Perform()
        {
            // This variable only serves as the ref argument; its value after the call isn't read.
            var resultOrderItems = false;
            return SmartUtilWs.CheckIfItemsCapturedForCurrentOrder(AskForNotProcessedOrderItems, DenyIfNotProcessedOrderItemsExist, ref resultOrderItems);
        }
    }
}
