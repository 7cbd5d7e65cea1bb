using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Keeps an archived copy of a record in the table of T (a subclass of the record's type). The
    /// copy has the record's Id, so each record has at most one archived copy.
    /// </summary>
    public static class ArchivedHelper
    {
        public static bool ArchivedObjectExists<T>(SDataClass obj) where T : SDataClass, new()
        {
            return DataAccess.GetConnectionByTableType(typeof(T)).Find<T>(obj.Id) != null;
        }

        public static void CreateAndInsertArchivedObject<T>(SDataClass obj) where T : SDataClass, new()
        {
            var archived = new T();
            CopyProperties(obj, archived);
            DataAccess.GetConnectionByTableType(typeof(T)).InsertOrReplace(archived);
        }

        public static void DeleteArchivedObjects<T>(SDataClass obj) where T : SDataClass, new()
        {
            DataAccess.GetConnectionByTableType(typeof(T)).Delete<T>(obj.Id);
        }

        /// <summary>
        /// Copies the archived values back into the record and updates it; without an archived
        /// copy nothing changes.
        /// </summary>
        public static void Restore<T>(SDataClass obj) where T : SDataClass, new()
        {
            var archived = DataAccess.GetConnectionByTableType(typeof(T)).Find<T>(obj.Id);
            if (archived == null)
            {
                return;
            }

            CopyProperties(archived, obj);
            DataAccess.Update(obj);
        }

        private static void CopyProperties(SDataClass source, SDataClass target)
        {
            foreach (var prop in (source.GetType().IsInstanceOfType(target) ? source.GetType() : target.GetType()).GetProperties())
            {
                if (prop.CanRead && prop.CanWrite)
                {
                    prop.SetValue(target, prop.GetValue(source));
                }
            }
        }
    }
}
