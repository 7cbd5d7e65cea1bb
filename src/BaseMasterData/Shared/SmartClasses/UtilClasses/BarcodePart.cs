namespace BaseMasterData.Shared.SmartClasses.UtilClasses
{
    /// <summary>
    /// Plain configured barcode part without extra fields.
    /// </summary>
    [System.Serializable()]
    public class BarcodePart : BaseBarcodePart
    {
    }
}
