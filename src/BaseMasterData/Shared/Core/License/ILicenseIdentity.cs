/*
 * Identifies a license by id and product id, both serialized as XML elements.
 */
using System.Xml.Serialization;

namespace BaseMasterData.Shared.Core.License
{
    public interface ILicenseIdentity
    {
        [XmlElement]
        string Id { get; set; }
        [XmlElement]
        string ProductId { get; set; }

    }
}
