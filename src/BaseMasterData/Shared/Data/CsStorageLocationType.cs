namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Type of storage location.
    /// </summary>
    public class CsStorageLocationType : SDataClass
    {
        public string Name { get; set; }
    }
}
