namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Where conditions of the rows of an editable grid, with and without the deleted rows.
    /// </summary>
    public class DvEditableGridParams
    {
        public string storageWhereWithDeleted;
        public string storageWhereWithoutDeleted;
    }
}
