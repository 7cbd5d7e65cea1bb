using System.IO;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.SmartClasses.IO.ImportClasses.Format
{
    /// <summary>
    /// Access to an import source on the device for a drop down search: the open file stream
    /// of the source, closed when the search is done.
    /// </summary>
    public class ImportAccessAndroid : IImportAccess
    {
        public Stream Source;

        public Task Close()
        {
            Source?.Dispose();
            Source = null;
            return Task.CompletedTask;
        }
    }
}
