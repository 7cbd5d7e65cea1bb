/*
 * Clears selected current-object slots held by SmartUtil, with one boolean flag per slot. Each
 * flag is checked on its own, so any mix of slots can be cleared in one action, and with no flag
 * set the action changes nothing. Nothing else is reset: clearing an order does not clear its
 * order item, capture or item unless their own flags are set. SetCurrentOrderByOrderno, by
 * contrast, resets those slots together with the order.
 */
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetCurrentAttributesToNull : IBaseSAction
    {
        /// <summary>
        /// All flags default to false, so a configured action clears only the slots whose flags
        /// were set.
        /// </summary>
        public bool SetCurrentCaptureToNull;
        public bool SetCurrentCapture2ToNull;
        public bool SetCurrentCustomerToNull;
        public bool SetCurrentCustomerStorageLocationToNull;
        public bool SetCurrentInventoryInstanceToNull;
        public bool SetCurrentItemToNull;
        public bool SetCurrentItem2ToNull;
        public bool SetCurrentOrderToNull;
        public bool SetCurrentOrder2ToNull;
        public bool SetCurrentOrdersToNull;
        public bool SetCurrentOrderItemToNull;
        public bool SetCurrentOrderItem2ToNull;
        public bool SetCurrentParcelToNull;
        public bool SetCurrentProductToNull;
        public bool SetCurrentShipmentToNull;
        public bool SetCurrentStorageToNull;
        public bool SetCurrentStorageItemToNull;
        public bool SetCurrentStorageLocationToNull;

        /// <summary>
        /// The second slots (CurrentCapture2, CurrentItem2, CurrentOrder2, CurrentOrderItem2) have
        /// their own flags and are not cleared with their first counterparts.
        /// </summary>
        public override bool Perform()
        {
            if (SetCurrentCaptureToNull)
            {
                SmartUtil.CurrentCapture = null;
            }

            if (SetCurrentCapture2ToNull)
            {
                SmartUtil.CurrentCapture2 = null;
            }

            if (SetCurrentCustomerToNull)
            {
                SmartUtil.CurrentCustomer = null;
            }

            if (SetCurrentCustomerStorageLocationToNull)
            {
                SmartUtil.CurrentCustomerStorageLocation = null;
            }

            if (SetCurrentInventoryInstanceToNull)
            {
                SmartUtil.CurrentInventoryInstance = null;
            }

            if (SetCurrentItemToNull)
            {
                SmartUtil.CurrentItem = null;
            }

            if (SetCurrentItem2ToNull)
            {
                SmartUtil.CurrentItem2 = null;
            }

            if (SetCurrentOrderToNull)
            {
                SmartUtil.CurrentOrder = null;
            }

            if (SetCurrentOrder2ToNull)
            {
                SmartUtil.CurrentOrder2 = null;
            }

            // CurrentOrders is a separate slot from CurrentOrder and CurrentOrder2 and is cleared
            // only by its own flag.
            if (SetCurrentOrdersToNull)
            {
                SmartUtil.CurrentOrders = null;
            }

            if (SetCurrentOrderItemToNull)
            {
                SmartUtil.CurrentOrderItem = null;
            }

            if (SetCurrentOrderItem2ToNull)
            {
                SmartUtil.CurrentOrderItem2 = null;
            }

            if (SetCurrentProductToNull)
            {
                SmartUtil.CurrentProduct = null;
            }

            if (SetCurrentParcelToNull)
            {
                SmartUtil.CurrentParcel = null;
            }

            if (SetCurrentShipmentToNull)
            {
                SmartUtil.CurrentShipment = null;
            }

            if (SetCurrentStorageToNull)
            {
                SmartUtil.CurrentStorage = null;
            }

            if (SetCurrentStorageItemToNull)
            {
                SmartUtil.CurrentStorageItem = null;
            }

            if (SetCurrentStorageLocationToNull)
            {
                SmartUtil.CurrentStorageLocation = null;
            }

            // Always reports success; no input makes this method fail.
            return true;
        }
    }
}
