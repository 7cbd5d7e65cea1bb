namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Employee.
    /// </summary>
    public class CsEmployee : SDataClass
    {
        /// <summary>
        /// Name is the only value this class adds to SDataClass.
        /// </summary>
        public string Name { get; set; }
    }
}
