namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Photo of a delivery transport line.
    /// </summary>
    public class CsDeliveryTransportItemImage : SDataClassImage
    {
    }
}
