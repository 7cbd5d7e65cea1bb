/*
 * Names mappable data columns, implicitly numbered 0 to 23 in listed order, so inserting a member
 * mid-list shifts the number of every member after it; AcquisitionTime is the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EMappingColumns
    {
        AcquisitionTime,
        ArticleNo,
        Batch,
        BatchDefined,
        Client,
        Custom1,
        Custom2,
        Custom3,
        Deleted,
        DeviceName,
        DeviceId,
        DeviceNo,
        Gtin,
        OrderNo,
        Position,
        Price,
        ProductVariantWsId,
        ProductWsId,
        Quantity,
        TargetQuantity,
        Text1,
        Text2,
        UserId,
        UserName,
    }
}
