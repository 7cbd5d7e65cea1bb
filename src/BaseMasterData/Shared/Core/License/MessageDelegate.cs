/*
 * Callback that shows a typed message with a title and details.
 */
namespace BaseMasterData.Shared.Core.License
{
    public delegate void MessageDelegate(MessageType messageType, string message, string title, string details);
}
