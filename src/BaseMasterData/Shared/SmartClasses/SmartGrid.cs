namespace BaseMasterData.Shared.SmartClasses
{
    /// <summary>
    /// A data grid of the app; identical articles are shown as one merged row when
    /// MergeIdenticalArticles is set.
    /// </summary>
    public class SmartGrid
    {
        public bool MergeIdenticalArticles { get; set; }
    }
}
