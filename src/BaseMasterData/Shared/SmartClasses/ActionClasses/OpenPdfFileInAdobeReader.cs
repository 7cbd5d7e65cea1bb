/*
 * Passes a file path with its placeholders filled in, along with the UseFileProvider flag, to the
 * current form's OpenPdfFileInAdobeReader. It returns true once that call comes back.
 */
using System;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class OpenPdfFileInAdobeReader : IBaseSAction
    {
        public bool UseFileProvider = true;
        public string FilePath;
        
        public override bool Perform()
        {                        
            SmartUtil.CurrentSmartForm.OpenPdfFileInAdobeReader(SmartUtil.ReplacePlaceholdersWithValues(FilePath), UseFileProvider);
            
            return true;
        }
    }
}
