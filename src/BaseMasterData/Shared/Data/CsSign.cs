namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Signature of a transaction.
    /// </summary>
    public class CsSign : SDataClass
    {
        public byte[] Sign { get; set; }
    }
}
