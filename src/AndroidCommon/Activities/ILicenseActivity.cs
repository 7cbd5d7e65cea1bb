namespace AndroidCommon.Activities
{
    /// <summary>
    /// Marks the licence and contact pages, which the auto logout leaves alone.
    /// </summary>
    public interface ILicenseActivity
    {
    }
}
