namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// User right.
    /// </summary>
    public class CsUserRight : SDataClass
    {
        public string RightText { get; set; }
        public bool? IsMdeRight { get; set; }
        public string RightValue { get; set; }
        public bool IsActive { get; set; }
    }
}
