/*
 * Lists validation methods; None is pinned to 0 and so is the default, and the rest are numbered 1
 * to 8 implicitly in listed order.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EWsValidationMethod
    {
        None = 0,
        GetFreightCarrierById,
        GetProductByArticleNo,
        GetProductByBarcode,
        GetProductByCustom,
        GetProductByEan,
        GetProductById,
        GetStorageLocationByStorageBinCode,
        GetStorageLocationByStorage,
    }
}
