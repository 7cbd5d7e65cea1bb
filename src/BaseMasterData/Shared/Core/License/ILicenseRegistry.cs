/*
 * A cloneable list of license entries that can be indexed by id string or by identity, searched
 * with predicates, and read from or written to an XML file.
 */
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Core.License
{
    public interface ILicenseRegistry : IList<ILicenseRegistryEntry>, ICloneable
    {
        ILicenseRegistryEntry this[string id] { get; }

        ILicenseRegistryEntry this[ILicenseIdentity id] { get; }

        ILicenseRegistryEntry Find(Predicate<ILicenseRegistryEntry> find);

        List<ILicenseRegistryEntry> FindAll(Predicate<ILicenseRegistryEntry> find);

        void ReadXml(string file);

        void WriteXml(string file);
    }
}
