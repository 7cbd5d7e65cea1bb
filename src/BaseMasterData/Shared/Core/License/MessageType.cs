/*
 * Severity of a license message: info, warning or error.
 */
namespace BaseMasterData.Shared.Core.License
{
    public enum MessageType
    {
        Info,
        Warn,
        Error
    }
}
