/*
 * Converts object graphs to and from XML by reflecting over public instance fields and properties
 * that lack XmlIgnore, and also writes the project config as JSON through Newtonsoft.Json.
 * SerializeElement writes one element per non-null member, named after the member, and names each
 * list item after its runtime type's short name. DeserializeElement reads that same shape
 * forward-only: it picks the member from each start tag, converts the text that follows, and looks
 * up nested types by name in a dictionary the caller builds. Preferences and the project config
 * are written this way, and preferences are read back through a type map built from the executing
 * assembly. The remaining methods save a signature before writing the selected captures back,
 * delete signature images, and recompute inProgress flags and order item quantities with SQL
 * updates, copying the result into the matching CurrentCapture, CurrentOrder or CurrentOrderItem.
 */
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;
using BaseMasterData.Shared.Enums;
using Newtonsoft.Json.Converters;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.Util.Json;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Globalization;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        #region Deserialize
        /// <summary>
        /// Creates an instance of the type registered under elementTypeName and fills it from the
        /// reader, which must sit on that element's start tag. It returns at the end tag named
        /// elementName, or at the end of input with whatever was filled so far. A type name missing
        /// from typeDictionary yields null without moving the reader. Conversion failures are added
        /// to deserializationErrors when a list is given; otherwise they propagate.
        /// </summary>
        private static object DeserializeElement(
            System.Xml.XmlReader reader,
            string elementName,
            string elementTypeName,
            IReadOnlyDictionary<string, Type> typeDictionary,
            List<DeserializationError> deserializationErrors = null)
        {
            if (!typeDictionary.TryGetValue(elementTypeName, out Type type))
                return null;
            var res = SmartHelper.GetNewInstanceOfType(type);
            // Uses the same XmlIgnore filter as SerializeElement, so both directions see the same
            // members; the arrays are built once per element and searched by exact, case-sensitive
            // name at each start tag.
            FieldInfo[] fields = type.GetFields(BindingFlags.Public | BindingFlags.Instance)
                .Where(x => !Attribute.IsDefined((MemberInfo)x, typeof(System.Xml.Serialization.XmlIgnoreAttribute)))
                .ToArray<FieldInfo>();
            PropertyInfo[] properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(x => !Attribute.IsDefined((MemberInfo)x, typeof(System.Xml.Serialization.XmlIgnoreAttribute)))
                .ToArray<PropertyInfo>();
            // Hold the member selected by the most recent start tag; the Text case writes into it,
            // trying the field first and the property only when no field matched.
            FieldInfo fieldInfo = (FieldInfo)null;
            PropertyInfo pi = (PropertyInfo)null;

            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case System.Xml.XmlNodeType.Text:
                        try
                        {
                            if (fieldInfo != (FieldInfo)null)
                            {
                                // Each supported type is matched exactly. Nullable int and
                                // nullable double are read through their underlying type, while
                                // other types such as long, float or nullable bool match no
                                // branch, so the field keeps its value.
                                if (fieldInfo.FieldType == typeof(string))
                                    fieldInfo.SetValue(res, (object)reader.ReadContentAsString());
                                else if (fieldInfo.FieldType == typeof(bool))
                                    fieldInfo.SetValue(res, (object)reader.ReadContentAsBoolean());
                                else if (fieldInfo.FieldType == typeof(int))
                                    fieldInfo.SetValue(res, (object)reader.ReadContentAsInt());
                                else if (Nullable.GetUnderlyingType(fieldInfo.FieldType) == typeof(int))
                                    fieldInfo.SetValue(res, (object)reader.ReadContentAsInt());
                                else if (fieldInfo.FieldType == typeof(double))
                                    fieldInfo.SetValue(res, (object)reader.ReadContentAsDouble());
                                else if (fieldInfo.FieldType == typeof(Decimal))
                                    fieldInfo.SetValue(res, (object)reader.ReadContentAsDecimal());
                                else if (Nullable.GetUnderlyingType(fieldInfo.FieldType) == typeof(double))
                                    fieldInfo.SetValue(res, (object)reader.ReadContentAsDouble());
                                else if (fieldInfo.FieldType == typeof(char))
                                    fieldInfo.SetValue(res, (object)char.Parse(reader.ReadContentAsString()));
                                else if (fieldInfo.FieldType == typeof(Type))
                                    fieldInfo.SetValue(res, (object)Type.GetType(reader.ReadContentAsString()));
                                else if (fieldInfo.FieldType.IsEnum)
                                    fieldInfo.SetValue(res, Enum.Parse(fieldInfo.FieldType, reader.ReadContentAsString()));
                                else if (fieldInfo.FieldType == typeof(Color) || Nullable.GetUnderlyingType(fieldInfo.FieldType) == typeof(Color))
                                {
                                    // Colors are stored as "A,R,G,B", the same argument order
                                    // Color.FromArgb takes; "255,10,20,30" gives alpha 255, red
                                    // 10, green 20, blue 30. Empty text leaves the member
                                    // untouched, and continue moves on to the next node.
                                    var stringColor = reader.ReadContentAsString();
                                    if (string.IsNullOrEmpty(stringColor))
                                        continue;
                                    var colorStr = stringColor.Split(',');
                                    var color = Color.FromArgb(int.Parse(colorStr[0]), int.Parse(colorStr[1]), int.Parse(colorStr[2]),
                                        int.Parse(colorStr[3]));
                                    fieldInfo.SetValue(res, (object)color);
                                }
                            }
                            else
                            {
                                // Text with no matching field or property, such as text inside an
                                // element this type does not know, is ignored.
                                if (!(pi != (PropertyInfo)null))
                                    continue;
                                if (pi.GetSetMethod() == (MethodInfo)null)
                                    continue; // we cannot set the value of this property
                                // Same conversion chain as for fields, applied through the
                                // property setter.
                                if (pi.PropertyType == typeof(string))
                                    pi.SetValue(res, (object)reader.ReadContentAsString());
                                else if (pi.PropertyType == typeof(bool))
                                    pi.SetValue(res, (object)reader.ReadContentAsBoolean());
                                else if (pi.PropertyType == typeof(int))
                                    pi.SetValue(res, (object)reader.ReadContentAsInt());
                                else if (Nullable.GetUnderlyingType(pi.PropertyType) == typeof(int))
                                    pi.SetValue(res, (object)reader.ReadContentAsInt());
                                else if (pi.PropertyType == typeof(double))
                                    pi.SetValue(res, (object)reader.ReadContentAsDouble());
                                else if (pi.PropertyType == typeof(Decimal))
                                    pi.SetValue(res, (object)reader.ReadContentAsDecimal());
                                else if (Nullable.GetUnderlyingType(pi.PropertyType) == typeof(double))
                                    pi.SetValue(res, (object)reader.ReadContentAsDouble());
                                else if (pi.PropertyType == typeof(char))
                                    pi.SetValue(res, (object)char.Parse(reader.ReadContentAsString()));
                                else if (pi.PropertyType == typeof(Type))
                                    pi.SetValue(res, (object)Type.GetType(reader.ReadContentAsString()));
                                else if (pi.PropertyType.IsEnum)
                                    pi.SetValue(res, Enum.Parse(pi.PropertyType, reader.ReadContentAsString()));
                                else if (pi.PropertyType == typeof(Color) || Nullable.GetUnderlyingType(pi.PropertyType) == typeof(Color))
                                {
                                    var stringColor = reader.ReadContentAsString();
                                    if (string.IsNullOrEmpty(stringColor))
                                        continue;
                                    var colorStr = stringColor.Split(',');
                                    var color = Color.FromArgb(int.Parse(colorStr[0]), int.Parse(colorStr[1]), int.Parse(colorStr[2]),
                                        int.Parse(colorStr[3]));
                                    pi.SetValue(res, (object)color);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            if (deserializationErrors == null)
                            {
                                throw; // if errors shouldn't be collected, we raise the exception again
                            }

                            // Read from res, which at this point holds only the members parsed so
                            // far; a missing or non-positive id is reported as an empty ElementId.
                            var id = GetFieldValue(res, "id");
                            var error = new DeserializationError
                            {
                                AttributeName = fieldInfo?.Name ?? pi?.Name,
                                ElementName = elementName,
                                ElementId = id != null && (int)id > 0
                                    ? id.ToString()
                                    : "",
                                Exception = ex
                            };
                            // Once the error is recorded, the loop continues, so the remaining
                            // members of this element are still read.
                            deserializationErrors.Add(error);
                        }
                        break;
                    // Every start tag reselects both members, which also clears the previous
                    // selection when the tag matches nothing.
                    case System.Xml.XmlNodeType.Element:
                        fieldInfo =
                            ((IEnumerable<FieldInfo>)fields).FirstOrDefault<FieldInfo>(
                                (Func<FieldInfo, bool>)(x => x.Name.Equals(reader.Name)));
                        pi =
                            ((IEnumerable<PropertyInfo>)properties).FirstOrDefault<PropertyInfo>(
                                (Func<PropertyInfo, bool>)(x => x.Name.Equals(reader.Name)));
                        // A generic field other than Nullable<T> is treated as a list. It must
                        // cast to IList, its first type argument is the item type, and its items
                        // are read here up to the end tag carrying the field's name.
                        if (fieldInfo != (FieldInfo)null &&
                            fieldInfo.FieldType.IsGenericType &&
                            fieldInfo.FieldType.GetGenericTypeDefinition() != typeof(Nullable<>))
                        {
                            var myElementName = fieldInfo.Name;
                            var fType = fieldInfo.FieldType;
                            var genericType = fType.GetGenericArguments()[0];

                            var list = (IList)fieldInfo.GetValue(res);
                            // Lists of strings or primitives are cleared so the file replaces
                            // their contents; lists of other items keep any entries the instance
                            // already had, and the read items are appended.
                            if (genericType == typeof(string) || genericType.IsPrimitive)
                            {
                                list?.Clear();
                            }

                            // A null list is replaced by a new instance of the declared field type
                            // before items are added.
                            if (list == null)
                            {
                                list = ((IList)SmartHelper.GetNewInstanceOfType(fieldInfo.FieldType));
                                fieldInfo.SetValue(res, (object)list);
                            }

                            while (reader.Read())
                            {
                                if (reader.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // A self-closing item tag adds a default instance of the type
                                    // named by the tag; names not in typeDictionary add nothing.
                                    if (reader.IsEmptyElement)
                                    {
                                        var elementNameElem = reader.Name;
                                        if (typeDictionary.TryGetValue(elementNameElem, out Type tElement))
                                        {
                                            list.Add(SmartHelper.GetNewInstanceOfType(tElement));
                                        }
                                    }
                                    else if (!genericType.IsPrimitive && genericType != typeof(string)
                                                                      && genericType != typeof(char)
                                                                      && !IsInnerXmlNodeTextType(genericType))
                                    {
                                        try
                                        {
                                            var elem = DeserializeElement(reader, reader.Name, reader.Name, typeDictionary,
                                                deserializationErrors);
                                            if (elem != null)
                                            {
                                                list.Add(elem);
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                else if (reader.NodeType == System.Xml.XmlNodeType.Text)
                                {
                                    // Scalar items arrive as text inside their own item tag:
                                    // <Int32>5</Int32><Int32>7</Int32> gives 5 and 7 for a
                                    // List<int>. A char is parsed from its text, and other item
                                    // types here are added as the raw string.
                                    if (genericType.IsPrimitive || genericType == typeof(string) || genericType == typeof(char))
                                    {
                                        var val = reader.ReadContentAsString();
                                        if (genericType == typeof(char))
                                            list.Add(char.Parse(val));
                                        else if (genericType == typeof(int))
                                            list.Add(int.Parse(val));
                                        else
                                        {
                                            list.Add(val);
                                        }
                                    }
                                    else if (IsInnerXmlNodeTextType(genericType))
                                    {
                                        var val = reader.ReadContentAsString();
                                        list.Add(Enum.Parse(genericType, val, true));    // accept string with different case
                                    }
                                }
                                else if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
                                {
                                    if (reader.Name.Equals(myElementName))
                                        break;
                                }
                            }
                        }
                        else if (fieldInfo != (FieldInfo)null)
                        {
                            // Members of types accepted by IsInnerXmlNodeTextType get no nested
                            // read; the selection stays in place, and the following text node is
                            // converted by the Text case.
                            if (IsInnerXmlNodeTextType(fieldInfo.FieldType))
                            {
                                continue;
                            }

                            // Only a self-closing tag yields string.Empty. Otherwise a nested read
                            // runs with the field type's short name; when that name is not in
                            // typeDictionary, the read returns null without advancing, that null
                            // is stored, and any text that follows is then assigned by the Text
                            // case.
                            if (fieldInfo.FieldType == typeof(string) && reader.IsEmptyElement)
                                fieldInfo.SetValue(res, (object)string.Empty);
                            else
                                fieldInfo.SetValue(res, DeserializeElement(reader, reader.Name, fieldInfo.FieldType.Name, typeDictionary, deserializationErrors));
                        }
                        else if (pi != (PropertyInfo)null &&
                                 pi.PropertyType.IsGenericType &&
                                 pi.PropertyType.GetGenericTypeDefinition() != typeof(Nullable<>))
                        {
                            var myElementName = pi.Name;
                            var genericType = pi.PropertyType.GetGenericArguments()[0];

                            var list = (IList)pi.GetValue(res);
                            if (genericType == typeof(string))
                            {
                                list?.Clear();
                            }
                            if (list == null)
                            {
                                list = ((IList)SmartHelper.GetNewInstanceOfType(pi.PropertyType));
                                pi.SetValue(res, (object)list);
                            }

                            while (reader.Read())
                            {
                                if (reader.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    var elementNameElem = reader.Name;
                                    // A self-closing tag adds a default instance of the named
                                    // type, as in the field case.
                                    if (reader.IsEmptyElement)
                                    {
                                        if (typeDictionary.TryGetValue(elementNameElem, out Type tElement))
                                        {
                                            list.Add(SmartHelper.GetNewInstanceOfType(tElement));
                                        }
                                    }
                                    else
                                    {
                                        // For scalar items such as <Int32>5</Int32> whose tag name
                                        // is not in typeDictionary, this returns null without
                                        // advancing, and the text 5 is then handled by the Text
                                        // branch below.
                                        var elem = DeserializeElement(reader, elementNameElem, elementNameElem, typeDictionary,
                                            deserializationErrors);
                                        if (elem != null)
                                        {
                                            list.Add(elem);
                                        }
                                    }
                                }
                                else if (reader.NodeType == System.Xml.XmlNodeType.Text)
                                {
                                    if (genericType.IsPrimitive || genericType == typeof(string) || genericType == typeof(char))
                                    {
                                        var val = reader.ReadContentAsString();
                                        if (genericType == typeof(char))
                                            list.Add(char.Parse(val));
                                        else if (genericType == typeof(int))
                                            list.Add(int.Parse(val));
                                        else
                                            list.Add(val);
                                    }
                                    else if (IsInnerXmlNodeTextType(genericType))
                                    {
                                        var val = reader.ReadContentAsString();
                                        list.Add(Enum.Parse(genericType, val, true));    // accept string with different case
                                    }

                                }
                                else if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
                                {
                                    if (reader.Name.Equals(myElementName))
                                        break;
                                }
                            }
                        }
                        break;
                    // Only the end tag named elementName closes this element; end tags of scalar
                    // members inside it fall through.
                    case System.Xml.XmlNodeType.EndElement:
                        // that's it for this element. we can return the instantiated object
                        if (reader.Name.Equals(elementName))
                        {
                            return res;
                        }
                        break;
                }
            }
            // Reached only when input ends before the closing tag; the partly filled instance is
            // returned.
            return res;
        }

        /// <summary>
        /// Overwrites path, since FileMode.Create truncates, with a UTF-8 XML document. Its root
        /// PreferenceCategories holds one element per category, named by the category's runtime
        /// type's short name. A null list writes only the XML declaration.
        /// </summary>
        public static void SerializeProjectPreferences(string path, List<SPreferenceCategory> preferenceCategories)
        {
            using (FileStream fileStream = new FileStream(path, FileMode.Create))
                using (System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter((Stream)fileStream, System.Text.Encoding.UTF8))
                {
                    writer.WriteStartDocument();
                    SerializeElement(writer, typeof(List<SPreferenceCategory>), "PreferenceCategories", (object)preferenceCategories);
                    writer.Flush();
                }
        }

        /// <summary>
        /// Reads a file written by SerializeProjectPreferences, resolving element names through a
        /// map of short type names. No error list is passed, so conversion errors propagate to the
        /// caller.
        /// </summary>
        public static List<SPreferenceCategory> DeserializeProjectPreferences(string path)
        {
            List<SPreferenceCategory> preferenceCategories;
            // Candidate types are those of the executing assembly that are not compiler-generated
            // and have a namespace.
            List<Type> list = ((IEnumerable<Type>)Assembly.GetExecutingAssembly().GetTypes()).Where<Type>((Func<Type, bool>)(x =>
            {
                if (!((MemberInfo)x).IsDefined(typeof(CompilerGeneratedAttribute), false))
                    return x.Namespace != null;
                return false;
            })).ToList<Type>();
            // Keys are short type names, so two matching types with the same Name make
            // ToDictionary throw ArgumentException.
            Dictionary<string, Type> typeDictionary =
                ((IEnumerable<Type>)list.Where<Type>((Func<Type, bool>)(x =>
                {
                    if (x.Namespace != null && (x.Namespace.StartsWith("BaseMasterData.Shared.SmartClasses") ||
                                                x.Namespace.StartsWith("BaseMasterData.Shared.PopupMenu")))
                        return true;
                    return x.Namespace != null && x.Namespace.StartsWith("BaseMasterData.Shared.Preferences");
                }))).ToDictionary<Type, string>((Func<Type, string>)(x => ((MemberInfo)x).Name));
            // Key under which the root list type is instantiated below.
            typeDictionary.Add("List<SPreferenceCategory>", typeof(List<SPreferenceCategory>));
            using (FileStream input = File.OpenRead(path))
                using (System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader((Stream)input))
                {
                    // Skips the XML declaration and any leading nodes, leaving the reader on the
                    // root element. Each child element of the root is read as one category.
                    reader.ReadToFollowing("PreferenceCategories");
                    preferenceCategories = (List<SPreferenceCategory>)SmartHelper.GetNewInstanceOfType(typeDictionary["List<SPreferenceCategory>"]);
                    // Saved so the loop stops at the root's own end tag. If no
                    // PreferenceCategories element exists, ReadToFollowing leaves the reader at
                    // end of input, the first Read fails, and an empty list is returned.
                    var rootName = ((System.Xml.XmlReader)reader).Name;
                    if (!reader.IsEmptyElement)
                    {
                        // Only start tags of children are handled. DeserializeElement consumes a
                        // non-empty child up to its end tag, so the next Read lands after it.
                        while (reader.Read() && !(reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.Name.Equals(rootName)))
                        {
                            if (reader.NodeType != System.Xml.XmlNodeType.Element)
                                continue;
                            var elementNameElem = reader.Name;
                            var elem = reader.IsEmptyElement
                                ? (typeDictionary.TryGetValue(elementNameElem, out Type tElement) ? SmartHelper.GetNewInstanceOfType(tElement) : null)
                                : DeserializeElement((System.Xml.XmlReader)reader, elementNameElem, elementNameElem, (IReadOnlyDictionary<string, Type>)typeDictionary);
                            // Children whose type is unknown or is not an SPreferenceCategory are
                            // dropped.
                            if (elem is SPreferenceCategory category)
                                preferenceCategories.Add(category);
                        }
                    }
                }

            return preferenceCategories;
        }

        /// <summary>
        /// Builds the target path from MasterDataPluginDir, a config subfolder and the configured
        /// file name, then writes ProjectConfig in the configured format.
        /// </summary>
        public static void SerializeProjectConfig()
        {
            var dataFormat = GetProjectConfigDataFormat();

            var fileName = GetProjectConfigFileName();

            var path = MasterDataPluginDir + "/config/" + fileName;
            SerializeProjectConfig(path, dataFormat);
        }

        /// <summary>
        /// Any existing file is deleted and recreated; a dataFormat other than Json or Xml leaves
        /// it empty.
        /// </summary>
        public static void SerializeProjectConfig(string path, EDataFormat dataFormat)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }

            using var fileStream = new FileStream(path, FileMode.Create);
            switch (dataFormat)
            {
                case EDataFormat.Json:
                    using (var streamWriter = new StreamWriter(fileStream))
                    {
                        // TypeNameHandling.All records the concrete type of every object so
                        // derived types can be restored when read. Reference loops are skipped and
                        // null members are omitted.
                        JsonSerializerSettings serializationSettings = new JsonSerializerSettings()
                        {
                            Formatting = Newtonsoft.Json.Formatting.None,
                            TypeNameHandling = TypeNameHandling.All,
                            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                            NullValueHandling = NullValueHandling.Ignore,
                            SerializationBinder = new JsonKnownTypesBinder(),
                            ContractResolver = new JsonShouldSerializeContractResolver()
                        };
                        serializationSettings.Converters.Add(new JsonColorConverter());
                        serializationSettings.Converters.Add(new JsonActionListIdConverters());
                        // StringEnumConverter writes enums as their names rather than numbers.
                        serializationSettings.Converters.Add(new StringEnumConverter());
                        var projectConfig = JsonConvert.SerializeObject(ProjectConfig, serializationSettings);
                        streamWriter.Write(projectConfig);
                    }

                    break;
                case EDataFormat.Xml:
                    // Disposing the XmlTextWriter inside this call also closes fileStream.
                    SerializeProjectConfigWriteToXmlTextWriter(fileStream);

                    break;
            }
        }

        private static void SerializeProjectConfigWriteToXmlTextWriter(Stream stream)
        {
            // ProjectConfig is written with its declared type SmartProjectConfig, so members come
            // from that type's public fields and properties.
            using var writer = new System.Xml.XmlTextWriter(stream, System.Text.Encoding.UTF8);
            writer.WriteStartDocument();
            SerializeElement(writer, typeof(SmartProjectConfig), "SmartProjectConfig", ProjectConfig);
            writer.Flush();
        }

        /// <summary>
        /// Writes value as one element named elementName, choosing the form from fieldType, the
        /// declared type; only list items use their runtime type. A null value writes nothing, so
        /// on reading, that member keeps the value the new instance started with.
        /// </summary>
        private static void SerializeElement(System.Xml.XmlWriter writer, Type fieldType, string elementName,
            object value)
        {
            if (value == null)
                return;
            writer.WriteStartElement(elementName);
            // Enums are written by name, which is why reading uses Enum.Parse. Primitives and
            // decimal go through WriteValue, which uses XML's culture-independent format.
            if (fieldType.IsEnum || fieldType == typeof(string) || fieldType == typeof(char))
                writer.WriteValue(value.ToString());
            else if (fieldType.IsPrimitive || fieldType == typeof(Decimal))
            {
                writer.WriteValue(value);
            }
            else
            {
                // Nullable<T> of a primitive is written directly; nullable decimal or nullable
                // enum do not pass this test and fall to the branches below.
                if (fieldType.IsGenericType && fieldType.GetGenericTypeDefinition() == typeof(Nullable<>) &&
                    fieldType.GetGenericArguments().Any<Type>((Func<Type, bool>)(t =>
                    {
                        if (t.IsValueType)
                            return t.IsPrimitive;
                        return false;
                    })))
                    writer.WriteValue(value);
                else if (fieldType == typeof(Color) || Nullable.GetUnderlyingType(fieldType) == typeof(Color))
                {
                    if (value is Color color)
                    {
                        // The order A,R,G,B matches the parse in DeserializeElement; for example,
                        // opaque red gives "255,255,0,0".
                        var stringColor = color.A + "," + color.R + "," + color.G + "," + color.B;
                        writer.WriteValue(stringColor);
                    }
                }
                else if (value is System.Collections.IList)
                {
                    // Each item becomes an element named after its runtime type's short name, such
                    // as <Int32>5</Int32>, which is how DeserializeElement finds the item type.
                    foreach (var li in ((System.Collections.IList)value))
                        SerializeElement(writer, li.GetType(), li.GetType().Name, li);
                }
                else
                {
                    // The reader matches members by name, so the unspecified order of GetFields
                    // and GetProperties does not affect reading back. Read-only properties are
                    // written here but skipped when read.
                    var fields = fieldType.GetFields(BindingFlags.Public | BindingFlags.Instance)
                        .Where(x => !Attribute.IsDefined((MemberInfo)x, typeof(System.Xml.Serialization.XmlIgnoreAttribute)))
                        .ToArray<FieldInfo>();
                    var properties = fieldType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(x => !Attribute.IsDefined((MemberInfo)x, typeof(System.Xml.Serialization.XmlIgnoreAttribute)))
                        .ToArray<PropertyInfo>();
                    foreach (FieldInfo info in fields)
                    {
                        // Type formatted to string to avoid assembly qualified name
                        SerializeElement(writer, info.FieldType == typeof(Type) ? typeof(string) : info.FieldType,
                            info.Name, (info.GetValue(value)));
                    }

                    foreach (PropertyInfo info in properties)
                    {
                        SerializeElement(writer,
                            info.PropertyType == typeof(Type) ? typeof(string) : info.PropertyType, info.Name,
                            (info.GetValue(value)));
                    }
                }
            }

            // to avoid "empty" xml tags
            writer.WriteFullEndElement();
        }
        #endregion


        #region Utility
        /// <summary>
        /// Saves the signature for signatureSControlId, then loads every capture matching
        /// captureWhere, updates it from the form controls through UpdateBySControls, optionally
        /// marks it processed, and writes it back. Wait blocks the calling thread, and a failed
        /// save surfaces as an AggregateException before any capture is touched.
        /// </summary>
        public static void SaveSignatureAndUpdateCaptures(string captureWhere, bool setCapturesProcessed = false,
            int? signatureSControlId = null)
        {
            // to avoid the captures being updated before the signature was actually saved to the file
            var task = CurrentSmartForm.SaveSignatureToFile(signatureSControlId);
            task.Wait();

            // The page's table type is used when it derives from SDataClassCapture; otherwise the
            // plugin's configured capture table is used.
            Type captureTable = ((CurrentScm.PageTableType != null) && CurrentScm.PageTableType.IsSubclassOf(typeof(SDataClassCapture))) ? CurrentScm.PageTableType : CurrentPluginConfig.CaptureTableType;

            // Cast is lazy, so a row that is not an SDataClassCapture throws InvalidCastException
            // only when the loop reaches it.
            var captures = DataAccess.GetAll(captureTable, captureWhere).Cast<SDataClassCapture>();
            foreach (var capture in captures)
            {
                UpdateBySControls(capture);
                // Processed is only set here, never cleared.
                if (setCapturesProcessed)
                    capture.Processed = true;
                DataAccess.Update(capture);

                // we also update the public variable CurrentCapture immediately 
                // so that the user can reuse it without having to wait for the refresh
                if (CurrentCapture != null && capture.Id == CurrentCapture.Id)
                {
                    CurrentCapture = capture;
                }
            }
        }

        /// <summary>
        /// Deletes files matching sig*.jpg directly in RootDataDir/moduleName/images/, for example
        /// sig1.jpg but not photo.jpg; a missing folder makes this a no-op.
        /// </summary>
        public static void DeleteSignatureFilesInImageFolder(string moduleName)
        {
            string eventImagesFolder = RootDataDir + "/" + moduleName + "/images/";
            if (!Directory.Exists(eventImagesFolder))
                return;

            var imageDir = new DirectoryInfo(eventImagesFolder);

            var files = imageDir.EnumerateFiles("sig*.jpg");
            foreach (FileInfo file in files)
            {
                try
                {
                    file.Delete();
                }
                catch (Exception ex)
                {
                    // A file that cannot be deleted is logged as a warning, and the remaining
                    // files are still tried.
                    LogUtil.WriteWarningToLog(ex);
                }
            }
        }

        /// <summary>
        /// Sets the capture's inProgress column to 1 when any item row has this captureId and to 0
        /// otherwise, with no filter on deleted items. The flag is then mirrored onto
        /// CurrentCapture if it is the same capture. Non-positive ids are ignored.
        /// </summary>
        public static void UpdateInProgressForCapture(int captureId)
        {
            if (captureId <= 0)
                return;

            var itemsFound = DataAccess.Exists(CurrentPluginConfig.ItemTableType, $"captureId = {captureId}");

            DataAccess.SendSqlWithoutResult(CurrentPluginConfig.CaptureTableType,
                $"UPDATE {CurrentPluginConfig.CaptureTable} SET inProgress = {(itemsFound ? 1 : 0)} WHERE id = {captureId}");

            if (CurrentCapture != null && CurrentCapture.Id == captureId)
            {
                CurrentCapture.InProgress = itemsFound;
            }
        }

        /// <summary>
        /// Same as UpdateInProgressForCapture, but for orders matched through orderId; null or
        /// non-positive ids are ignored.
        /// </summary>
        public static void UpdateInProgressForOrder(int? orderId)
        {
            if (orderId == null || orderId <= 0)
                return;

            var itemsFound = DataAccess.Exists(CurrentPluginConfig.ItemTableType, $"orderId = {orderId}");

            DataAccess.SendSqlWithoutResult(CurrentPluginConfig.OrderTableType,
                $"UPDATE {CurrentPluginConfig.OrderTable} SET inProgress = {(itemsFound ? 1 : 0)} WHERE id = {orderId}");

            if (CurrentOrder != null && CurrentOrder.Id == orderId)
            {
                CurrentOrder.InProgress = itemsFound;
            }
        }

        /// <summary>
        /// set inProgress of orderItem to 1 if there are items that have this orderItem assigned (deleted == 0). set inProgress to 0 if no items found for this orderItem.
        /// sets quantity of orderItem to sum of quantity of found items
        /// </summary>
        public static void UpdateInProgressAndQuantityForOrderItem(int? orderItemId)
        {
            // Nothing is done for a null or non-positive id, or when the item table has no
            // Quantity mapping.
            if (orderItemId == null || orderItemId <= 0 || !HasPropertyMapped(CurrentPluginConfig.ItemTableType, EMappingColumns.Quantity))
                return;

            // MappingTable supplies the item table's deleted column name, so rows with deleted = 1
            // are not counted.
            var mapping = new MappingTable(CurrentPluginConfig.ItemTableType);
            var itemsFound = DataAccess.Exists(CurrentPluginConfig.ItemTableType, $"orderItemId = {orderItemId} AND {mapping.Deleted} != 1");
            double sum = 0.0;
            // The sum is taken only when no counted item has a NULL quantity; with any NULL
            // present, sum stays 0. For example, quantities 2 and 3.5 give 5.5, while 2 and NULL
            // give 0.
            if (!DataAccess.Exists(CurrentPluginConfig.ItemTableType, $"orderItemId = {orderItemId} AND {mapping.Deleted} != 1 AND quantity IS NULL"))
                sum = DataAccess.Sum(CurrentPluginConfig.ItemTableType, $"orderItemId = {orderItemId} AND {mapping.Deleted} != 1", "quantity");
            // A zero total becomes SQL null when the order item's quantity property is nullable.
            // Otherwise the number is formatted with the invariant culture so the decimal
            // separator is a dot, giving 5.5 rather than 5,5.
            var quantity = (sum == 0.0 && SmartHelper.IsNullable(GetPropertyType(CurrentPluginConfig.OrderItemTableType, "quantity"))) ? "null" : sum.ToString(CultureInfo.InvariantCulture);
            // The quantity column is written only when the order item table maps Quantity;
            // inProgress is written either way.
            if (HasPropertyMapped(CurrentPluginConfig.OrderItemTableType, EMappingColumns.Quantity))
            {
                DataAccess.SendSqlWithoutResult(CurrentPluginConfig.OrderItemTableType,
                    $"UPDATE {CurrentPluginConfig.OrderItemTable} SET inProgress = {(itemsFound ? 1 : 0)}, quantity = {quantity} WHERE id = {orderItemId}");
            }
            else
            {
                DataAccess.SendSqlWithoutResult(CurrentPluginConfig.OrderItemTableType,
                $"UPDATE {CurrentPluginConfig.OrderItemTable} SET inProgress = {(itemsFound ? 1 : 0)} WHERE id = {orderItemId}");
            }

            // With no counted items left, the order item is also reset to processed = 0 and
            // captureId = 0.
            if (!itemsFound)
            {
                DataAccess.SendSqlWithoutResult(CurrentPluginConfig.OrderItemTableType, $"UPDATE {CurrentPluginConfig.OrderItemTable} SET processed = 0, captureId = 0 WHERE id = {orderItemId}");
            }

            // The cached order item is reloaded from the database rather than patched, since
            // inProgress, quantity, processed and captureId may all have changed.
            if (CurrentOrderItem != null && CurrentOrderItem.Id == orderItemId)
            {
                CurrentOrderItem = (SDataClassOrderItem)DataAccess.Get(CurrentPluginConfig.OrderItemTableType, $"id = {orderItemId}");
            }
        }

        #endregion

    }
}
