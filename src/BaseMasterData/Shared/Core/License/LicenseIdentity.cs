namespace BaseMasterData.Shared.Core.License
{
    using System.Xml.Serialization;

    /// <summary>
    /// The license identity.
    /// </summary>
    public class LicenseIdentity : ILicenseIdentity
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        [XmlElement]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the product id.
        /// </summary>
        [XmlElement]
        public string ProductId { get; set; }
    }
}
