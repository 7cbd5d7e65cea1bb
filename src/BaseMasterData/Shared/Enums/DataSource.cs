using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum DataSource
    {
        // ACHTUNG: Diese Aufzählung muss am Ende immer genau so aussehen wie die in ReportControlSource.cs !!!!
        None,

        Clear,

        CurrentCapture,
        CurrentCapture2,

        CurrentComment,

        CurrentContainerType,

        CurrentCustomer,
        CurrentCustomerStorageLocation,

        CurrentCustomItem,

        CurrentFreightCarrier,

        CurrentInventoryInstance,

        CurrentOrder,
        CurrentOrder2,
        CurrentOrders,

        CurrentOrderItem,
        CurrentOrderItem2,
        CurrentOrderItems,

        CurrentObject,

        CurrentItem,
        CurrentItem2,

        CurrentParcel,

        CurrentShipment,

        CurrentUser,

        CurrentStorage,
        CurrentStorageItem,
        CurrentStorageLocation,
        CurrentStore,
        CurrentInventorySection,
        CurrentPrinter,
        CurrentProduct,
        /// <summary>
        /// Vorbelegung mit Text, der zuvor zu bestimmende wurde.
        /// </summary>
        CustomReplacingString,
        /// <summary>
        /// Prefills from a custom SQL query.
        /// </summary>
        CustomSqlString,
        DateToday,
        DefaultValue,


        LastPicture,

        Preference,
        PreviousPage,
        SelectedDataGridItem
    }
}
