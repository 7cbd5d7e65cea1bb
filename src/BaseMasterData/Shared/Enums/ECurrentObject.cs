/*
 * Names each current object slot, implicitly numbered 0 to 33 in listed order, so inserting a
 * member shifts every later value.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ECurrentObject
    {
        CurrentAttachment,
        CurrentBookingTransaction,
        /// <summary>
        /// CurrentCapture is 2 here but 0 in ECurrentCaptureObject, and CurrentItem is 14 here but
        /// 0 in ECurrentItemObject, so the narrower enums match this one by name, not by integer
        /// cast.
        /// </summary>
        CurrentCapture,
        CurrentCapture2,
        CurrentComment,
        CurrentContainerType,
        CurrentCustomer,
        CurrentCustomerBalance,
        CurrentCustomerStorageLocation,
        CurrentCustomItem,
        CurrentEnum,
        CurrentFreightCarrier,
        CurrentInventoryInstance,
        CurrentInventorySection,
        CurrentItem,
        CurrentItem2,
        CurrentItemImage,
        CurrentMeasurement,
        CurrentOrder,
        CurrentOrder2,
        CurrentOrders,
        CurrentOrderItem,
        CurrentOrderItem2,
        CurrentParcel,
        CurrentPrint,
        CurrentPrinter,
        CurrentProduct,
        CurrentSender,
        CurrentShipment,
        CurrentSign,
        CurrentStorage,
        CurrentStorageItem,
        CurrentStorageLocation,
        CurrentStore,
    }
}
