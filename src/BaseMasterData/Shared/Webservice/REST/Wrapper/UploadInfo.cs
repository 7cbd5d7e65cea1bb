/*
 * Describes an upload by content type, file name and optional file size, as an SDataClass.
 */
using BaseMasterData.Shared.Data;

namespace BaseMasterData.Shared.Webservice.REST.Wrapper
{
    public class UploadInfo : SDataClass
    {
        public string ContentType { get; set; }

        public string FileName { get; set; }

        public long? FileSize { get; set; }
    }
}
