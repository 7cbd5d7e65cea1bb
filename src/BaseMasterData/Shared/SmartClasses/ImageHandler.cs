using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses
{
    /// <summary>
    /// Handles the captured images; keeps the storage method chosen in the settings.
    /// </summary>
    public class ImageHandler
    {
        public EStorageMethod StorageMethod { get; set; }
    }
}
