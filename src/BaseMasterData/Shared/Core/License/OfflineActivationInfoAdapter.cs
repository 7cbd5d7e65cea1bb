/*
 * Converts a License and its device data to and from an XML fragment through IXmlSerializable.
 * WriteXml emits optional device elements, then a license element with optional pluginId and
 * productId and required serial and unlockKey. ReadXml gathers the device values and the license
 * children in local variables and copies them into License only once it reaches unlockKey, then
 * returns. Because of that, the device elements must come before license and unlockKey must be the
 * last license child that matters, which is the order WriteXml produces.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.Core.License
{
    /// <summary>
    /// Adapts a license, enabling XML serialization.
    /// </summary>
    internal class OfflineActivationInfoAdapter : IXmlSerializable
    {
        /// <summary>
        /// Get-only, but its members are filled in place by ReadXml.
        /// </summary>
        public virtual License License { get; }

        public OfflineActivationInfoAdapter()
        {
            License = new License();
        }

        public OfflineActivationInfoAdapter(License license)
        {
            License = license;
        }

        /// <summary>
        /// No schema is supplied; IXmlSerializable callers expect null here.
        /// </summary>
        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads XML into object.
        /// </summary>
        public virtual void ReadXml(XmlReader reader)
        {
            // Values are held here rather than on License so that a read that never reaches
            // unlockKey leaves License untouched.
            string serial = null;
            string customSerial = null;
            string uid = null;
            string pluginId = null;
            string productId = null;
            string serialKey = null;
            string unlockKey = null;
            while (reader.Read())
            {
                if (reader.IsStartElement())
                {
                    string value;
                    

                    switch (reader.Name)
                    {
                        case "deviceSerial":
                            value = reader.ReadElementContentAsString();
                            // Empty content is stored as null; device values are kept untrimmed,
                            // unlike the license children below.
                            serial = string.IsNullOrEmpty(value) ? null : value;
                            break;

                        case "customDeviceSerial":
                            value = reader.ReadElementContentAsString();
                            customSerial = string.IsNullOrEmpty(value) ? null : value;
                            break;

                        case "deviceId":
                            value = reader.ReadElementContentAsString();
                            uid = string.IsNullOrEmpty(value) ? null : value;
                            break;

                        case "license":
                            
                            // Reads forward until unlockKey; if none comes, this loop consumes the
                            // rest of the input and the method ends without assigning anything.
                            while (reader.Read())
                            {
                                if (reader.IsStartElement())
                                {
                                    switch (reader.Name)
                                    {
                                        case "pluginId":
                                            value = reader.ReadElementContentAsString();
                                            pluginId = string.IsNullOrEmpty(value) ? null : value.Trim();
                                            break;

                                        case "productId":
                                            value = reader.ReadElementContentAsString();
                                            productId = string.IsNullOrEmpty(value) ? null : value.Trim();
                                            break;

                                        case "serial":
                                            value = reader.ReadElementContentAsString();
                                            // Whitespace is trimmed and dashes removed, so
                                            // "AB-12-CD" becomes "AB12CD".
                                            serialKey = string.IsNullOrEmpty(value) ? null : value.Trim().Replace("-", "");
                                            break;

                                        case "unlockKey":
                                            value = reader.ReadElementContentAsString();
                                            unlockKey = string.IsNullOrEmpty(value) ? null : value.Trim();

                                            // Device values read before the license element are
                                            // applied together with the license values; device
                                            // elements placed after it are never reached.
                                            License.LicenseDevice.Serial = serial;
                                            License.LicenseDevice.CustomSerial = customSerial;
                                            License.LicenseDevice.Uid = uid;
                                            License.Id = pluginId;
                                            License.ProductId = productId;
                                            License.LicenseKey = serialKey;
                                            License.UnlockNumber = unlockKey;

                                            // Returns at once, so any elements after unlockKey are
                                            // not read.
                                            return;
                                    }
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes XML from object
        /// </summary>
        public virtual void WriteXml(XmlWriter writer)
        {
            // Device elements are written only when non-empty, in the order deviceSerial,
            // deviceId, customDeviceSerial; the reader accepts them in any order as long as they
            // precede license.
            if (!string.IsNullOrEmpty(License.LicenseDevice.Serial))
            {
                writer.WriteElementString("deviceSerial", License.LicenseDevice.Serial);
            }

            if (!string.IsNullOrEmpty(License.LicenseDevice.Uid))
            {
                writer.WriteElementString("deviceId", License.LicenseDevice.Uid);
            }

            if (!string.IsNullOrEmpty(License.LicenseDevice.CustomSerial))
            {
                writer.WriteElementString("customDeviceSerial", License.LicenseDevice.CustomSerial);
            }
            
            writer.WriteStartElement("license");
            if (!string.IsNullOrEmpty(License.Id))
            {
                writer.WriteElementString("pluginId", License.Id);
            }
            if (!string.IsNullOrEmpty(License.ProductId))
            {
                writer.WriteElementString("productId", License.ProductId);
            }
            
            // A missing serial throws after the license start element is already written, leaving
            // that element open on the writer.
            if (!string.IsNullOrEmpty(License.LicenseKey))
            {
                // Written as stored; any dashes are kept here and only stripped when read back.
                writer.WriteElementString("serial", License.LicenseKey);
            }
            else
            {
                throw new XmlException("Writing XML: No such element 'serial'");
            }

            // unlockKey is written last, which lets ReadXml finish on it with every license value
            // already collected.
            if (!string.IsNullOrEmpty(License.UnlockNumber))
            {
                writer.WriteElementString("unlockKey", License.UnlockNumber);
            }
            else
            {
                throw new XmlException("Writing XML: No such element 'unlockKey'");
            }

            writer.WriteEndElement();
        }
    }
}
