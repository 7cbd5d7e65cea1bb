/*
 * Lists master tables, None at 0 then 1 to 11; the numbers differ from EDataTable, for example
 * CsCart is 1 here but 79 there.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EMasterTable
    {
        None,
        CsCart,
        CsComment,
        CsContainerType,
        CsCustomer,
        CsEmployee,
        CsFreightCarrier,
        CsParcelType,
        CsProduct,
        CsSender,
        CsShipmentContainerType,
        CsStorageLocation,
    }
}
