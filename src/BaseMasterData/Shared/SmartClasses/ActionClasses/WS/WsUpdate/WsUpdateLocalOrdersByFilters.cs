/*
 * Adds order-specific switches on top of the filter settings; DeleteItemsIfOrderItemIsDeleted
 * starts true and IgnoreStatusSuffixOnFirstSync starts as an empty list rather than null.
 */
using System.Collections.Generic;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [System.Serializable]
    public abstract class WsUpdateLocalOrdersByFilters : WsUpdateLocalByFilters
    {
        public bool ExcludeItems;
        public bool PreserveLatestDeletedOrder;
        public bool DeleteLocalSplittetOrderItems;
        public bool DeleteItemsIfOrderItemIsDeleted = true;
        public List<string> IgnoreStatusSuffixOnFirstSync = new List<string>();
    }
}
