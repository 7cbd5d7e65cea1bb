using System.IO;
using System.Threading.Tasks;
using SQLite;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        /// <summary>
        /// Folder the data import reads its files from; set by SetWorkingDirectoryInMasterdata.
        /// </summary>
        public static string WorkingDirectory { get; private set; }

        /// <summary>
        /// Central tables an import may bring, each as "&lt;name&gt;.txt" in the working directory
        /// and imported into the masterdata table of the same name.
        /// </summary>
        public static readonly string[] MasterdataStammtables = { "tabellenstamm", "spaltenstamm", "tabellenstamm_art", "spaltenstamm_art" };

        /// <summary>
        /// A file of the working directory.
        /// </summary>
        public class DataFile
        {
            public readonly string FilePath;

            public DataFile(string filePath) => FilePath = filePath;

            public Task<bool> Exists() => Task.FromResult(File.Exists(FilePath));
        }

        public static bool IsExternalStorageWritable()
        {
            return Android.OS.Environment.ExternalStorageState == Android.OS.Environment.MediaMounted;
        }

        /// <summary>
        /// The import folder of the master data plugin becomes the working directory (created if
        /// missing); the local and FTP master data import read the same folder.
        /// </summary>
        public static void SetWorkingDirectoryInMasterdata()
        {
            WorkingDirectory = CreateDirectory(MasterDataPluginDir + "/import");
        }

        public static DataFile DataDirectoryFile(string fileName)
        {
            return new DataFile(Path.Combine(WorkingDirectory, fileName));
        }

        /// <summary>
        /// String preference of the current form; with checkIfKeyExists a missing key gives null.
        /// </summary>
        public static string GetPrefValue(string key, bool checkIfKeyExists)
        {
            return checkIfKeyExists && !CurrentSmartForm.ContainsPrefKey(key) ? null : CurrentSmartForm.GetPrefValue<string>(key, null);
        }

        /// <summary>
        /// Drops the central tables from the masterdata database.
        /// </summary>
        public static Task DeleteMasterdataStammtables()
        {
            return Task.Run(() =>
            {
                using (var connection = new SQLiteConnection(DataAccess.MasterdataDbFilePath))
                {
                    foreach (var table in MasterdataStammtables)
                        connection.Execute($"DROP TABLE IF EXISTS \"{table}\"");
                }
            });
        }
    }
}
