using System;

namespace BaseMasterData.Shared.Enums
{
    /// <summary>
    /// Shipment status values; 150 marks a shipment as deleted (see SDataClass.IsObjectDeleted).
    /// </summary>
    [Serializable]
    public enum EqShipmentStatus
    {
        Deleted = 150,
    }
}
