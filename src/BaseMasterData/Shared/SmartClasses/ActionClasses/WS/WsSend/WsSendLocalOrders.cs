/*
 * Abstract settings base for order-based send actions. Beside the WsSendLocal flags it adds an
 * order filter (OrderWhere, null until set) with a module-id fallback flag, post-send delete and
 * sent-marking flags, and async and processed-only sending.
 */
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt lokal verfügbare Orders an den Webservice
    /// </summary>
    [Serializable()]
    public abstract class WsSendLocalOrders : WsSendLocal
    {
        public bool OrderCanBeEmpty = false;
        public string OrderWhere;
        public bool UseModuleIdIfOrderWhereIsEmpty = true;
        public bool SetOrderProcessedFalseOnSoapException = false;
        public bool DeleteOrderAfterSending = true;
        public bool SetOrderIsSendedAfterSending = true;
        public bool SetOrderItemsIsSendedAfterSending = true;
        public bool SendOrdersAsync = false;
        public bool SendOnlyProcessedOrders = true;
    }
}
