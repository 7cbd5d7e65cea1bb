/*
 * Stores a file's last-modified time as a long preference variable keyed by the file's name, by
 * running SetPreferenceVariable directly.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using Java.IO;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetPdfLastModifiedTimeStamp_Lornemex : IBaseSAction
    {
        public string FilePath;

        public override bool Perform()
        {
            string path = SmartUtil.ReplacePlaceholdersWithValues(FilePath);
            var file = new File(path);

            // java.io's lastModified returns milliseconds since the epoch, or 0 for a missing
            // file. For a path ending in report.pdf the key is pdfLastModifiedTimeStamp;report, so
            // same-named files in different folders share one key.
            Int64 lastModified = file.LastModified();

            var actionList = new SetPreferenceVariable()
            {
                Key = "pdfLastModifiedTimeStamp;" + System.IO.Path.GetFileNameWithoutExtension(path),
                Type = EVariableType.Long,
                Value = lastModified.ToString()
            };

            actionList.Perform();

            return true;
        }
    }
}
