/*
 * Result of a license validation; a new instance means success with an empty message.
 */
namespace BaseMasterData.Shared.Core.License
{
    public class LicenseValidationResult
    {
        public LicenseValidationResult()
        {
            Success = true;
            Message = "";
        }

        public string Message
        {
            get; set;
        }

        public bool Success
        {
            get; set;
        }
    }
}
