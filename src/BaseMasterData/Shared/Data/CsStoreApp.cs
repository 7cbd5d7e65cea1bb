using Newtonsoft.Json;
using SQLite;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Store entry of the app (texts, videos) as read from the store page; not stored.
    /// </summary>
    public class CsStoreApp : SDataClass
    {
        [Ignore, DoNotWriteExport, LocalOnly]
        public List<AppInfo> AppInfos { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public int Count => AppInfos?.Count ?? 0;

        /// <summary>
        /// One page of the store entry: its type (e.g. "youtube-playlist", "html"), content and position.
        /// </summary>
        public class AppInfo
        {
            public string ContentType { get; set; }
            public string Content { get; set; }
            public int Position { get; set; }
        }
    }
}
