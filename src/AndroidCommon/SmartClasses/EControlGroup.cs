namespace BaseMasterData.Shared.Enums
{
    /// <summary>
    /// Kind of widget group a field is built as on the form.
    /// </summary>
    public enum EControlGroup
    {
        LabelAndText,
        Spinner
    }
}
