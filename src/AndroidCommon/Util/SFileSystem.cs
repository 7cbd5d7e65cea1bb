using ICSharpCode.SharpZipLib;

namespace AndroidCommon.Util
{
    /// <summary>
    /// File system that SharpZipLib uses for the zip work of the app (set in
    /// SmartStartAppActivity before the init task runs). Its files are the app's ordinary files,
    /// so it adds nothing to the default file access.
    /// </summary>
    public class SFileSystem : IVirtualFileSystem
    {
    }
}
