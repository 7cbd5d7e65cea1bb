/*
 * ASC 06 data identifiers: product code, serial number, batch number and expiry date.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EASC06Identifier
    {
        None,
        ProductCode_9N,
        SerialNumber_S,
        BatchNumber_1T,
        ExpiryDate_D,
    }
}
