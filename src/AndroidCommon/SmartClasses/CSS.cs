namespace BaseMasterData.Shared.Enums
{
    /// <summary>
    /// Panel of the page a field sits in: the input panel or the filter panel above the grid.
    /// </summary>
    public enum CSS
    {
        InputPanel,
        FilterPanel
    }
}
