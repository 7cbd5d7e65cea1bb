using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS
{
    /// <summary>
    /// Web service values the web service actions compare the project's web service with.
    /// </summary>
    public static class EWebserviceType
    {
        public const EWebservice NONE = EWebservice.None;
    }
}
