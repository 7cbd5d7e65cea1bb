/*
 * Synchronises the CsCustomItem table with the files in the PDFs folder under SmartUtil.RootDir,
 * storing each file name without extension in CustomString1 and the full path in CustomString2.
 * Within one DataCapture transaction, files without a record are inserted and records without a
 * file are deleted. If the table is empty afterwards, the action throws and names the folder.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable()]
    public class ImportPdfFiles_Lannolin : IBaseSAction
    {
        public override bool Perform()
        {
            var customItems = DataAccess.GetAll<CsCustomItem>();

            //delete files from datebase that are no longer in directory and insert new files
            DataAccess.BeginTransaction(EDatabase.DataCapture);

            string directoryPath = SmartUtil.CreateDirectory(SmartUtil.RootDir + "/PDFs/");

            var pdfs = Directory.GetFiles(directoryPath);
            foreach (var pdfFile in pdfs)
            {
                string filename = Path.GetFileName(pdfFile);
                // Only the text from the last dot onward is cut, so 'a.b.pdf' is stored as 'a.b',
                // and a name without a dot stays whole.
                int extensionIndex = filename.LastIndexOf('.');
                if (extensionIndex >= 0)
                    filename = filename.Remove(extensionIndex);
                // Matching records leave the in-memory list but stay in the table; whatever is
                // still in the list after the loop has no file and is deleted below.
                if (customItems.Exists(x => x.CustomString1 == filename))//file exists in database
                {
                    customItems.RemoveAll(x => x.CustomString1 == filename);
                }
                else
                {
                    DataAccess.Insert(new CsCustomItem { CustomString1 = filename, CustomString2 = pdfFile });
                }
            }
            foreach (var customItem in customItems)
            {
                DataAccess.Delete(customItem);
            }

            DataAccess.CommitTransaction(EDatabase.DataCapture);

            if (DataAccess.IsTableEmpty(typeof(CsCustomItem)))
                throw new ZalraRixException("Es wurden keine Lieferschein-PDFs gefunden! Bitte legen Sie die Datei hier ab: '" + directoryPath + "'");
            return true;
        }
    }
}
