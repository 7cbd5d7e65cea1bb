namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Group of storage locations.
    /// </summary>
    public class CsStorageLocationGroup : SDataClass
    {
        public string Name { get; set; }
    }
}
