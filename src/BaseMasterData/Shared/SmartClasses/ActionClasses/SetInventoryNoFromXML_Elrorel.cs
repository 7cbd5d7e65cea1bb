/*
 * Reads an inventory number from an XML file in the plugin config folder and stores it as
 * preference variable 'InventoryNo'. The number is the value attribute of the first child of the
 * root 'variables' element whose name attribute is 'inventoryNumber'.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Linq;
using System.Xml.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable()]
    public class SetInventoryNoFromXML_Elrorel : IBaseSAction
    {
        public string FileName;

        public override bool Perform()
        {      
            string path = SmartUtil.CorePluginDir + "/config/" + FileName;

            try
            {
                XDocument doc = XDocument.Load(path);
                var variableNode = doc.Element("variables").Elements();
                var result = doc.Element("variables").Elements().FirstOrDefault(x => x.Attribute("name").Value == "inventoryNumber").Attribute("value").Value;
                new SetPreferenceVariable { Key = "InventoryNo", Value = result }.Perform();
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing file, element or attribute, is only logged as a
                // warning, so the action returns true either way.
                LogUtil.WriteWarningToLog(ex);
            }
            return true;
        }
    }
}
