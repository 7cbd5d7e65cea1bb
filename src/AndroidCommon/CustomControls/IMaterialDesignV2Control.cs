/*
 * Contract for custom controls that can display an error message string.
 */
namespace AndroidCommon.CustomControls
{
    public interface IMaterialDesignV2Control
    {
        void SetError(string error);
    }
}
