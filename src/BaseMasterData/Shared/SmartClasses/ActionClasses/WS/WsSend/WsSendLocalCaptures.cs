/*
 * Abstract settings layer for capture-based send actions. On top of WsSendLocal it adds options
 * for order items, for what to delete or mark as sent afterwards, and for async and processed-only
 * sending.
 */
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt lokal verfügbare WsSendLocalCaptures an den Webservice
    /// </summary>
    [Serializable()]
    public abstract class WsSendLocalCaptures : WsSendLocal
    {
        public bool CheckIfItemsCapturedForCurrentOrder = true;
        public bool CaptureCanBeEmpty = false;
        public bool AskForNotProcessedOrderItems = true;
        public bool DenyIfNotProcessedOrderItemsExist = false;
        /// <summary>
        /// Has no initializer, so unlike the flags around it this filter starts as null until it is
        /// configured.
        /// </summary>
        public string CaptureWhere;
        public bool UseModuleIdIfCaptureWhereIsEmpty = true;
        public bool DeleteCaptureAfterSending = true;
        public bool DeleteOrderAfterSending = true;
        public bool SetCaptureIsSendedAfterSending = true;
        public bool SetOrderIsSendedAfterSending = false;
        public bool SetItemsIsSendedAfterSending = true;
        public bool SetOrderItemsIsSendedAfterSending = false;
        public bool SendCapturesAsync = false;
        public bool SendOnlyProcessedCaptures = true;
    }
}
