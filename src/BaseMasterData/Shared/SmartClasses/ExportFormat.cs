using System;

namespace BaseMasterData.Shared.SmartClasses
{
    /// <summary>
    /// Format of the export files of a plugin: file name (a part in [] is a timestamp format),
    /// element name of the items and date format.
    /// </summary>
    [Serializable]
    public class ExportFormat
    {
        public string ExportFileFormat;
        public string CaptureItemElementName;
        public string ExportDateTimeFormat;
    }
}
