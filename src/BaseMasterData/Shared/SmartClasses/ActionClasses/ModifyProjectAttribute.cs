/*
 * Changes one setting of the project configuration at run time by reflection, always on
 * SmartUtil.ProjectConfig. The public property or field named AttributeName is looked up and
 * NewAttributeValue is converted to its type: bool, double, color by name, enum, or otherwise a
 * string with placeholders resolved. The converted value is then assigned. Conversion or
 * assignment errors are wrapped in one exception that names the rejected value.
 */
using System;
using System.Linq;
using System.Reflection;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Class <c>ModifyProjectAttribute</c> models a function implementation of ModifyProjectAttribute.
    /// </summary>
    [Serializable]
    public class ModifyProjectAttribute : IBaseSAction
    {
        /// <summary>
        /// Name NewAttributeValue - Wert des neuen Attributes
        /// </summary>
        public string NewAttributeValue = "";

        /// <summary>
        /// Compared case-sensitively with public member names; when a property and a field share
        /// the name, the property is set.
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
        /// This function performs the parts of the ModifyProjectAttribute function that is implemented in the framework.
        /// </summary>
        /// <returns>true if function performed successfully, false if not</returns>
        public override bool Perform()
        {
            // No id selects the target; the project configuration held by SmartUtil is always the
            // one changed.
            SmartProjectConfig projectConfig = SmartUtil.ProjectConfig;

            var type = projectConfig.GetType();
            var propInfos = type.GetProperties();
            var propInfo = propInfos.FirstOrDefault(x => x.Name.Equals(AttributeName));
            var fieldInfos = type.GetFields();
            var fieldInfo = fieldInfos.FirstOrDefault(x => x.Name.Equals(AttributeName));
            // An unknown name fails here, before any conversion is tried.
            if (propInfo == null && fieldInfo == null)
            {
                throw new ZalraRixException("Attribut mit dem Namen " + AttributeName +
                                                 " konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");
            }

            // Null becomes an empty string, so bool, double and enum members then fail to parse
            // and raise the wrapped exception.
            if (NewAttributeValue == null)
                NewAttributeValue = "";

            try
            {
                if (propInfo != null)
                {
                    if (propInfo.PropertyType == typeof(bool))
                    {
                       // Accepts "true" or "false" in any case; anything else, including "1",
                       // fails.
                       propInfo.SetValue(projectConfig, bool.Parse(NewAttributeValue)); 
                    }
                    else if (propInfo.PropertyType == typeof(double))
                    {
                        // Parsed with the current culture, so the expected decimal separator
                        // depends on that culture.
                        propInfo.SetValue(projectConfig, double.Parse(NewAttributeValue)); 
                    }
                    else if (propInfo.PropertyType == typeof(System.Drawing.Color))
                    {
                        // Expects a color name such as "Red"; hex text is not parsed here.
                        propInfo.SetValue(projectConfig, System.Drawing.Color.FromName(NewAttributeValue)); 
                    }
                    else if (propInfo.PropertyType.BaseType == typeof(Enum))
                    {
                        // Names match ignoring case, and numeric text like "3" is accepted as
                        // well.
                        propInfo.SetValue(projectConfig, Enum.Parse(propInfo.PropertyType, NewAttributeValue, true)); 
                    }
                    else
                    {
                        //StringType
                        var newAttrVal = SmartUtil.ReplacePlaceholdersWithValues(NewAttributeValue, SqlStringTable, SqlStringColumn);
                        // Placeholders are resolved only for members that fall through to this
                        // string branch.
                        propInfo.SetValue(projectConfig, newAttrVal); 
                    }
                }
                else
                {
                    // field info
                    if (fieldInfo.FieldType == typeof(bool))
                    {
                        var boolValue = bool.Parse(NewAttributeValue);
                        fieldInfo.SetValue(projectConfig, boolValue); 
                    }
                    else if (fieldInfo.FieldType == typeof(double))
                    {
                        fieldInfo.SetValue(projectConfig, double.Parse(NewAttributeValue)); 
                    }
                    else if (fieldInfo.FieldType == typeof(System.Drawing.Color))
                    {
                        fieldInfo.SetValue(projectConfig, System.Drawing.Color.FromName(NewAttributeValue)); 
                    }
                    else if (fieldInfo.FieldType.BaseType == typeof(Enum))
                    {
                        fieldInfo.SetValue(projectConfig, Enum.Parse(fieldInfo.FieldType, NewAttributeValue, true)); 
                    }
                    else
                    {
                        //StringType
                        var newAttrVal = SmartUtil.ReplacePlaceholdersWithValues(NewAttributeValue, SqlStringTable, SqlStringColumn);
                        fieldInfo.SetValue(projectConfig, newAttrVal); 
                    }
                }
            }
            catch (Exception e)
            {
                // The caught error is kept as the inner exception.
                throw new ZalraRixException("Attribut konnte nicht auf den Wert " + NewAttributeValue +
                                                 " geändert werden. Bitte überprüfen Sie die Config.", e);
            }

            return true;
        }
    }
}
