/*
 * Changes one setting of a plugin configuration at run time by reflection. The target is the
 * plugin with PluginId or, when no positive id is given, the current plugin. The member changed is
 * the public property or field whose name equals AttributeName. NewAttributeValue is converted to
 * that member's type (bool, double, color by name, enum, otherwise string) and assigned. Any
 * conversion or assignment failure is rethrown as one exception that names the rejected value.
 */
using System;
using System.Linq;
using System.Reflection;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Class <c>ModifyPluginAttribute</c> models a function implementation of ModifyPluginAttribute.
    /// </summary>
    [Serializable]
    public class ModifyPluginAttribute : IBaseSAction
    {
        /// <summary>
        /// Name PluginId - Id der zu ändernden Plugin
        /// </summary>
        public int PluginId = -1;

        /// <summary>
        /// Name NewAttributeValue - Wert des neuen Attributes
        /// </summary>
        public string NewAttributeValue = "";

        /// <summary>
        /// Matched case-sensitively against public member names; a property wins over a field of
        /// the same name.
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
        /// This function performs the parts of the ModifyPluginAttribute function that is implemented in the framework.
        /// </summary>
        /// <returns>true if function performed successfully, false if not</returns>
        public override bool Perform()
        {
            // A PluginId of zero or below, including the default -1, means the current plugin; a
            // positive id is searched for among all project plugin configs.
            SmartPluginConfig currentPluginConfig = null;
            //Aktuelles Plugin wenn keine Id angegeben wurde
            if (PluginId > 0)
            {
                currentPluginConfig = SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.Id == PluginId);
            }
            else
            {
                currentPluginConfig = SmartUtil.CurrentPluginConfig;
            }
            // Either lookup can yield null: an unknown id, or no current plugin.
            if(currentPluginConfig == null)
                throw new ZalraRixException($"Plugin mit der Id {PluginId} konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");

            var type = currentPluginConfig.GetType();
            // GetProperties and GetFields without binding flags return only public members, so
            // non-public settings cannot be reached this way.
            var propInfos = type.GetProperties();
            var propInfo = propInfos.FirstOrDefault(x => x.Name.Equals(AttributeName));
            var fieldInfos = type.GetFields();
            var fieldInfo = fieldInfos.FirstOrDefault(x => x.Name.Equals(AttributeName));
            if (propInfo == null && fieldInfo == null)
            {
                throw new ZalraRixException("Attribut mit dem Namen " + AttributeName +
                                                 " konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");
            }

            // Null becomes an empty string, which parses as neither bool nor double, so such
            // members then fail with the wrapped exception below.
            if (NewAttributeValue == null)
                NewAttributeValue = "";

            try
            {
                if (propInfo != null)
                {
                    if (propInfo.PropertyType == typeof(bool))
                    {
                       // bool.Parse ignores case and surrounding whitespace, so "True" and " false
                       // " are accepted but "1" is not.
                       propInfo.SetValue(currentPluginConfig, bool.Parse(NewAttributeValue)); 
                    }
                    else if (propInfo.PropertyType == typeof(double))
                    {
                        // double.Parse uses the current culture, so "1,5" means one and a half
                        // under a German culture.
                        propInfo.SetValue(currentPluginConfig, double.Parse(NewAttributeValue)); 
                    }
                    else if (propInfo.PropertyType == typeof(System.Drawing.Color))
                    {
                        propInfo.SetValue(currentPluginConfig, System.Drawing.Color.FromName(NewAttributeValue)); 
                    }
                    else if (propInfo.PropertyType.BaseType == typeof(Enum))
                    {
                        // Enum names are matched ignoring case, and numeric text such as "2" is
                        // also accepted.
                        propInfo.SetValue(currentPluginConfig, Enum.Parse(propInfo.PropertyType, NewAttributeValue, true)); 
                    }
                    else
                    {
                        //StringType
                        var newAttrVal = SmartUtil.ReplacePlaceholdersWithValues(NewAttributeValue, SqlStringTable, SqlStringColumn);
                        // Only this string branch resolves placeholders; values for bool, double,
                        // color and enum members are parsed exactly as typed.
                        propInfo.SetValue(currentPluginConfig, newAttrVal); 
                    }
                }
                else
                {
                    // field info
                    if (fieldInfo.FieldType == typeof(bool))
                    {
                        var boolValue = bool.Parse(NewAttributeValue);
                        fieldInfo.SetValue(currentPluginConfig, boolValue); 
                    }
                    else if (fieldInfo.FieldType == typeof(double))
                    {
                        fieldInfo.SetValue(currentPluginConfig, double.Parse(NewAttributeValue)); 
                    }
                    else if (fieldInfo.FieldType == typeof(System.Drawing.Color))
                    {
                        fieldInfo.SetValue(currentPluginConfig, System.Drawing.Color.FromName(NewAttributeValue)); 
                    }
                    else if (fieldInfo.FieldType.BaseType == typeof(Enum))
                    {
                        fieldInfo.SetValue(currentPluginConfig, Enum.Parse(fieldInfo.FieldType, NewAttributeValue, true)); 
                    }
                    else
                    {
                        //StringType
                        var newAttrVal = SmartUtil.ReplacePlaceholdersWithValues(NewAttributeValue, SqlStringTable, SqlStringColumn);
                        fieldInfo.SetValue(currentPluginConfig, newAttrVal); 
                    }
                }
            }
            catch (Exception e)
            {
                // The original error is kept as the inner exception.
                throw new ZalraRixException("Attribut konnte nicht auf den Wert " + NewAttributeValue +
                                                 " geändert werden. Bitte überprüfen Sie die Config.", e);
            }

            return true;
        }
    }
}
