/*
 * Throws when the order item table holds no row whose orderId is the current order's Id, otherwise
 * succeeds.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using BaseMasterData.Shared.Util;

    [Serializable]
    public class CheckIfCurrentOrderHasOrderItems : IBaseSAction
    {
        public override bool Perform()
        {
            // The order id is appended as a bare number, not as a quoted literal.
            if (!DataAccess.Exists(SmartUtil.CurrentPluginConfig.OrderItemTableType,
                "orderId = " + SmartUtil.CurrentOrder.Id.ToString()))
            {
                throw new ZalraRixException("Der Auftrag mit der Auftragsnr. '" + SmartUtil.CurrentOrder.Get<string>("Orderno") + "' hat keine Positionen!");
            }

            return true;
        }
    }
}
