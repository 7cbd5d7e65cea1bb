/*
 * Downloads a PDF from a URL with its placeholders filled in, into the public Downloads folder or
 * a subfolder of it. It stores the file's last-modified time in a preference variable, then opens
 * the file either through OpenPdfFileInAdobeReader or through the chooser shown by
 * SmartUtil.OpenFile. Perform returns false only when the download gives back no path.
 */
using System;
using System.IO;
using AndroidCommon.Util;
using Android.OS;
using Android.Widget;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Environment = Android.OS.Environment;
using File = Java.IO.File;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class DownloadAndOpenPdfFile : IBaseSAction
    {
        public bool UseFileProvider = true;
        public string Url;
        public bool ShowProgressBar = true;
        public bool UseAdobeReader;
        public string TargetDirectory;
        public bool UseDownloadManager;
        
        public override bool Perform()
        {
            var url = SmartUtil.ReplacePlaceholdersWithValues(Url);
            var targetDirectory = "";

            targetDirectory = Environment.GetExternalStoragePublicDirectory(Environment.DirectoryDownloads)
                .AbsolutePath;

            // TargetDirectory is treated as a relative subfolder joined with a slash, and the
            // folder is created when it is missing.
            if (!string.IsNullOrEmpty(TargetDirectory))
                targetDirectory = targetDirectory + "/" + TargetDirectory;

            if (!Directory.Exists(targetDirectory))
                Directory.CreateDirectory(targetDirectory);
            
            // The file name is whatever follows the last slash, so a URL ending in /docs/a.pdf
            // gives a.pdf. A URL with no slash is used whole, because LastIndexOf returns -1.
            var fileName = url.Substring(url.LastIndexOf("/") + 1);            
            var targetFileName = Path.Combine(targetDirectory, fileName);

            // From here on, the path returned by DownloadFile is used. A null return ends the
            // action with false.
            targetFileName = SmartUtil.DownloadFile(UseDownloadManager, url, targetFileName, true, "Lade PDF", true);
            if (targetFileName == null)
                return false;

            var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fileName);
            // The key joins a fixed prefix with the name without its extension, so a.pdf is stored
            // under pdfDownloadedTimeStamp;a as a Long.
            var setPreferenceVariable = new SetPreferenceVariable {Key = "pdfDownloadedTimeStamp;" + fileNameWithoutExtension, Value = new File(targetFileName).LastModified().ToString(), Type = EVariableType.Long};
            setPreferenceVariable.Perform();
            
            if (UseAdobeReader)
                return new OpenPdfFileInAdobeReader { FilePath = targetFileName, UseFileProvider = UseFileProvider}.Perform(); // UseFileProvider wegen APK-Fehler bei laden der Datei im AdobeReader
            
            SmartUtil.OpenFile("lang:infoChoosePdfProgramm", targetFileName, "application/pdf");

            return true;
        }
    }
}
