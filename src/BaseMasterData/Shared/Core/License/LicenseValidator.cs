/*
 * Checks a license key string and returns a validation result.
 */
namespace BaseMasterData.Shared.Core.License
{
    public delegate LicenseValidationResult LicenseValidator(string licenseKey);
}
