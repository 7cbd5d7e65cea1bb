namespace AndroidCommon
{
    /// <summary>
    /// Suffixes of the view tags "Id;Suffix" by which the views of a field are found.
    /// </summary>
    public enum EChildControl
    {
        Control
    }
}
