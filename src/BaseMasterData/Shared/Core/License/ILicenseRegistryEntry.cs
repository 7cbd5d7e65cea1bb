/*
 * A license identity with its license, a licensed flag, and key validation through a Validate
 * event.
 */
namespace BaseMasterData.Shared.Core.License
{
    public interface ILicenseRegistryEntry : ILicenseIdentity
    {
        event LicenseValidator Validate;

        LicenseValidationResult ValidateLicense(string licenseKey);

        bool IsLicensed { get; set; }

        License License { get; set; }
    }
}
