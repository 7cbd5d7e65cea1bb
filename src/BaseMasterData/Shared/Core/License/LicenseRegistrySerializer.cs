/*
 * Stores and restores the licensed state of a license registry as XML: a registry element holding
 * one entry per licensed product, each with id and productid attributes and a nested license
 * element carrying licensekey and unlocknumber. Writing skips unlicensed entries. Reading never
 * adds entries; it only marks existing registry entries licensed when an id in the file matches
 * and the unlock number derived from the stored key equals the stored one.
 */
using System.IO;
using System.Text;
using System.Xml;

namespace BaseMasterData.Shared.Core.License
{
    /// <summary>
    /// Serializes and deserializes license registries
    /// </summary>
    public class LicenseRegistrySerializer
    {
        /// <summary>
        /// Serialiezs the given license registry to the given stream
        /// </summary>
        public void Serialize(ILicenseRegistry registry, Stream stream)
        {
            using (XmlTextWriter writer = new XmlTextWriter(stream, Encoding.UTF8))
            {
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement("registry");
                // Only licensed entries are written, so a registry with none licensed yields an
                // empty registry element, and reading that back changes nothing.
                var found = registry.FindAll(x => x.IsLicensed);
                if (found.Count > 0)
                {
                    foreach (ILicenseRegistryEntry entry in found)
                    {
                        if (entry.IsLicensed)
                        {
                            writer.WriteStartElement("entry");
                            writer.WriteAttributeString("id", entry.Id);
                            writer.WriteAttributeString("productid", entry.ProductId);

                            writer.WriteStartElement("license");
                            writer.WriteAttributeString("licensekey", entry.License.LicenseKey);
                            writer.WriteAttributeString("unlocknumber", entry.License.UnlockNumber);

                            writer.WriteEndElement();
                            writer.WriteEndElement();
                        }
                    }
                }

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Deserializes license information, matching licensed entries to available products in the given <see cref="LicenseRegistry">registry</see>.
        /// </summary>
        public void Deserialize(ref ILicenseRegistry registry, Stream stream)
        {
            using (XmlTextReader xmlTextReader = new XmlTextReader(stream))
            {
                // Stops the reader from resolving external DTDs or entities referenced by the
                // file.
                xmlTextReader.XmlResolver = null;
                // One scratch entry is reused for the whole file; each entry element overwrites
                // its Id and ProductId, and the license element that follows is paired with
                // whatever was read last.
                ILicenseRegistryEntry entry = new LicenseRegistryEntry();
                while (xmlTextReader.Read())
                {
                    if (xmlTextReader.IsStartElement())
                    {
                        switch (xmlTextReader.Name)
                        {
                            case "entry":
                                xmlTextReader.MoveToAttribute("id");
                                entry.Id = xmlTextReader.Value;
                                xmlTextReader.MoveToAttribute("productid");
                                entry.ProductId = xmlTextReader.Value;
                                break;
                            case "license":
                                xmlTextReader.MoveToAttribute("licensekey");
                                entry.License.LicenseKey = xmlTextReader.Value;
                                xmlTextReader.MoveToAttribute("unlocknumber");
                                entry.License.UnlockNumber = xmlTextReader.Value;

                                // Matches the file's id attribute against a registry entry's Id or
                                // ProductId; the stored productid attribute plays no part in the
                                // lookup.
                                ILicenseRegistryEntry found = registry.Find(x => (x.Id != null && x.Id == entry.Id) || (x.ProductId != null && x.ProductId == entry.Id));

                                LicenseProperties license = LicenseProperties.Create(entry.License.LicenseKey);
                                // An unknown id or an unlock number that does not match the one
                                // derived from the key leaves the registry entry unchanged.
                                if (found != null && license.UnlockNumber == entry.License.UnlockNumber)
                                {
                                    found.License = license;
                                    found.IsLicensed = true;
                                }
                                break;
                        }
                    }
                }
            }
        }
    }
}
