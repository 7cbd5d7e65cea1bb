namespace BaseMasterData.Shared
{
    /// <summary>
    /// A control whose value is the checked state of its check box or switch.
    /// </summary>
    public interface ICheckedText
    {
        bool Checked { get; set; }
    }
}
