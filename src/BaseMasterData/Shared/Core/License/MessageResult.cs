/*
 * Yes or no answer returned by a license question callback.
 */
namespace BaseMasterData.Shared.Core.License
{
    public enum MessageResult
    {
        Yes,
        No
    }
}
