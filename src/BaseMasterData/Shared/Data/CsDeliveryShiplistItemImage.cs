namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Photo of a delivery shiplist line.
    /// </summary>
    public class CsDeliveryShiplistItemImage : SDataClassImage
    {
    }
}
