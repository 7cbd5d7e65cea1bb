using System;
using System.Linq;
using System.Reflection;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Class <c>ModifyPageAttribute</c> models a function implementation of ModifyPageAttribute.
    /// </summary>
    [Serializable]
    public class ModifyPageAttribute : IBaseSAction
    {
        
        /// <summary>
        /// Name PageId - Id der zu ändernden Form
        /// </summary>
        public int PageId = -1;

        /// <summary>
        /// Name NewAttributeValue - Wert des neuen Attributes
        /// </summary>
        public string NewAttributeValue = "";

        /// <summary>
        /// Must match a public property or field name on the page manager exactly, including case.
        /// </summary>
        public string AttributeName;

        /// <summary>
        /// Name SqlStringTable - Das select in dieser Tabelle wird nur ausgeführt wenn im NewAttributeValue ein Platzhalter {#SQL.String#} enthalten ist.
        /// </summary>
        public EDataTable SqlStringTable;

        /// <summary>
        /// Name SqlStringColumn - Das select in dieser Spalte wird nur ausgeführt wenn im NewAttributeValue ein Platzhalter {#SQL.String#} enthalten ist.
        /// </summary>
        public string SqlStringColumn;

        /// <summary>
        /// This function performs the parts of the ModifyPageAttribute function that is implemented in the framework.
        /// </summary>
        /// <returns>true if function performed successfully, false if not</returns>
        public override bool Perform()
        {
            // Sets a public property or field on a page manager by name, parsing the text for
            // bool, double, Color and enum types. Returns true on success and wraps any parse or
            // set error in a config error.
            SControlManager currentScm = null;
            //Scm der aktuellen Form wenn keine Id angegeben wurde
            if ((SmartUtil.CurrentPluginConfig != null
                 && PageId > 0))
            {
                // A positive PageId is looked up only in the current plugin's pages; with no
                // current plugin, the current page is changed whatever the id is.
                currentScm = SmartUtil.CurrentPluginConfig.Scms.Find(x => x.PageId == PageId);
            }
            else
            {
                currentScm = SmartUtil.CurrentScm;
            }
            if(currentScm == null)
                throw new ZalraRixException($"Page mit der Id {PageId} konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");

            var type = currentScm.GetType();
            var propInfos = type.GetProperties();
            var propInfo = propInfos.FirstOrDefault(x => x.Name.Equals(AttributeName));
            var fieldInfos = type.GetFields();
            var fieldInfo = fieldInfos.FirstOrDefault(x => x.Name.Equals(AttributeName));
            if (propInfo == null && fieldInfo == null)
            {
                throw new ZalraRixException("Attribut mit dem Namen " + AttributeName +
                                                 " konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");
            }

            // Null is treated as empty, so bool, double and enum targets then fail to parse and
            // end in the config error below.
            if (NewAttributeValue == null)
                NewAttributeValue = "";

            try
            {
                // Properties are checked before fields when both share the name.
                if (propInfo != null)
                {
                    if (propInfo.PropertyType == typeof(bool))
                    {
                       propInfo.SetValue(currentScm, bool.Parse(NewAttributeValue)); 
                    }
                    else if (propInfo.PropertyType == typeof(double))
                    {
                        // double.Parse follows the current culture, so "1.5" and "1,5" may read
                        // differently depending on device language.
                        propInfo.SetValue(currentScm, double.Parse(NewAttributeValue)); 
                    }
                    else if (propInfo.PropertyType == typeof(System.Drawing.Color))
                    {
                        // Color.FromName does not throw on an unknown name; it returns a color
                        // with that name and zero ARGB values, so misspellings go through
                        // unnoticed.
                        propInfo.SetValue(currentScm, System.Drawing.Color.FromName(NewAttributeValue)); 
                    }
                    else if (propInfo.PropertyType.BaseType == typeof(Enum))
                    {
                        // Enum names are matched ignoring case, for example "visible" matches
                        // Visible.
                        propInfo.SetValue(currentScm, Enum.Parse(propInfo.PropertyType, NewAttributeValue, true)); 
                    }
                    else
                    {
                        //StringType
                        var newAttrVal = SmartUtil.ReplacePlaceholdersWithValues(NewAttributeValue, SqlStringTable, SqlStringColumn);
                        propInfo.SetValue(currentScm, newAttrVal); 
                    }
                }
                else
                {
                    // field info
                    if (fieldInfo.FieldType == typeof(bool))
                    {
                        var boolValue = bool.Parse(NewAttributeValue);
                        fieldInfo.SetValue(currentScm, boolValue); 
                    }
                    else if (fieldInfo.FieldType == typeof(double))
                    {
                        fieldInfo.SetValue(currentScm, double.Parse(NewAttributeValue)); 
                    }
                    else if (fieldInfo.FieldType == typeof(System.Drawing.Color))
                    {
                        fieldInfo.SetValue(currentScm, System.Drawing.Color.FromName(NewAttributeValue)); 
                    }
                    else if (fieldInfo.FieldType.BaseType == typeof(Enum))
                    {
                        fieldInfo.SetValue(currentScm, Enum.Parse(fieldInfo.FieldType, NewAttributeValue, true)); 
                    }
                    else
                    {
                        //StringType
                        var newAttrVal = SmartUtil.ReplacePlaceholdersWithValues(NewAttributeValue, SqlStringTable, SqlStringColumn);
                        fieldInfo.SetValue(currentScm, newAttrVal); 
                    }
                }
            }
            catch (Exception e)
            {
                throw new ZalraRixException("Attribut konnte nicht auf den Wert " + NewAttributeValue +
                                                 " geändert werden. Bitte überprüfen Sie die Config.", e);
            }

            return true;
        }
    }
}
