namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Product group.
    /// </summary>
    public class CsProductGroup : SDataClass
    {
        public string Name { get; set; }
        /// <summary>
        /// A nullable flag has three states; test it with == true so that null counts as not
        /// deleted.
        /// </summary>
        public bool? IsDeleted { get; set; }
    }
}
