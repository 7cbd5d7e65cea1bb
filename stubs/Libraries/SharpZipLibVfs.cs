// Stand-in for SharpZipLib.Portable's virtual file system entry point (not served by NuGet here). The app sets
// its SFileSystem once at start; the zip work itself runs on the real SharpZipLib package, which reads and
// writes the real file system, so nothing asks the file system object for more.
namespace ICSharpCode.SharpZipLib
{
    /// <summary>The file system that zip code runs on; the app's SFileSystem implements it.</summary>
    public interface IVirtualFileSystem
    {
    }

    public static class VFS
    {
        public static IVirtualFileSystem Current { get; private set; }

        public static void SetCurrent(IVirtualFileSystem fileSystem) => Current = fileSystem;
    }
}
