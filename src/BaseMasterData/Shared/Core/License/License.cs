using System;
using System.Text;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.Core.License
{
    /// <summary>
    /// An object containing only raw license identity data.
    /// </summary>
    public class License : ILicenseIdentity
    {
        /// <summary>
        /// Init runs here so that LicenseDevice is never null after construction. ToString relies
        /// on this.
        /// </summary>
        public License()
        {
            Init();
        }

        /// <summary>
        /// Initialized the object.
        /// </summary>
        private void Init()
        {
            // Derived classes can override LicenseDevice. If a setter assigns null after
            // construction, ToString throws.
            LicenseDevice = new LicenseProperties.Device();
        }

        /// <summary>
        /// Gets a String version of the LicenseId of a decoded license.
        /// If null, this is an invalid license.
        /// </summary>
        [XmlElement]
        public virtual string Id { get; set; }

        /// <summary>
        /// Gets a String version of the ProductId of a decoded license.
        /// If null, this is an invalid license.
        /// </summary>
        [XmlElement]
        public virtual string ProductId { get; set; }

        /// <summary>
        /// Gets a String version of the LicenseKey of a decoded license.
        /// If null, this is an invalid license.
        /// </summary>
        [XmlElement]
        public virtual string LicenseKey { get; set; }

        /// <summary>
        /// Gets a String version of the UnlockNumber of a decoded license.
        /// If null, this is an invalid license.
        /// </summary>
        [XmlElement]
        public virtual string UnlockNumber { get; set; }

        /// <summary>
        /// Gets a String version of the LicenseDevice of a decoded license.
        /// If null, this is an invalid license.
        /// </summary>
        public virtual LicenseProperties.Device LicenseDevice { get; set; }

        /// <summary>
        /// Returns a string representation of this <code>License</code> instance.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sbTemp = new StringBuilder();
            sbTemp.Append("LicenseId='");
            sbTemp.Append((Id ?? "null") + "';");
            sbTemp.Append("ProductId='");
            sbTemp.Append((ProductId ?? "null") + "';");
            sbTemp.Append("LicenseKey='");
            sbTemp.Append((LicenseKey ?? "null") + "';");
            sbTemp.Append("UnlockNumber='");
            sbTemp.Append((UnlockNumber ?? "null") + "';");

            // Only the fields listed here are written. Any device field added later has to be
            // added here by hand.
            sbTemp.Append("LicenseDevice.Serial='");
            sbTemp.Append((LicenseDevice.Serial ?? "null") + "';");
            sbTemp.Append("LicenseDevice.CustomSerial='");
            sbTemp.Append((LicenseDevice.CustomSerial ?? "null") + "';");
            sbTemp.Append("LicenseDevice.Uid='");
            sbTemp.Append((LicenseDevice.Uid ?? "null") + "';");
            sbTemp.Append("LicenseDevice.Manufacturer='");
            sbTemp.Append((LicenseDevice.Manufacturer ?? "null") + "';");
            sbTemp.Append("LicenseDevice.Model='");
            sbTemp.Append((LicenseDevice.Model ?? "null") + "';");
            sbTemp.Append("LicenseDevice.Name='");
            sbTemp.Append((LicenseDevice.Name ?? "null") + "';");
            sbTemp.Append("LicenseDevice.OrigName='");
            sbTemp.Append((LicenseDevice.OrigName ?? "null") + "';");
            sbTemp.Append("LicenseDevice.OsName='");
            sbTemp.Append((LicenseDevice.OsName ?? "null") + "';");
            sbTemp.Append("LicenseDevice.OsVersion='");
            sbTemp.Append((LicenseDevice.OsVersion ?? "null") + "';");

            return sbTemp.ToString();
        }
    }
}
