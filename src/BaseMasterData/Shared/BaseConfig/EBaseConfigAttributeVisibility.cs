/*
 * Whether a base-config attribute is shown, shown read-only or hidden.
 */
namespace BaseMasterData.Shared.BaseConfig
{
    public enum EBaseConfigAttributeVisibility
    {
        Visible,
        ReadOnly,
        Invisible,
    }
}
