/*
 * Contract for objects that can be archived, restored and have their archives deleted.
 */
namespace BaseMasterData.Shared.Data
{
    public interface IArchiveable
    {
        bool ArchivedObjectExists();
        void CreateAndInsertArchivedObject();
        void Restore();
        void DeleteArchivedObjects();
    }
}
