namespace AndroidCommon
{
    /// <summary>
    /// Request codes of the activities started for a result (see SmartActivity.OnActivityResult).
    /// </summary>
    public enum RequestCodes
    {
        EnableBtRequest = 1
    }
}
