namespace BaseMasterData.Shared
{
    /// <summary>
    /// Marks a smart form that runs in a test; the app then behaves as after a version change.
    /// </summary>
    public interface ITestSmartForm : ISmartForm
    {
    }
}
