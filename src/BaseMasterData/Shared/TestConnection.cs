namespace BaseMasterData.Shared
{
    /// <summary>
    /// Fixed test backend used instead of the stored host settings while SmartUtilWs.UseTestConnection
    /// is set; callers strip the "http://" prefix where they need the bare host.
    /// </summary>
    public static class TestConnection
    {
        public static string Host = "http://127.0.0.1";
    }
}
