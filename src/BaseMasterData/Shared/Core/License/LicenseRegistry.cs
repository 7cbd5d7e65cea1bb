using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BaseMasterData.Shared.Core.License
{
    /// <summary>
    /// Represents a bunch of individually licensed products/plugins.
    /// </summary>
    public sealed class LicenseRegistry : CollectionBase, ILicenseRegistry
    {
        /// <summary>
        /// Lazily created process-wide instance; the check is not locked, so two threads reaching
        /// it at once can each build a registry and one is lost.
        /// </summary>
        private static LicenseRegistry _default;
        public static LicenseRegistry Default => _default ?? (_default = new LicenseRegistry());

        /// <summary>
        /// Hides CollectionBase's non-generic enumerator with a typed one over a snapshot list, so
        /// entries added or removed while the caller loops do not break the loop.
        /// </summary>
        public new IEnumerator<ILicenseRegistryEntry> GetEnumerator()
        {
            List<ILicenseRegistryEntry> list = new List<ILicenseRegistryEntry>();
            foreach (ILicenseRegistryEntry entry in List)
            {
                list.Add(entry);
            }

            return list.GetEnumerator();
        }

        /// <summary>
        /// Null entries are rejected here because the id lookups and serializer dereference every
        /// entry without checking.
        /// </summary>
        public void Add(ILicenseRegistryEntry item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            List.Add(item);
        }

        /// <summary>
        /// Items are added one at a time, so a null found midway leaves the items before it already
        /// added.
        /// </summary>
        public void AddRange(IEnumerable<ILicenseRegistryEntry> items)
        {
            if (items == null)
            {
                throw new ArgumentNullException(nameof(items));
            }

            foreach (ILicenseRegistryEntry item in items)
            {
                if (item == null)
                {
                    throw new ArgumentException("An item in the given collection is null.", nameof(items));
                }
                Add(item);
            }
        }

        public bool Contains(ILicenseRegistryEntry item)
        {
            return List.Contains(item);
        }

        public void CopyTo(ILicenseRegistryEntry[] array, int arrayIndex)
        {
            List.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Returns whether the item was present beforehand; removing an absent item is a no-op that
        /// returns false.
        /// </summary>
        public bool Remove(ILicenseRegistryEntry item)
        {
            bool contains = List.Contains(item);
            List.Remove(item);
            return contains;
        }

        public int IndexOf(ILicenseRegistryEntry item)
        {
            return List.IndexOf(item);
        }

        public void Insert(int index, ILicenseRegistryEntry item)
        {
            List.Insert(index, item);
        }

        public ILicenseRegistryEntry this[int index]
        {
            get
            {
                object oItem = List[index];
                return oItem as ILicenseRegistryEntry;
            }
            // An index below Count replaces the entry in place; an index equal to Count appends.
            // Anything larger fails in Insert.
            set
            {
                if (index < Count)
                {
                    List.RemoveAt(index);
                }
                List.Insert(index, value);
            }
        }

        public bool IsReadOnly => false;

        /// <summary>
        /// Matches an entry's Id first, then its ProductId, in list order; the first entry matching
        /// either wins, so an Id that equals another entry's ProductId can shadow it. Returns null
        /// when nothing matches.
        /// </summary>
        public ILicenseRegistryEntry this[string id]
        {
            get
            {
                if (id == null)
                {
                    throw new ArgumentNullException(nameof(id));
                }

                foreach (ILicenseRegistryEntry entry in List)
                {
                    if (entry.Id == id)
                    {
                        return entry;
                    }
                    else if (entry.ProductId == id)
                    {
                        return entry;
                    }
                }

                return null;
            }
        }

        public ILicenseRegistryEntry this[ILicenseIdentity id]
        {
            get
            {
                if (id == null)
                {
                    throw new ArgumentNullException(nameof(id));
                }
                // Id takes precedence; ProductId is only used when Id is null. If both are null
                // the string indexer throws ArgumentNullException.
                string find = id.Id ?? id.ProductId;
                return this[find];
            }
        }

        public ILicenseRegistryEntry Find(Predicate<ILicenseRegistryEntry> find)
        {
            foreach (ILicenseRegistryEntry entry in List)
            {
                if (find(entry))
                {
                    return entry;
                }
            }
            return null;
        }

        public List<ILicenseRegistryEntry> FindAll(Predicate<ILicenseRegistryEntry> find)
        {
            var found = new List<ILicenseRegistryEntry>();

            foreach (ILicenseRegistryEntry entry in List)
            {
                if (find(entry))
                {
                    found.Add(entry);
                }
            }
            return found;
        }

        /// <summary>
        /// Loads stored licenses into the entries already registered; entries not present in the
        /// registry are ignored by the serializer.
        /// </summary>
        public void ReadXml(string file)
        {
            if (file == null)
            {
                throw new ArgumentNullException(nameof(file));
            }

            LicenseRegistrySerializer serializer = new LicenseRegistrySerializer();
            // A missing main file with no leftover temp file means nothing was ever saved, so the
            // registry is left unchanged rather than failing.
            try
            {
                FileBackupUtil.StartRead(file);
            }
            catch (FileNotFoundException)
            {
                return;
            }
            // StartRead has ensured the file exists, so OpenOrCreate here only opens it.
            using (Stream stream = new FileStream(file, FileMode.OpenOrCreate))
            {
                ILicenseRegistry reg = this;
                serializer.Deserialize(ref reg, stream);
            }
            FileBackupUtil.EndRead(file);
        }

        /// <summary>
        /// Writes to the temp file first and only then replaces the main file, so an exception
        /// while serializing leaves the previous main file intact.
        /// </summary>
        public void WriteXml(string file)
        {
            if (file == null)
            {
                throw new ArgumentNullException(nameof(file));
            }

            LicenseRegistrySerializer serializer = new LicenseRegistrySerializer();

            string backup = FileBackupUtil.StartWrite(file);
            using (Stream stream = new FileStream(backup, FileMode.Create))
            {
                serializer.Serialize(this, stream);
            }
            FileBackupUtil.EndWrite(file);
        }

        /// <summary>
        /// Shallow copy: the clone shares the same underlying entry list as this registry.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        public ILicenseRegistryEntry Find(Predicate<ILicenseIdentity> find)
        {
            foreach (ILicenseRegistryEntry entry in List)
            {
                if (find(entry))
                {
                    return entry;
                }
            }
            return null;
        }

        /// <summary>
        /// True for an empty registry, since All over no elements is true.
        /// </summary>
        public bool AllLicensed => (from license in this.Cast<ILicenseRegistryEntry>() select license.IsLicensed).All(license => license);

        /// <summary>
        /// Resets the global license static instance.
        /// </summary>
        public static void Reset()
        {
            _default = null;
        }

        /// <summary>
        /// Supports a simple iteration over a LicenseRegistry.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        public struct Enumerator : IEnumerator<ILicenseRegistryEntry>, IEnumerator
        {
            internal int Index;
            internal IList List;

            public void Dispose()
            {
                // No unmanaged resources managed directly by this class
            }

            /// <summary>
            /// Advances the enumerator to the next element of the LicenseRegistry.
            /// </summary>
            /// <returns>
            /// true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the LicenseRegistry.
            /// </returns>
            /// <filterpriority>2</filterpriority>
            public bool MoveNext()
            {
                // Stops one short of the last index: with Index = -1 and Count = 3, MoveNext
                // succeeds twice (Index 0, 1) and then returns false.
                if (Index >= List.Count - 1)
                {
                    return false;
                }

                Index++;
                return true;
            }

            /// <summary>
            /// Sets the enumerator to its initial position, which is before the first element in the LicenseRegistry.
            /// </summary>
            /// <filterpriority>2</filterpriority>
            public void Reset()
            {
                Index = -1;
            }

            /// <summary>
            /// Gets the ILicenseRegistryEntry at the current position of the enumerator.
            /// </summary>
            /// <returns>
            /// ILicenseRegistryEntry The item in the LicenseRegistry at the current position of the enumerator.
            /// </returns>
            /// <filterpriority>2</filterpriority>
            public ILicenseRegistryEntry Current => (ILicenseRegistryEntry)List[Index];

            object IEnumerator.Current => Current;

            public object Clone()
            {
                return MemberwiseClone();
            }
        }

        /// <summary>
        /// Replaces the main file via a sibling temp file: write to temp, delete main, rename temp.
        /// A crash between delete and rename leaves only the temp file, which StartRead recovers.
        /// </summary>
        internal static class FileBackupUtil
        {
            /// <summary>
            /// backup file extension to use
            /// </summary>
            private const string FILEEXT_TMP = ".tmp";

            /// <summary>
            /// Prepares reading the main file.
            /// If the main file does not exist, the backup file is moved to the main file name.
            /// </summary>
            /// <param name="file">main file name</param>
            /// <returns>always null</returns>
            public static string StartRead(string file)
            {
                if (file == null)
                {
                    throw new ArgumentNullException(nameof(file));
                }

                // Recovery case: the last write deleted the main file but never renamed the temp
                // file, so the temp holds the newest complete data.
                if (!File.Exists(file))
                {
                    FileInfo backup = new FileInfo(GetBackupFile(file));
                    if (!backup.Exists)
                    {
                        throw new FileNotFoundException(backup.FullName);
                    }
                    // The read-only flag is cleared so the file can be moved and later replaced.
                    backup.Attributes = RemoveReadOnlyAttribute(backup.Attributes);
                    File.Move(backup.FullName, file);
                }

                return null;
            }

            public static string EndRead(string file)
            {
                return null;
            }

            /// <summary>
            /// Prepares writing the file.
            /// Deletes a leftover backup file and ensures the directory of the main file exists.
            /// </summary>
            /// <param name="file">main file name</param>
            /// <returns>name of the backup file to write to</returns>
            public static string StartWrite(string file)
            {
                if (file == null)
                {
                    throw new ArgumentNullException(nameof(file));
                }

                string tmp = GetBackupFile(file);

                // remove the leftover of an incomplete file write
                if (File.Exists(tmp))
                {
                    FileInfo fileTmp = new FileInfo(tmp);
                    fileTmp.Attributes = RemoveReadOnlyAttribute(fileTmp.Attributes);
                    fileTmp.Delete();
                }

                FileInfo main = new FileInfo(file);
                if (!main.Directory.Exists)
                {
                    main.Directory.Create();
                }

                return tmp;
            }

            /// <summary>
            /// Finish file write (replace the main file with the backup file).
            /// </summary>
            /// <param name="file">main file name</param>
            public static void EndWrite(string file)
            {
                string tmp = GetBackupFile(file);

                // File.Move does not overwrite an existing target, so the main file must be
                // deleted first.
                if (File.Exists(file))
                {
                    File.Delete(file);
                }

                File.Move(tmp, file);
            }

            /// <summary>
            /// Resolve file name for extension backup file
            /// </summary>
            /// <param name="file">main file to resolve name from</param>
            /// <returns>name of backup file</returns>
            private static string GetBackupFile(string file)
            {
                // The extension is replaced, not appended: "licenses.xml" gives "licenses.tmp",
                // and a file without an extension, "licenses", gives "licenses.tmp" too.
                string extension = Path.GetExtension(file) ?? "";
                string nameBase = file.Remove(file.Length - extension.Length, extension.Length);
                string backup = nameBase + FILEEXT_TMP;
                return backup;
            }

            /// <summary>
            /// Remove Readonly FileAttribute before deleting files with bitwise operation
            /// </summary>
            /// <param name="fileAttributes">FileAttributes of file</param>
            public static FileAttributes RemoveReadOnlyAttribute(FileAttributes fileAttributes)
            {
                if ((fileAttributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    fileAttributes = fileAttributes & ~FileAttributes.ReadOnly;
                }
                return fileAttributes;
            }
        }
    }
}
