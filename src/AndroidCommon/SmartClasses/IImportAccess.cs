using System.Threading.Tasks;

namespace BaseMasterData.Shared.SmartClasses.IO.ImportClasses.Format
{
    /// <summary>
    /// Access to an import source that a plugin opens for reading; closed when the work is done.
    /// </summary>
    public interface IImportAccess
    {
        Task Close();
    }
}
