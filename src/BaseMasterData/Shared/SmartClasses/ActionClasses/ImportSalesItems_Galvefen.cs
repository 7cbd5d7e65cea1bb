using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class ImportSalesItems_Galvefen : IBaseSAction
    {
        /// <summary>
        /// Syncs the sales items to the CSV file when it exists. Known article numbers are kept
        /// unchanged, new ones are inserted, and those missing from the file are deleted.
        /// </summary>
        public override bool Perform()
        {
            // Loaded before the transaction and used as the list of rows still to be deleted. Each
            // matched article is removed from it.
            List<CsSalesItem> oldSalesItems = DataAccess.GetAll<CsSalesItem>();

            DataAccess.BeginTransaction(EDatabase.DataCapture);

            bool seldanixSurvey = SmartUtil.CurrentPluginConfig.ModuleName == "de.seldanix.survey";

            // Datei einlesen
            string fileName = seldanixSurvey ? "aufstellung_cc.csv" : "aufstellung.csv";
            string filePath = SmartUtil.MasterDataPluginDir + "/import/" + fileName;
            // Without the file every existing item is kept, and only an already empty table raises the
            // error below.
            if (System.IO.File.Exists(filePath))
            {
                string[] content = System.IO.File.ReadAllLines(filePath, SmartHelper.ConvertEEncodingToEncoding(SmartUtil.ProjectConfig.ImportEncoding));

                for (int i = 0; i < content.Length; i++)
                {
                    string line = content[i];

                    // Kopfzeile überspringen
                    if (i == 0)
                    {
                        continue;
                    }

                    string[] parts = line.Split(';');

                    // Zeile überspringen, falls eine Mussspalte leer ist
                    if (parts.Length < 3 || parts[0] == "" || parts[1] == "")
                    {
                        continue;
                    }

                    string articleNo = parts[0];
                    // Article numbers already present keep their stored text and custom values.
                    // The file updates only new rows.
                    if (oldSalesItems.Exists(x => x.ArticleNo == articleNo))
                    {
                        // bestehenden Artikel behalten
                        oldSalesItems.RemoveAll(x => x.ArticleNo == articleNo);
                    }
                    else
                    {
                        var item = new CsSalesItem()
                        {
                            ArticleNo = articleNo,
                            ArticleText = parts[1],
                            Custom1 = parts[2],
                        };

                        // bei SURVEY wurde eine Preislistenspalte hinzugefügt
                        if (parts.Length >= 4)
                        {
                            item.Custom2 = parts[3];
                        }

                        DataAccess.Insert(item);
                    }
                }
            }
            else
            {
                oldSalesItems.Clear();
            }

            // bestehende Artikel, die nicht importiert wurden, löschen
            foreach (var alteArtikel in oldSalesItems)
            {
                DataAccess.Delete(alteArtikel);
            }

            DataAccess.CommitTransaction(EDatabase.DataCapture);

            // Checked after the commit, so the deletions and inserts stay saved even when this
            // throws.
            if (DataAccess.IsTableEmpty(typeof(CsSalesItem)))
            {
                throw new ZalraRixException($"Es wurde keine Aufstellung gefunden! Bitte legen Sie die Datei '{fileName}' hier ab: {SmartUtil.MasterDataPluginDir}/import/");
            }

            return true;
        }
    }
}
